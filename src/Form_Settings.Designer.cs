using System.Drawing;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    partial class Form_Settings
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
            this.tabControl_Settings = new TabControl();
            this.tabPage_Work = new TabPage();
            this.tabPage_Pause = new TabPage();
            this.tabPage_General = new TabPage();
            this.tabPage_Security = new TabPage();
            this.checkBox_Work_doRestrict = new CheckBox();
            this.numericUpDown_Work_MaxSecs = new NumericUpDown();
            this.comboBox_Work_MaxSecs = new ComboBox();
            this.checkBox_Work_doReminder = new CheckBox();
            this.numericUpDown_Work_Reminder_EverySecs = new NumericUpDown();
            this.comboBox_Work_Reminder_EverySecs = new ComboBox();
            this.checkBox_Work_Reminder_showText = new CheckBox();
            this.textBox_Work_Reminder_showTextMessage = new TextBox();
            this.checkBox_Work_Reminder_playSound = new CheckBox();
            this.textBox_Work_Reminder_playSoundPath = new TextBox();
            this.checkBox_Work_Reminder_runProgram = new CheckBox();
            this.textBox_Work_Reminder_runProgramPath = new TextBox();
            this.checkBox_Work_doUltimateAction = new CheckBox();
            this.numericUpDown_Work_doUltimateActionAfterSecs = new NumericUpDown();
            this.comboBox_Work_doUltimateActionAfterSecs = new ComboBox();
            this.comboBox_Work_doUltimateActionMode = new ComboBox();
            this.checkBox_Pause_doRestrict = new CheckBox();
            this.numericUpDown_Pause_MinFreqSecs = new NumericUpDown();
            this.comboBox_Pause_MinFreqSecs = new ComboBox();
            this.label_Pause_MinLenSecs = new Label();
            this.numericUpDown_Pause_MinLenSecs = new NumericUpDown();
            this.comboBox_Pause_MinLenSecs = new ComboBox();
            this.checkBox_Pause_doReminder = new CheckBox();
            this.numericUpDown_Pause_Reminder_EverySecs = new NumericUpDown();
            this.comboBox_Pause_Reminder_EverySecs = new ComboBox();
            this.checkBox_Pause_Reminder_showText = new CheckBox();
            this.textBox_Pause_Reminder_showTextMessage = new TextBox();
            this.checkBox_Pause_Reminder_playSound = new CheckBox();
            this.textBox_Pause_Reminder_playSoundPath = new TextBox();
            this.checkBox_Pause_Reminder_runProgram = new CheckBox();
            this.textBox_Pause_Reminder_runProgramPath = new TextBox();
            this.checkBox_Pause_DoUltimateAction = new CheckBox();
            this.numericUpDown_Pause_DoUltimateActionAfterSecs = new NumericUpDown();
            this.comboBox_Pause_DoUltimateActionAfterSecs = new ComboBox();
            this.comboBox_Pause_DoUltimateActionMode = new ComboBox();
            this.label_FinalCountdownSecs = new Label();
            this.numericUpDown_FinalCountdownSecs = new NumericUpDown();
            this.comboBox_FinalCountdownSecs = new ComboBox();
            this.checkBox_useCustomizedHotKeys = new CheckBox();
            this.label_HotKey_Pause = new Label();
            this.textBox_HotKey_Pause = new TextBox();
            this.label_HotKey_Work = new Label();
            this.textBox_HotKey_Work = new TextBox();
            this.checkBox_Security_SaveTimesOnExit = new CheckBox();
            this.checkBox_Security_HideExitButtons = new CheckBox();
            this.checkBox_Security_HideViewLogButtons = new CheckBox();
            this.checkBox_Security_MakeInvisible = new CheckBox();
            this.checkBox_Security_CheckForUpdates = new CheckBox();
            this.checkBox_Security_isPasswordRequired = new CheckBox();
            this.label_NewPassword = new Label();
            this.textBox_NewPassword = new TextBox();
            this.button_OK = new Button();
            this.button_Cancel = new Button();
            this.tabControl_Settings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Settings
            // 
            this.tabControl_Settings.Controls.AddRange(new Control[] { this.tabPage_Work, this.tabPage_Pause, this.tabPage_General, this.tabPage_Security });
            this.tabControl_Settings.Location = new Point(8, 8);
            this.tabControl_Settings.Size = new Size(400, 270);
            // 
            // tabPage_Work
            // 
            this.tabPage_Work.Controls.AddRange(new Control[] {
            this.checkBox_Work_doRestrict,
            this.numericUpDown_Work_MaxSecs,
            this.comboBox_Work_MaxSecs,
            this.checkBox_Work_doReminder,
            this.numericUpDown_Work_Reminder_EverySecs,
            this.comboBox_Work_Reminder_EverySecs,
            this.checkBox_Work_Reminder_showText,
            this.textBox_Work_Reminder_showTextMessage,
            this.checkBox_Work_Reminder_playSound,
            this.textBox_Work_Reminder_playSoundPath,
            this.checkBox_Work_Reminder_runProgram,
            this.textBox_Work_Reminder_runProgramPath,
            this.checkBox_Work_doUltimateAction,
            this.numericUpDown_Work_doUltimateActionAfterSecs,
            this.comboBox_Work_doUltimateActionAfterSecs,
            this.comboBox_Work_doUltimateActionMode});
            this.tabPage_Work.Text = "Work";
            this.tabPage_Work.UseVisualStyleBackColor = true;
            // 
            // tabPage_Pause
            // 
            this.tabPage_Pause.Controls.AddRange(new Control[] {
            this.checkBox_Pause_doRestrict,
            this.numericUpDown_Pause_MinFreqSecs,
            this.comboBox_Pause_MinFreqSecs,
            this.label_Pause_MinLenSecs,
            this.numericUpDown_Pause_MinLenSecs,
            this.comboBox_Pause_MinLenSecs,
            this.checkBox_Pause_doReminder,
            this.numericUpDown_Pause_Reminder_EverySecs,
            this.comboBox_Pause_Reminder_EverySecs,
            this.checkBox_Pause_Reminder_showText,
            this.textBox_Pause_Reminder_showTextMessage,
            this.checkBox_Pause_Reminder_playSound,
            this.textBox_Pause_Reminder_playSoundPath,
            this.checkBox_Pause_Reminder_runProgram,
            this.textBox_Pause_Reminder_runProgramPath,
            this.checkBox_Pause_DoUltimateAction,
            this.numericUpDown_Pause_DoUltimateActionAfterSecs,
            this.comboBox_Pause_DoUltimateActionAfterSecs,
            this.comboBox_Pause_DoUltimateActionMode});
            this.tabPage_Pause.Text = "Pauses";
            this.tabPage_Pause.UseVisualStyleBackColor = true;
            // 
            // tabPage_General
            // 
            this.tabPage_General.Controls.AddRange(new Control[] {
            this.label_FinalCountdownSecs,
            this.numericUpDown_FinalCountdownSecs,
            this.comboBox_FinalCountdownSecs,
            this.checkBox_useCustomizedHotKeys,
            this.label_HotKey_Pause,
            this.textBox_HotKey_Pause,
            this.label_HotKey_Work,
            this.textBox_HotKey_Work});
            this.tabPage_General.Text = "General";
            this.tabPage_General.UseVisualStyleBackColor = true;
            // 
            // tabPage_Security
            // 
            this.tabPage_Security.Controls.AddRange(new Control[] {
            this.checkBox_Security_SaveTimesOnExit,
            this.checkBox_Security_HideExitButtons,
            this.checkBox_Security_HideViewLogButtons,
            this.checkBox_Security_MakeInvisible,
            this.checkBox_Security_CheckForUpdates,
            this.checkBox_Security_isPasswordRequired,
            this.label_NewPassword,
            this.textBox_NewPassword});
            this.tabPage_Security.Text = "Security";
            this.tabPage_Security.UseVisualStyleBackColor = true;
            // 
            // checkBox_Work_doRestrict
            // 
            this.checkBox_Work_doRestrict.AutoSize = true;
            this.checkBox_Work_doRestrict.Location = new Point(10, 12);
            this.checkBox_Work_doRestrict.Text = "Limit work time to";
            // 
            // numericUpDown_Work_MaxSecs
            // 
            this.numericUpDown_Work_MaxSecs.Location = new Point(170, 10);
            this.numericUpDown_Work_MaxSecs.Size = new Size(70, 20);
            this.numericUpDown_Work_MaxSecs.Maximum = 100000;
            // 
            // comboBox_Work_MaxSecs
            // 
            this.comboBox_Work_MaxSecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Work_MaxSecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_Work_MaxSecs.Location = new Point(245, 10);
            this.comboBox_Work_MaxSecs.Size = new Size(55, 21);
            // 
            // checkBox_Work_doReminder
            // 
            this.checkBox_Work_doReminder.AutoSize = true;
            this.checkBox_Work_doReminder.Location = new Point(10, 40);
            this.checkBox_Work_doReminder.Text = "Remind every";
            // 
            // numericUpDown_Work_Reminder_EverySecs
            // 
            this.numericUpDown_Work_Reminder_EverySecs.Location = new Point(170, 38);
            this.numericUpDown_Work_Reminder_EverySecs.Size = new Size(70, 20);
            this.numericUpDown_Work_Reminder_EverySecs.Maximum = 100000;
            // 
            // comboBox_Work_Reminder_EverySecs
            // 
            this.comboBox_Work_Reminder_EverySecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Work_Reminder_EverySecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_Work_Reminder_EverySecs.Location = new Point(245, 38);
            this.comboBox_Work_Reminder_EverySecs.Size = new Size(55, 21);
            // 
            // checkBox_Work_Reminder_showText
            // 
            this.checkBox_Work_Reminder_showText.AutoSize = true;
            this.checkBox_Work_Reminder_showText.Location = new Point(10, 68);
            this.checkBox_Work_Reminder_showText.Text = "Show text";
            // 
            // textBox_Work_Reminder_showTextMessage
            // 
            this.textBox_Work_Reminder_showTextMessage.Location = new Point(170, 66);
            this.textBox_Work_Reminder_showTextMessage.Size = new Size(210, 20);
            // 
            // checkBox_Work_Reminder_playSound
            // 
            this.checkBox_Work_Reminder_playSound.AutoSize = true;
            this.checkBox_Work_Reminder_playSound.Location = new Point(10, 96);
            this.checkBox_Work_Reminder_playSound.Text = "Play sound";
            // 
            // textBox_Work_Reminder_playSoundPath
            // 
            this.textBox_Work_Reminder_playSoundPath.Location = new Point(170, 94);
            this.textBox_Work_Reminder_playSoundPath.Size = new Size(210, 20);
            // 
            // checkBox_Work_Reminder_runProgram
            // 
            this.checkBox_Work_Reminder_runProgram.AutoSize = true;
            this.checkBox_Work_Reminder_runProgram.Location = new Point(10, 124);
            this.checkBox_Work_Reminder_runProgram.Text = "Run program";
            // 
            // textBox_Work_Reminder_runProgramPath
            // 
            this.textBox_Work_Reminder_runProgramPath.Location = new Point(170, 122);
            this.textBox_Work_Reminder_runProgramPath.Size = new Size(210, 20);
            // 
            // checkBox_Work_doUltimateAction
            // 
            this.checkBox_Work_doUltimateAction.AutoSize = true;
            this.checkBox_Work_doUltimateAction.Location = new Point(10, 152);
            this.checkBox_Work_doUltimateAction.Text = "Ultimate action after";
            // 
            // numericUpDown_Work_doUltimateActionAfterSecs
            // 
            this.numericUpDown_Work_doUltimateActionAfterSecs.Location = new Point(170, 150);
            this.numericUpDown_Work_doUltimateActionAfterSecs.Size = new Size(70, 20);
            this.numericUpDown_Work_doUltimateActionAfterSecs.Maximum = 100000;
            // 
            // comboBox_Work_doUltimateActionAfterSecs
            // 
            this.comboBox_Work_doUltimateActionAfterSecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Work_doUltimateActionAfterSecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_Work_doUltimateActionAfterSecs.Location = new Point(245, 150);
            this.comboBox_Work_doUltimateActionAfterSecs.Size = new Size(55, 21);
            // 
            // comboBox_Work_doUltimateActionMode
            // 
            this.comboBox_Work_doUltimateActionMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Work_doUltimateActionMode.Items.AddRange(new object[] { "Lock workstation [LOCK]", "Log out [LOGOUT]", "Shut down [SHUTDOWN]", "Hibernate [HYBERNATE]", "Standby [STANDBY]" });
            this.comboBox_Work_doUltimateActionMode.Location = new Point(170, 178);
            this.comboBox_Work_doUltimateActionMode.Size = new Size(210, 21);
            // 
            // checkBox_Pause_doRestrict
            // 
            this.checkBox_Pause_doRestrict.AutoSize = true;
            this.checkBox_Pause_doRestrict.Location = new Point(10, 12);
            this.checkBox_Pause_doRestrict.Text = "Require a pause after";
            // 
            // numericUpDown_Pause_MinFreqSecs
            // 
            this.numericUpDown_Pause_MinFreqSecs.Location = new Point(170, 10);
            this.numericUpDown_Pause_MinFreqSecs.Size = new Size(70, 20);
            this.numericUpDown_Pause_MinFreqSecs.Maximum = 100000;
            // 
            // comboBox_Pause_MinFreqSecs
            // 
            this.comboBox_Pause_MinFreqSecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Pause_MinFreqSecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_Pause_MinFreqSecs.Location = new Point(245, 10);
            this.comboBox_Pause_MinFreqSecs.Size = new Size(55, 21);
            // 
            // label_Pause_MinLenSecs
            // 
            this.label_Pause_MinLenSecs.AutoSize = true;
            this.label_Pause_MinLenSecs.Location = new Point(27, 40);
            this.label_Pause_MinLenSecs.Text = "of at least";
            // 
            // numericUpDown_Pause_MinLenSecs
            // 
            this.numericUpDown_Pause_MinLenSecs.Location = new Point(170, 38);
            this.numericUpDown_Pause_MinLenSecs.Size = new Size(70, 20);
            this.numericUpDown_Pause_MinLenSecs.Maximum = 100000;
            // 
            // comboBox_Pause_MinLenSecs
            // 
            this.comboBox_Pause_MinLenSecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Pause_MinLenSecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_Pause_MinLenSecs.Location = new Point(245, 38);
            this.comboBox_Pause_MinLenSecs.Size = new Size(55, 21);
            // 
            // checkBox_Pause_doReminder
            // 
            this.checkBox_Pause_doReminder.AutoSize = true;
            this.checkBox_Pause_doReminder.Location = new Point(10, 68);
            this.checkBox_Pause_doReminder.Text = "Remind every";
            // 
            // numericUpDown_Pause_Reminder_EverySecs
            // 
            this.numericUpDown_Pause_Reminder_EverySecs.Location = new Point(170, 66);
            this.numericUpDown_Pause_Reminder_EverySecs.Size = new Size(70, 20);
            this.numericUpDown_Pause_Reminder_EverySecs.Maximum = 100000;
            // 
            // comboBox_Pause_Reminder_EverySecs
            // 
            this.comboBox_Pause_Reminder_EverySecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Pause_Reminder_EverySecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_Pause_Reminder_EverySecs.Location = new Point(245, 66);
            this.comboBox_Pause_Reminder_EverySecs.Size = new Size(55, 21);
            // 
            // checkBox_Pause_Reminder_showText
            // 
            this.checkBox_Pause_Reminder_showText.AutoSize = true;
            this.checkBox_Pause_Reminder_showText.Location = new Point(10, 96);
            this.checkBox_Pause_Reminder_showText.Text = "Show text";
            // 
            // textBox_Pause_Reminder_showTextMessage
            // 
            this.textBox_Pause_Reminder_showTextMessage.Location = new Point(170, 94);
            this.textBox_Pause_Reminder_showTextMessage.Size = new Size(210, 20);
            // 
            // checkBox_Pause_Reminder_playSound
            // 
            this.checkBox_Pause_Reminder_playSound.AutoSize = true;
            this.checkBox_Pause_Reminder_playSound.Location = new Point(10, 124);
            this.checkBox_Pause_Reminder_playSound.Text = "Play sound";
            // 
            // textBox_Pause_Reminder_playSoundPath
            // 
            this.textBox_Pause_Reminder_playSoundPath.Location = new Point(170, 122);
            this.textBox_Pause_Reminder_playSoundPath.Size = new Size(210, 20);
            // 
            // checkBox_Pause_Reminder_runProgram
            // 
            this.checkBox_Pause_Reminder_runProgram.AutoSize = true;
            this.checkBox_Pause_Reminder_runProgram.Location = new Point(10, 152);
            this.checkBox_Pause_Reminder_runProgram.Text = "Run program";
            // 
            // textBox_Pause_Reminder_runProgramPath
            // 
            this.textBox_Pause_Reminder_runProgramPath.Location = new Point(170, 150);
            this.textBox_Pause_Reminder_runProgramPath.Size = new Size(210, 20);
            // 
            // checkBox_Pause_DoUltimateAction
            // 
            this.checkBox_Pause_DoUltimateAction.AutoSize = true;
            this.checkBox_Pause_DoUltimateAction.Location = new Point(10, 180);
            this.checkBox_Pause_DoUltimateAction.Text = "Ultimate action after";
            // 
            // numericUpDown_Pause_DoUltimateActionAfterSecs
            // 
            this.numericUpDown_Pause_DoUltimateActionAfterSecs.Location = new Point(170, 178);
            this.numericUpDown_Pause_DoUltimateActionAfterSecs.Size = new Size(70, 20);
            this.numericUpDown_Pause_DoUltimateActionAfterSecs.Maximum = 100000;
            // 
            // comboBox_Pause_DoUltimateActionAfterSecs
            // 
            this.comboBox_Pause_DoUltimateActionAfterSecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Pause_DoUltimateActionAfterSecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_Pause_DoUltimateActionAfterSecs.Location = new Point(245, 178);
            this.comboBox_Pause_DoUltimateActionAfterSecs.Size = new Size(55, 21);
            // 
            // comboBox_Pause_DoUltimateActionMode
            // 
            this.comboBox_Pause_DoUltimateActionMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Pause_DoUltimateActionMode.Items.AddRange(new object[] { "Lock workstation [LOCK]", "Log out [LOGOUT]", "Shut down [SHUTDOWN]", "Hibernate [HYBERNATE]", "Standby [STANDBY]" });
            this.comboBox_Pause_DoUltimateActionMode.Location = new Point(170, 206);
            this.comboBox_Pause_DoUltimateActionMode.Size = new Size(210, 21);
            // 
            // label_FinalCountdownSecs
            // 
            this.label_FinalCountdownSecs.AutoSize = true;
            this.label_FinalCountdownSecs.Location = new Point(10, 12);
            this.label_FinalCountdownSecs.Text = "Final countdown";
            // 
            // numericUpDown_FinalCountdownSecs
            // 
            this.numericUpDown_FinalCountdownSecs.Location = new Point(170, 10);
            this.numericUpDown_FinalCountdownSecs.Size = new Size(70, 20);
            this.numericUpDown_FinalCountdownSecs.Maximum = 100000;
            // 
            // comboBox_FinalCountdownSecs
            // 
            this.comboBox_FinalCountdownSecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_FinalCountdownSecs.Items.AddRange(new object[] { "h", "min", "sec" });
            this.comboBox_FinalCountdownSecs.Location = new Point(245, 10);
            this.comboBox_FinalCountdownSecs.Size = new Size(55, 21);
            // 
            // checkBox_useCustomizedHotKeys
            // 
            this.checkBox_useCustomizedHotKeys.AutoSize = true;
            this.checkBox_useCustomizedHotKeys.Location = new Point(10, 40);
            this.checkBox_useCustomizedHotKeys.Text = "Use own hotkeys";
            // 
            // label_HotKey_Pause
            // 
            this.label_HotKey_Pause.AutoSize = true;
            this.label_HotKey_Pause.Location = new Point(27, 68);
            this.label_HotKey_Pause.Text = "Pause hotkey";
            // 
            // textBox_HotKey_Pause
            // 
            this.textBox_HotKey_Pause.Location = new Point(170, 66);
            this.textBox_HotKey_Pause.Size = new Size(210, 20);
            // 
            // label_HotKey_Work
            // 
            this.label_HotKey_Work.AutoSize = true;
            this.label_HotKey_Work.Location = new Point(27, 96);
            this.label_HotKey_Work.Text = "Work hotkey";
            // 
            // textBox_HotKey_Work
            // 
            this.textBox_HotKey_Work.Location = new Point(170, 94);
            this.textBox_HotKey_Work.Size = new Size(210, 20);
            // 
            // checkBox_Security_SaveTimesOnExit
            // 
            this.checkBox_Security_SaveTimesOnExit.AutoSize = true;
            this.checkBox_Security_SaveTimesOnExit.Location = new Point(10, 12);
            this.checkBox_Security_SaveTimesOnExit.Text = "Save times on exit";
            // 
            // checkBox_Security_HideExitButtons
            // 
            this.checkBox_Security_HideExitButtons.AutoSize = true;
            this.checkBox_Security_HideExitButtons.Location = new Point(10, 40);
            this.checkBox_Security_HideExitButtons.Text = "Hide exit buttons";
            // 
            // checkBox_Security_HideViewLogButtons
            // 
            this.checkBox_Security_HideViewLogButtons.AutoSize = true;
            this.checkBox_Security_HideViewLogButtons.Location = new Point(10, 68);
            this.checkBox_Security_HideViewLogButtons.Text = "Hide log buttons";
            // 
            // checkBox_Security_MakeInvisible
            // 
            this.checkBox_Security_MakeInvisible.AutoSize = true;
            this.checkBox_Security_MakeInvisible.Location = new Point(10, 96);
            this.checkBox_Security_MakeInvisible.Text = "Invisible when minimized";
            // 
            // checkBox_Security_CheckForUpdates
            // 
            this.checkBox_Security_CheckForUpdates.AutoSize = true;
            this.checkBox_Security_CheckForUpdates.Location = new Point(10, 124);
            this.checkBox_Security_CheckForUpdates.Text = "Check for updates";
            // 
            // checkBox_Security_isPasswordRequired
            // 
            this.checkBox_Security_isPasswordRequired.AutoSize = true;
            this.checkBox_Security_isPasswordRequired.Location = new Point(10, 152);
            this.checkBox_Security_isPasswordRequired.Text = "Password required for settings";
            // 
            // label_NewPassword
            // 
            this.label_NewPassword.AutoSize = true;
            this.label_NewPassword.Location = new Point(10, 182);
            this.label_NewPassword.Text = "New password";
            // 
            // textBox_NewPassword
            // 
            this.textBox_NewPassword.Location = new Point(170, 180);
            this.textBox_NewPassword.Size = new Size(210, 20);
            this.textBox_HotKey_Pause.KeyDown += new KeyEventHandler(this.textBox_HotKey_KeyDown);
            this.textBox_HotKey_Work.KeyDown += new KeyEventHandler(this.textBox_HotKey_KeyDown);
            this.textBox_NewPassword.PasswordChar = '*';
            // 
            // button_OK
            // 
            this.button_OK.Location = new Point(252, 286);
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.Text = "OK";
            this.button_OK.DialogResult = DialogResult.OK;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new Point(333, 286);
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.DialogResult = DialogResult.Cancel;
            // 
            // Form_Settings
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new Size(416, 318);
            this.Controls.Add(this.tabControl_Settings);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Settings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.tabControl_Settings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControl tabControl_Settings;
        private TabPage tabPage_Work;
        private TabPage tabPage_Pause;
        private TabPage tabPage_General;
        private TabPage tabPage_Security;
        private CheckBox checkBox_Work_doRestrict;
        private NumericUpDown numericUpDown_Work_MaxSecs;
        private ComboBox comboBox_Work_MaxSecs;
        private CheckBox checkBox_Work_doReminder;
        private NumericUpDown numericUpDown_Work_Reminder_EverySecs;
        private ComboBox comboBox_Work_Reminder_EverySecs;
        private CheckBox checkBox_Work_Reminder_showText;
        private TextBox textBox_Work_Reminder_showTextMessage;
        private CheckBox checkBox_Work_Reminder_playSound;
        private TextBox textBox_Work_Reminder_playSoundPath;
        private CheckBox checkBox_Work_Reminder_runProgram;
        private TextBox textBox_Work_Reminder_runProgramPath;
        private CheckBox checkBox_Work_doUltimateAction;
        private NumericUpDown numericUpDown_Work_doUltimateActionAfterSecs;
        private ComboBox comboBox_Work_doUltimateActionAfterSecs;
        private ComboBox comboBox_Work_doUltimateActionMode;
        private CheckBox checkBox_Pause_doRestrict;
        private NumericUpDown numericUpDown_Pause_MinFreqSecs;
        private ComboBox comboBox_Pause_MinFreqSecs;
        private Label label_Pause_MinLenSecs;
        private NumericUpDown numericUpDown_Pause_MinLenSecs;
        private ComboBox comboBox_Pause_MinLenSecs;
        private CheckBox checkBox_Pause_doReminder;
        private NumericUpDown numericUpDown_Pause_Reminder_EverySecs;
        private ComboBox comboBox_Pause_Reminder_EverySecs;
        private CheckBox checkBox_Pause_Reminder_showText;
        private TextBox textBox_Pause_Reminder_showTextMessage;
        private CheckBox checkBox_Pause_Reminder_playSound;
        private TextBox textBox_Pause_Reminder_playSoundPath;
        private CheckBox checkBox_Pause_Reminder_runProgram;
        private TextBox textBox_Pause_Reminder_runProgramPath;
        private CheckBox checkBox_Pause_DoUltimateAction;
        private NumericUpDown numericUpDown_Pause_DoUltimateActionAfterSecs;
        private ComboBox comboBox_Pause_DoUltimateActionAfterSecs;
        private ComboBox comboBox_Pause_DoUltimateActionMode;
        private Label label_FinalCountdownSecs;
        private NumericUpDown numericUpDown_FinalCountdownSecs;
        private ComboBox comboBox_FinalCountdownSecs;
        private CheckBox checkBox_useCustomizedHotKeys;
        private Label label_HotKey_Pause;
        private TextBox textBox_HotKey_Pause;
        private Label label_HotKey_Work;
        private TextBox textBox_HotKey_Work;
        private CheckBox checkBox_Security_SaveTimesOnExit;
        private CheckBox checkBox_Security_HideExitButtons;
        private CheckBox checkBox_Security_HideViewLogButtons;
        private CheckBox checkBox_Security_MakeInvisible;
        private CheckBox checkBox_Security_CheckForUpdates;
        private CheckBox checkBox_Security_isPasswordRequired;
        private Label label_NewPassword;
        private TextBox textBox_NewPassword;
        private Button button_OK;
        private Button button_Cancel;
    }
}
