using System.Drawing;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    partial class Form_CheckForUpdates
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
            this.label_Message = new Label();
            this.button_OK = new Button();
            this.SuspendLayout();
            // 
            // label_Message
            // 
            this.label_Message.Location = new Point(12, 12);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new Size(300, 40);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Location = new Point(237, 60);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "OK";
            // 
            // Form_CheckForUpdates
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new Size(324, 95);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CheckForUpdates";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Update available";
            this.ResumeLayout(false);
        }

        private Label label_Message;
        private Button button_OK;
    }
}
