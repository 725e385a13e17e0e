/*
 * Loads the user settings into the form's controls when the form is built, and writes them back
 * and saves them when OK is clicked. Each duration is stored in seconds but shown as a number plus
 * a unit: setTime picks the largest unit that divides the seconds evenly, and getTime multiplies
 * the number back out. The hotkeys stay in four fields between loading and saving, and the KeyDown
 * handler updates them. The password is kept only as a SHA-1 hex string, which
 * SettingsPasswordValidated compares against. A static helper appends lines with a timestamp to a
 * log file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    public partial class Form_Settings : Form
    {
        // log file in the user's application data folder
        public static readonly string LogFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WorkPauseTimer", "log.txt");

        // hotkeys as taken by the hotkey boxes: KeyModifiers bits and Keys value
        private int HotKey_Pause_ModKeys, HotKey_Pause_Key, HotKey_Work_ModKeys, HotKey_Work_Key;

        public Form_Settings()
        {
            // This must run first because it creates every control that the lines below fill in.
            InitializeComponent();
            Properties.Settings s = Properties.Settings.Default;
            // work limit
            checkBox_Work_doRestrict.Checked = s.Work_doRestrict;
            // For example, 3600 seconds becomes the number 1 with the unit "h".
            setTime(numericUpDown_Work_MaxSecs, comboBox_Work_MaxSecs, s.Work_MaxSecs);
            checkBox_Work_doReminder.Checked = s.Work_doReminder;
            setTime(numericUpDown_Work_Reminder_EverySecs, comboBox_Work_Reminder_EverySecs, s.Work_Reminder_EverySecs);
            checkBox_Work_Reminder_showText.Checked = s.Work_Reminder_showText;
            textBox_Work_Reminder_showTextMessage.Text = s.Work_Reminder_showTextMessage;
            checkBox_Work_Reminder_playSound.Checked = s.Work_Reminder_playSound;
            textBox_Work_Reminder_playSoundPath.Text = s.Work_Reminder_playSoundPath;
            checkBox_Work_Reminder_runProgram.Checked = s.Work_Reminder_runProgram;
            textBox_Work_Reminder_runProgramPath.Text = s.Work_Reminder_runProgramPath;
            checkBox_Work_doUltimateAction.Checked = s.Work_doUltimateAction;
            setTime(numericUpDown_Work_doUltimateActionAfterSecs, comboBox_Work_doUltimateActionAfterSecs, s.Work_doUltimateActionAfterSecs);
            comboBox_Work_doUltimateActionMode.Text = s.Work_doUltimateActionMode;
            // pauses
            checkBox_Pause_doRestrict.Checked = s.Pause_doRestrict;
            setTime(numericUpDown_Pause_MinFreqSecs, comboBox_Pause_MinFreqSecs, s.Pause_MinFreqSecs);
            setTime(numericUpDown_Pause_MinLenSecs, comboBox_Pause_MinLenSecs, s.Pause_MinLenSecs);
            checkBox_Pause_doReminder.Checked = s.Pause_doReminder;
            setTime(numericUpDown_Pause_Reminder_EverySecs, comboBox_Pause_Reminder_EverySecs, s.Pause_Reminder_EverySecs);
            checkBox_Pause_Reminder_showText.Checked = s.Pause_Reminder_showText;
            textBox_Pause_Reminder_showTextMessage.Text = s.Pause_Reminder_showTextMessage;
            checkBox_Pause_Reminder_playSound.Checked = s.Pause_Reminder_playSound;
            textBox_Pause_Reminder_playSoundPath.Text = s.Pause_Reminder_playSoundPath;
            checkBox_Pause_Reminder_runProgram.Checked = s.Pause_Reminder_runProgram;
            textBox_Pause_Reminder_runProgramPath.Text = s.Pause_Reminder_runProgramPath;
            checkBox_Pause_DoUltimateAction.Checked = s.Pause_DoUltimateAction;
            setTime(numericUpDown_Pause_DoUltimateActionAfterSecs, comboBox_Pause_DoUltimateActionAfterSecs, s.Pause_DoUltimateActionAfterSecs);
            comboBox_Pause_DoUltimateActionMode.Text = s.Pause_DoUltimateActionMode;
            // general
            setTime(numericUpDown_FinalCountdownSecs, comboBox_FinalCountdownSecs, s.FinalCountdownSecs);
            checkBox_useCustomizedHotKeys.Checked = s.useCustomizedHotKeys;
            // The form keeps its own copies of the hotkeys, so OK saves the loaded keys unchanged
            // unless a key is pressed in one of the hotkey boxes.
            HotKey_Pause_ModKeys = s.HotKey_Pause_ModKeys;
            HotKey_Pause_Key = s.HotKey_Pause_Key;
            HotKey_Work_ModKeys = s.HotKey_Work_ModKeys;
            HotKey_Work_Key = s.HotKey_Work_Key;
            textBox_HotKey_Pause.Text = hotKeyText(HotKey_Pause_ModKeys, HotKey_Pause_Key);
            textBox_HotKey_Work.Text = hotKeyText(HotKey_Work_ModKeys, HotKey_Work_Key);
            // security
            checkBox_Security_SaveTimesOnExit.Checked = s.Security_SaveTimesOnExit;
            checkBox_Security_HideExitButtons.Checked = s.Security_HideExitButtons;
            checkBox_Security_HideViewLogButtons.Checked = s.Security_HideViewLogButtons;
            checkBox_Security_MakeInvisible.Checked = s.Security_MakeInvisible;
            checkBox_Security_CheckForUpdates.Checked = s.Security_CheckForUpdates;
            checkBox_Security_isPasswordRequired.Checked = s.Security_isPasswordRequired;
        }

        /// <summary>
        /// Appends the local date and time and the message as one line to the log file.
        /// </summary>
        public static void _log(string message)
        {
            // The folder may not exist before the first write. CreateDirectory does nothing if it
            // already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
            // The timestamp has a fixed width and uses a 24-hour clock, so the lines sort by time
            // as text.
            File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }

        /// <summary>
        /// The largest of "h", "min" and "sec" that divides the seconds evenly, e.g. 3600 gives
        /// "h", 90 gives "sec".
        /// </summary>
        public static string getBestFittingUnit(int seconds)
        {
            // Zero also gives "h", because 0 % 3600 is 0. For 5400, the remainder by 3600 is 1800,
            // so the check falls through to "min", which shows as 90.
            if (seconds % 3600 == 0) return "h";
            if (seconds % 60 == 0) return "min";
            return "sec";
        }

        /// <summary>
        /// The seconds expressed in the unit, e.g. 3000 in "min" gives 50.
        /// </summary>
        public static int convertSecondsToTimeVal(int seconds, string unit)
        {
            // This is integer division. It is exact for units chosen by getBestFittingUnit. A unit
            // that does not divide the seconds evenly drops the remainder.
            return seconds / unitSeconds(unit);
        }

        /// <summary>
        /// Only "h" and "min" are recognized. Any other combo text, including empty or typed text,
        /// counts as seconds.
        /// </summary>
        private static int unitSeconds(string unit)
        {
            if (unit == "h") return 3600;
            if (unit == "min") return 60;
            return 1;
        }

        private static void setTime(NumericUpDown value, ComboBox unit, int seconds)
        {
            // The unit is set first because the next line reads it back from unit.Text to do the
            // conversion.
            unit.Text = getBestFittingUnit(seconds);
            // NumericUpDown throws ArgumentOutOfRangeException when the value falls outside its
            // Minimum and Maximum.
            value.Value = convertSecondsToTimeVal(seconds, unit.Text);
        }

        private static int getTime(NumericUpDown value, ComboBox unit)
        {
            // The cast drops any decimal fraction. For example, 50 with "min" gives 3000 seconds.
            return (int)value.Value * unitSeconds(unit.Text);
        }

        private static string hotKeyText(int modKeys, int key)
        {
            // This gives the Keys enum name, for example "F5" for Keys.F5.
            string text = ((Keys)key).ToString();
            // The modifier name comes before the key. Any ", " separators in it become " + ", so
            // the box reads like a key combination.
            if ((KeyModifiers)modKeys != KeyModifiers.None) text = ((KeyModifiers)modKeys).ToString().Replace(", ", " + ") + " + " + text;
            return text;
        }

        private static string getSHA1(string text)
        {
            // The using block disposes the hash object after the hash is computed.
            using (SHA1 sha1 = SHA1.Create())
            {
                // BitConverter writes the 20 hash bytes as uppercase hex pairs joined by dashes.
                // Removing the dashes leaves the 40-character form that is stored in
                // Security_PasswordSHA1.
                return BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        /// <summary>
        /// Asks for the password in a small prompt; true only when its hash equals the stored one.
        /// </summary>
        public bool SettingsPasswordValidated()
        {
            // The prompt is built in code. The Designer does not lay it out.
            Form prompt = new Form();
            TextBox textBox_Password = new TextBox();
            Button button_PasswordOK = new Button();
            textBox_Password.Location = new System.Drawing.Point(10, 10);
            textBox_Password.Width = 200;
            textBox_Password.PasswordChar = '*';
            button_PasswordOK.Location = new System.Drawing.Point(135, 40);
            button_PasswordOK.Text = "OK";
            // Clicking OK closes the modal dialog and returns DialogResult.OK.
            button_PasswordOK.DialogResult = DialogResult.OK;
            prompt.Controls.Add(textBox_Password);
            prompt.Controls.Add(button_PasswordOK);
            // Setting AcceptButton lets Enter in the text box confirm just like clicking OK.
            prompt.AcceptButton = button_PasswordOK;
            prompt.ClientSize = new System.Drawing.Size(220, 72);
            prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
            prompt.StartPosition = FormStartPosition.CenterScreen;
            prompt.Text = "Password";
            // The return expression runs inside the using block, so the text box is read before
            // the prompt is disposed.
            using (prompt)
            {
                // Closing the prompt any other way returns something other than OK. The && then
                // stops early, gives false, and nothing is hashed.
                return prompt.ShowDialog() == DialogResult.OK && getSHA1(textBox_Password.Text) == Properties.Settings.Default.Security_PasswordSHA1;
            }
        }

        // the hotkey boxes take the pressed key with its modifiers
        private void textBox_HotKey_KeyDown(object sender, KeyEventArgs e)
        {
            // This keeps the key's character out of the box, so the box shows only the formatted
            // hotkey text.
            e.SuppressKeyPress = true;
            // Shift, Control, or Alt (Menu) pressed on its own is ignored. The box waits for a
            // non-modifier key and reads the modifiers from that key's event.
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu) return;
            // The modifier bits are built from the modifier keys held down during this key press.
            // With none held down, the value is 0.
            int modKeys = (int)((e.Alt ? KeyModifiers.Alt : 0) | (e.Control ? KeyModifiers.Control : 0) | (e.Shift ? KeyModifiers.Shift : 0));
            // Any sender other than the pause box updates the work hotkey.
            if (sender == textBox_HotKey_Pause)
            {
                HotKey_Pause_ModKeys = modKeys;
                HotKey_Pause_Key = (int)e.KeyCode;
            }
            else
            {
                HotKey_Work_ModKeys = modKeys;
                HotKey_Work_Key = (int)e.KeyCode;
            }
            ((TextBox)sender).Text = hotKeyText(modKeys, (int)e.KeyCode);
        }

        /// <summary>
        /// This mirrors the constructor field by field, turning each number and unit pair back into
        /// seconds.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            Properties.Settings s = Properties.Settings.Default;
            // work limit
            s.Work_doRestrict = checkBox_Work_doRestrict.Checked;
            // For example, 2 with "h" is saved as 7200.
            s.Work_MaxSecs = getTime(numericUpDown_Work_MaxSecs, comboBox_Work_MaxSecs);
            s.Work_doReminder = checkBox_Work_doReminder.Checked;
            s.Work_Reminder_EverySecs = getTime(numericUpDown_Work_Reminder_EverySecs, comboBox_Work_Reminder_EverySecs);
            s.Work_Reminder_showText = checkBox_Work_Reminder_showText.Checked;
            s.Work_Reminder_showTextMessage = textBox_Work_Reminder_showTextMessage.Text;
            s.Work_Reminder_playSound = checkBox_Work_Reminder_playSound.Checked;
            s.Work_Reminder_playSoundPath = textBox_Work_Reminder_playSoundPath.Text;
            s.Work_Reminder_runProgram = checkBox_Work_Reminder_runProgram.Checked;
            s.Work_Reminder_runProgramPath = textBox_Work_Reminder_runProgramPath.Text;
            s.Work_doUltimateAction = checkBox_Work_doUltimateAction.Checked;
            s.Work_doUltimateActionAfterSecs = getTime(numericUpDown_Work_doUltimateActionAfterSecs, comboBox_Work_doUltimateActionAfterSecs);
            s.Work_doUltimateActionMode = comboBox_Work_doUltimateActionMode.Text;
            // pauses
            s.Pause_doRestrict = checkBox_Pause_doRestrict.Checked;
            s.Pause_MinFreqSecs = getTime(numericUpDown_Pause_MinFreqSecs, comboBox_Pause_MinFreqSecs);
            s.Pause_MinLenSecs = getTime(numericUpDown_Pause_MinLenSecs, comboBox_Pause_MinLenSecs);
            s.Pause_doReminder = checkBox_Pause_doReminder.Checked;
            s.Pause_Reminder_EverySecs = getTime(numericUpDown_Pause_Reminder_EverySecs, comboBox_Pause_Reminder_EverySecs);
            s.Pause_Reminder_showText = checkBox_Pause_Reminder_showText.Checked;
            s.Pause_Reminder_showTextMessage = textBox_Pause_Reminder_showTextMessage.Text;
            s.Pause_Reminder_playSound = checkBox_Pause_Reminder_playSound.Checked;
            s.Pause_Reminder_playSoundPath = textBox_Pause_Reminder_playSoundPath.Text;
            s.Pause_Reminder_runProgram = checkBox_Pause_Reminder_runProgram.Checked;
            s.Pause_Reminder_runProgramPath = textBox_Pause_Reminder_runProgramPath.Text;
            s.Pause_DoUltimateAction = checkBox_Pause_DoUltimateAction.Checked;
            s.Pause_DoUltimateActionAfterSecs = getTime(numericUpDown_Pause_DoUltimateActionAfterSecs, comboBox_Pause_DoUltimateActionAfterSecs);
            s.Pause_DoUltimateActionMode = comboBox_Pause_DoUltimateActionMode.Text;
            // general
            s.FinalCountdownSecs = getTime(numericUpDown_FinalCountdownSecs, comboBox_FinalCountdownSecs);
            s.useCustomizedHotKeys = checkBox_useCustomizedHotKeys.Checked;
            // These fields hold either the loaded keys or the last keys pressed in the hotkey
            // boxes.
            s.HotKey_Pause_ModKeys = HotKey_Pause_ModKeys;
            s.HotKey_Pause_Key = HotKey_Pause_Key;
            s.HotKey_Work_ModKeys = HotKey_Work_ModKeys;
            s.HotKey_Work_Key = HotKey_Work_Key;
            // security: an empty password box keeps the stored hash
            s.Security_SaveTimesOnExit = checkBox_Security_SaveTimesOnExit.Checked;
            s.Security_HideExitButtons = checkBox_Security_HideExitButtons.Checked;
            s.Security_HideViewLogButtons = checkBox_Security_HideViewLogButtons.Checked;
            s.Security_MakeInvisible = checkBox_Security_MakeInvisible.Checked;
            s.Security_CheckForUpdates = checkBox_Security_CheckForUpdates.Checked;
            s.Security_isPasswordRequired = checkBox_Security_isPasswordRequired.Checked;
            if (textBox_NewPassword.Text.Length > 0) s.Security_PasswordSHA1 = getSHA1(textBox_NewPassword.Text);

            // This flag is set on every OK, whether or not anything changed.
            s._FirstConfigFinnished = true;
            // Properties.Settings.Default is one shared instance, so other code reading it sees
            // the new values at once. Save is what writes them to the user's configuration file.
            s.Save();
        }
    }
}
