/*
 * Checks the settings dialog: that its values are saved and take effect at once, that Cancel
 * discards changes, that a password prompt guards it, and that the hide options take effect after
 * OK. It also checks the static helpers that choose a display unit for a number of seconds and
 * convert seconds into that unit. Each test opens the dialog through the main window's toolbar
 * button and reads controls of the open dialog by field name.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace de_rentarix_time4breax
{
    public class SettingsTests
    {
        public SettingsTests() { UI.Reset(); }

        /// <summary>
        /// Reads a named control of the open settings dialog, so a step must have opened it first.
        /// </summary>
        static T Get<T>(string name) { return UI.Field<T>(UI.Open<Form_Settings>(), name); }

        static void OpenSettings() { UI.Field<ToolStripButton>(UI.Main, "toolStripButton_Settings").PerformClick(); }

        /// <summary>
        /// The password prompt is found by its window title, as it has no type to look up.
        /// </summary>
        static Form Prompt() { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Password"); }

        static void AnswerPrompt(string password)
        {
            // Types into the prompt's first text box and clicks its first button.
            Prompt().Controls.OfType<TextBox>().First().Text = password;
            Prompt().Controls.OfType<Button>().First().PerformClick();
        }

        [Fact]
        public void SavedValuesTakeEffectAndCancelKeepsThem()
        {
            UI.Run(
                OpenSettings,
                () =>
                {
                    // The default minimum pause frequency shows as 50 min.
                    Assert.Equal("min", Get<ComboBox>("comboBox_Pause_MinFreqSecs").Text);
                    Assert.Equal(50, Get<NumericUpDown>("numericUpDown_Pause_MinFreqSecs").Value);
                    // 20 with unit "min" must be saved as 20 × 60 = 1200 seconds.
                    Get<NumericUpDown>("numericUpDown_Pause_MinFreqSecs").Value = 20;
                    // A 1 s work limit with 1 s reminders, so the reminder fires within the 2.5 s
                    // wait.
                    Get<NumericUpDown>("numericUpDown_Work_MaxSecs").Value = 1;
                    Get<ComboBox>("comboBox_Work_MaxSecs").Text = "sec";
                    Get<NumericUpDown>("numericUpDown_Work_Reminder_EverySecs").Value = 1;
                    Get<ComboBox>("comboBox_Work_Reminder_EverySecs").Text = "sec";
                    Get<ComboBox>("comboBox_Work_doUltimateActionMode").Text = "Shut down [SHUTDOWN]";
                    Get<Button>("button_OK").PerformClick();
                },
                UI.Wait(2500),
                () =>
                {
                    Assert.Equal(1200, UI.Settings.Pause_MinFreqSecs);
                    Assert.Equal("Shut down [SHUTDOWN]", UI.Settings.Work_doUltimateActionMode);
                    // the new work limit is checked at once
                    Assert.Contains("Reminder: end of work time", UI.Log());
                    Assert.Equal("Work time expired", UI.Field<NotifyIcon>(UI.Main, "notifyIcon_TrayIcon").BalloonTipTitle);
                },
                OpenSettings,
                () => { Get<NumericUpDown>("numericUpDown_Pause_MinFreqSecs").Value = 5; Get<Button>("button_Cancel").PerformClick(); },
                () => Assert.Equal(1200, UI.Settings.Pause_MinFreqSecs));
        }

        [Fact]
        public void PasswordIsAskedBeforeSettingsOpen()
        {
            UI.Run(
                OpenSettings,
                () =>
                {
                    // Sets a password and requires it; later openings must show the prompt first.
                    Get<TextBox>("textBox_NewPassword").Text = "secret";
                    Get<CheckBox>("checkBox_Security_isPasswordRequired").Checked = true;
                    Get<Button>("button_OK").PerformClick();
                },
                OpenSettings,
                () => AnswerPrompt("wrong"),
                UI.Wait(200),
                () => { Assert.Null(UI.Open<Form_Settings>()); OpenSettings(); },
                () => AnswerPrompt(""),
                UI.Wait(200),
                () => { Assert.Null(UI.Open<Form_Settings>()); OpenSettings(); },
                () => AnswerPrompt("secret"),
                UI.Wait(200),
                () => Assert.NotNull(UI.Open<Form_Settings>()));
        }

        [Fact]
        public void HideOptionsApplyAfterOK()
        {
            UI.Run(
                OpenSettings,
                () =>
                {
                    // Both hide options must take effect as soon as OK is clicked, without a
                    // restart.
                    Get<CheckBox>("checkBox_Security_HideExitButtons").Checked = true;
                    Get<CheckBox>("checkBox_Security_HideViewLogButtons").Checked = true;
                    Get<Button>("button_OK").PerformClick();
                },
                () =>
                {
                    Assert.False(UI.Field<ToolStripButton>(UI.Main, "toolStripButton_ExitProgram").Available);
                    Assert.False(UI.Field<ToolStripMenuItem>(UI.Main, "finnishProgramToolStripMenuItem").Available);
                    Assert.False(UI.Field<ToolStripButton>(UI.Main, "toolStripButton_LogViewer").Available);
                    Assert.False(UI.Field<ToolStripMenuItem>(UI.Main, "showLogToolStripMenuItem").Available);
                });
        }

        [Fact]
        public void UnitHelpersPickTheLargestEvenUnit()
        {
            // The unit chosen is the largest one that divides the seconds evenly: 3600 is 1 h,
            // 3000 is 50 min, and 90 is 1.5 min, so 90 falls back to sec.
            Assert.Equal("h", Form_Settings.getBestFittingUnit(3600));
            Assert.Equal("min", Form_Settings.getBestFittingUnit(3000));
            Assert.Equal("sec", Form_Settings.getBestFittingUnit(90));
            // Conversion divides by the unit's length: 3000 / 60 = 50 and 7200 / 3600 = 2.
            Assert.Equal(50, Form_Settings.convertSecondsToTimeVal(3000, "min"));
            Assert.Equal(2, Form_Settings.convertSecondsToTimeVal(7200, "h"));
        }
    }
}
