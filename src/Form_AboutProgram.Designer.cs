using System.Drawing;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    partial class Form_AboutProgram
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
            this.label_Title = new Label();
            this.label_Version = new Label();
            this.button_OK = new Button();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new Font(this.Font, FontStyle.Bold);
            this.label_Title.Location = new Point(12, 12);
            this.label_Title.Name = "label_Title";
            this.label_Title.Text = "Work and pause timer";
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Location = new Point(12, 36);
            this.label_Version.Name = "label_Version";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(137, 64);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "OK";
            // 
            // Form_AboutProgram
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(224, 99);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AboutProgram";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label_Title;
        private Label label_Version;
        private Button button_OK;
    }
}
