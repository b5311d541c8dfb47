/*
 * A fixed tool window with no control box that reports address-search progress; SetStatus writes
 * the current address into the label and onto a bar running up to 30.
 */
using System.Windows.Forms;

namespace GradTuner
{
    public class frmFindDevice : Form
    {
        public frmFindDevice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Показать опрашиваемый адрес
        /// </summary>
        /// <param name="addr">Адрес извещателя 1..30</param>
        public void SetStatus(int addr)
        {
            lblStatus.Text = "Опрос адреса " + addr + " из 30";
            // The bar's Maximum is 30, so an address outside 0..30 makes this setter throw.
            pbStatus.Value = addr;
            // Both refreshes repaint at once instead of waiting for the message loop, so each step
            // shows even when no messages are handled between calls.
            lblStatus.Refresh();
            Refresh();
        }

        #region Генерация системы
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pbStatus;

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(260, 13);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Опрос адреса 1 из 30";
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(12, 30);
            this.pbStatus.Maximum = 30;
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(260, 20);
            this.pbStatus.TabIndex = 1;
            // 
            // frmFindDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 62);
            this.ControlBox = false;
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFindDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Поиск устройств";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
