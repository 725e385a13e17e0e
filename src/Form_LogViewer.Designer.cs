using System.Drawing;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    partial class Form_LogViewer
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
            this.textBox_Log = new TextBox();
            this.SuspendLayout();
            // 
            // textBox_Log
            // 
            this.textBox_Log.Dock = DockStyle.Fill;
            this.textBox_Log.Multiline = true;
            this.textBox_Log.ReadOnly = true;
            this.textBox_Log.ScrollBars = ScrollBars.Both;
            this.textBox_Log.WordWrap = false;
            this.textBox_Log.Name = "textBox_Log";
            // 
            // Form_LogViewer
            // 
            this.ClientSize = new Size(480, 320);
            this.Controls.Add(this.textBox_Log);
            this.Name = "Form_LogViewer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Log";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox textBox_Log;
    }
}
