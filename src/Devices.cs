using System.Windows.Forms;

namespace GradTuner
{
    /// <summary>
    /// Плитка извещателя в окне монитора
    /// </summary>
    public class Devices : PictureBox
    {
        /// <summary>
        /// Извещатель в тревоге
        /// </summary>
        public bool Alarm { get; set; }

        /// <summary>
        /// Число попыток связи без ответа
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Извещатель наблюдается (опрашивается)
        /// </summary>
        public bool EnableDevice { get; set; }

        /// <summary>
        /// Извещатель неисправен (нет связи)
        /// </summary>
        public bool Fault { get; set; }
    }
}
