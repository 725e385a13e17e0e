using System.Drawing;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    partial class Form_CountDown
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_CountDown = new Label();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            // 
            // label_CountDown
            // 
            this.label_CountDown.Dock = DockStyle.Fill;
            this.label_CountDown.Font = new Font(this.Font.FontFamily, 16F, FontStyle.Bold);
            this.label_CountDown.Name = "label_CountDown";
            this.label_CountDown.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_CountDown
            // 
            this.ClientSize = new Size(260, 80);
            this.ControlBox = false;
            this.Controls.Add(this.label_CountDown);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_CountDown";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Countdown";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.Form_CountDown_FormClosing);
            this.ResumeLayout(false);
        }

        private Label label_CountDown;
        private Timer timer1;
    }
}
