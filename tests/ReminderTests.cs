/*
 * Checks the reminders and ultimate actions that the main window raises when a work block runs too
 * long or a pause is missed. The tests set limits of one to three seconds, then wait for entries
 * in the log or for the countdown window to open and close. A reminder can show a tray balloon,
 * play a sound, and start a program; a temporary shell script records each start so the tests can
 * count them. The tests also expect a long enough pause to reset the work counter, so the next
 * work block gets its own reminders and actions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace de_rentarix_time4breax
{
    public class ReminderTests
    {
        public ReminderTests() { UI.Reset(); }

        static NotifyIcon Tray() { return UI.Field<NotifyIcon>(UI.Main, "notifyIcon_TrayIcon"); }

        /// <summary>
        /// Counts lines that contain the text; for "a\nstarted\nstarted" and "started" it returns
        /// 2.
        /// </summary>
        static int Count(string text, string part) { return text.Split('\n').Count(l => l.Contains(part)); }

        // a program that notes each start and runs for three seconds
        static string Program(string starts)
        {
            // The script appends "started" to the starts file and then sleeps 3 s, so it is still
            // running while several one-second reminders fire.
            string path = Path.Combine(Path.GetTempPath(), "reminder-program.sh");
            File.WriteAllText(path, "#!/bin/sh\necho started >> " + starts + "\nsleep 3\n");
            // The script must be executable before the program can launch it; WaitForExit ensures
            // chmod has finished.
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
            // Removing the starts file from an earlier run makes the count begin at zero.
            File.Delete(starts);
            return path;
        }

        [Fact]
        public void WorkTimeReminderShowsPlaysAndRunsOnce()
        {
            string starts = Path.Combine(Path.GetTempPath(), "reminder-starts.txt");
            // Work limit 1 s, reminder every 1 s, with sound and program enabled.
            UI.Settings.Work_MaxSecs = 1;
            UI.Settings.Work_Reminder_EverySecs = 1;
            UI.Settings.Work_Reminder_playSound = true;
            UI.Settings.Work_Reminder_playSoundPath = "/tmp/ding.wav";
            UI.Settings.Work_Reminder_runProgram = true;
            UI.Settings.Work_Reminder_runProgramPath = Program(starts);
            UI.Run(
                UI.Until(() => UI.Log().Contains("Reminder: end of work time")),
                UI.Wait(1000),
                () =>
                {
                    Assert.Equal("Work time expired", Tray().BalloonTipTitle);
                    Assert.Equal(UI.Settings.Work_Reminder_showTextMessage, Tray().BalloonTipText);
                    // Sound playback is checked through the URL given to the player, which must be
                    // the configured path.
                    Assert.Equal("/tmp/ding.wav", UI.Field<AxWMPLib.AxWindowsMediaPlayer>(UI.Main, "axWindowsMediaPlayer1").URL);
                    // Exactly one start shows the program is not launched again while it is still
                    // running.
                    Assert.Equal(1, Count(File.ReadAllText(starts), "started"));
                });
        }

        [Fact]
        public void PauseReminderStopsAfterALongEnoughPause()
        {
            // Only the pause rule is active: a pause is needed after 3 s of work, with a reminder
            // every second, and a pause counts only if it lasts 2 s.
            UI.Settings.Work_doRestrict = false;
            UI.Settings.Pause_MinFreqSecs = 3;
            UI.Settings.Pause_Reminder_EverySecs = 1;
            UI.Settings.Pause_MinLenSecs = 2;
            int reminders = 0;
            UI.Run(
                UI.Until(() => UI.Log().Contains("Reminder: a pause is required")),
                () =>
                {
                    Assert.Equal("Pause required", Tray().BalloonTipTitle);
                    UI.Field<Button>(UI.Main, "button_StartPause").PerformClick();
                },
                UI.Wait(2300),
                () => UI.Field<Button>(UI.Main, "button_StartPause").PerformClick(),
                UI.Wait(300),
                () => { Assert.Equal(TimeSpan.Zero, UI.Field<TimeSpan>(UI.Main, "WT_Kum")); reminders = Count(UI.Log(), "pause is required"); },
                UI.Wait(1000),
                () => Assert.Equal(reminders, Count(UI.Log(), "pause is required")));
        }

        [Theory]
        [InlineData("Lock workstation [LOCK]", "lock in ")]
        [InlineData("Log out [LOGOUT]", "logout in ")]
        [InlineData("Shut down [SHUTDOWN]", "shutdown in ")]
        public void UltimateActionAfterWorkTimeCountsDownAndActs(string mode, string countdown)
        {
            // Timeline: 1 s of work hits the limit, the action comes 1 s later, and the countdown
            // lasts 1 s; a pause of 1 s counts as long enough.
            UI.Settings.Work_MaxSecs = 1;
            UI.Settings.Work_doReminder = false;
            UI.Settings.Work_doUltimateAction = true;
            UI.Settings.Work_doUltimateActionAfterSecs = 1;
            UI.Settings.Work_doUltimateActionMode = mode;
            UI.Settings.Pause_MinLenSecs = 1;
            UI.Settings.FinalCountdownSecs = 1;
            UI.Run(
                UI.Until(() => UI.Open<Form_CountDown>() != null),
                () => Assert.StartsWith(countdown, UI.Field<Label>(UI.Open<Form_CountDown>(), "label_CountDown").Text),
                UI.Until(() => UI.Open<Form_CountDown>() == null),
                () =>
                {
                    // The log must end with the action word, the first word of the countdown text,
                    // e.g. "logout" for "logout in ".
                    Assert.EndsWith(" " + countdown.Split(' ')[0], UI.Log().Trim());
                    Assert.True(UI.Settings._WT_Cum.TotalSeconds >= 1);
                    UI.Field<Button>(UI.Main, "button_StartPause").PerformClick();
                },
                UI.Wait(1300),
                // after a long enough pause the next work block has its own ultimate action
                () => UI.Field<Button>(UI.Main, "button_StartPause").PerformClick(),
                UI.Until(() => UI.Open<Form_CountDown>() != null),
                UI.Until(() => UI.Open<Form_CountDown>() == null));
        }

        [Fact]
        public void UltimateActionForAMissedPause()
        {
            // Work limit off; a pause is due after 1 s, the lock comes 1 s after that, and no
            // reminder is shown beforehand.
            UI.Settings.Work_doRestrict = false;
            UI.Settings.Pause_doReminder = false;
            UI.Settings.Pause_MinFreqSecs = 1;
            UI.Settings.Pause_DoUltimateAction = true;
            UI.Settings.Pause_DoUltimateActionAfterSecs = 1;
            UI.Settings.Pause_MinLenSecs = 1;
            UI.Settings.FinalCountdownSecs = 1;
            UI.Run(
                UI.Until(() => UI.Open<Form_CountDown>() != null),
                () => Assert.StartsWith("lock in ", UI.Field<Label>(UI.Open<Form_CountDown>(), "label_CountDown").Text),
                UI.Until(() => UI.Open<Form_CountDown>() == null),
                () =>
                {
                    // For a missed pause the tests expect the lock action.
                    Assert.EndsWith(" lock", UI.Log().Trim());
                    UI.Field<ToolStripMenuItem>(UI.Main, "pauseToolStripMenuItem").PerformClick();
                },
                UI.Wait(1300),
                // a pause taken through the tray menu also gives the next work block its own action
                () => UI.Field<ToolStripMenuItem>(UI.Main, "workToolStripMenuItem").PerformClick(),
                UI.Until(() => UI.Open<Form_CountDown>() != null),
                UI.Until(() => UI.Open<Form_CountDown>() == null));
        }

        [Fact]
        public void RulesBeneathTheReminders()
        {
            UI.Settings.Work_Reminder_runProgram = true;
            // A path that cannot be started, so the reminder must report the failure in a message
            // box.
            UI.Settings.Work_Reminder_runProgramPath = "/nonexistent/program";
            UI.Run(
                () =>
                {
                    // The particle is the bracketed part in lower case; without brackets it is
                    // empty.
                    Assert.Equal("shutdown", UI.Main.extractActionParticleFromString("Shut down [SHUTDOWN]"));
                    Assert.Equal("", UI.Main.extractActionParticleFromString("Shut down"));
                    // reminders at 3600, 4200, ... seconds, not in between
                    UI.Main.handleWorkTimeExceeding(4000);
                    Assert.DoesNotContain("end of work time", UI.Log());
                    // 4200 = 3600 + 600 is a reminder point, so this call logs the reminder and
                    // tries to start the program.
                    UI.Main.handleWorkTimeExceeding(4200);
                },
                () =>
                {
                    Assert.Contains("end of work time", UI.Log());
                    Assert.StartsWith("The reminder program could not be started: ", UI.MessageText());
                    UI.CloseMessage();
                },
                UI.Wait(1100),
                () => Assert.NotEqual("00:00:00", UI.Field<Label>(UI.Main, "label_CurrentWorkTimeExpired").Text));
        }
    }
}
