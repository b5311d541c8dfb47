using System;
using System.Windows.Forms;

namespace GradTuner
{
    public static class ControlHelper
    {
        /// <summary>
        /// Выполняет действие в потоке интерфейса элемента и дожидается его завершения
        /// </summary>
        public static void InvokeEx(Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
