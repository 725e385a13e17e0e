/*
 * Covers the main window's life cycle: the first-run welcome and settings flow, starting
 * minimized, switching between work and pause, cycling views, and hiding to the tray. It also
 * checks that counters saved at exit come back on a later start only when that start is on the
 * same day and saving is enabled. Several tests run the program twice, read the saved settings
 * between runs, and check the outcome through named private controls.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace de_rentarix_time4breax
{
    public class MainWindowTests
    {
        public MainWindowTests() { UI.Reset(); }

        /// <summary>
        /// Reads a named private field of the main window, such as a label or tray icon.
        /// </summary>
        static T Get<T>(string name) { return UI.Field<T>(UI.Main, name); }

        [Fact]
        public void FirstRunShowsSettingsUntilSaved()
        {
            // Unfinished first configuration: Cancel in settings must bring the welcome back, and
            // only OK finishes it.
            UI.Settings._FirstConfigFinnished = false;
            UI.Run(
                UI.Wait(300),
                () => { Assert.StartsWith("Welcome", UI.MessageText()); UI.CloseMessage(); },
                UI.Wait(300),
                () => UI.Field<Button>(UI.Open<Form_Settings>(), "button_Cancel").PerformClick(),
                UI.Wait(300),
                () => { Assert.StartsWith("Welcome", UI.MessageText()); UI.CloseMessage(); },
                UI.Wait(300),
                () => UI.Field<Button>(UI.Open<Form_Settings>(), "button_OK").PerformClick(),
                UI.Wait(300),
                () => { Assert.True(UI.Main.Visible); Assert.True(UI.Settings._FirstConfigFinnished); });
        }

        [Fact]
        public void MinimizedStartsInTray()
        {
            // The "/minimized" argument must start the program hidden, with only the tray icon
            // showing.
            UI.Run(new[] { "/minimized" },
                UI.Wait(300),
                () => { Assert.False(UI.Main.Visible); Assert.True(Get<NotifyIcon>("notifyIcon_TrayIcon").Visible); });
        }

        [Fact]
        public void StartPauseAndTrayMenuSwitchRecording()
        {
            // The 1.2 s wait lets the work counter pass one second, so its label no longer reads
            // 00:00:00.
            UI.Run(
                UI.Wait(1200),
                () => Assert.NotEqual("00:00:00", Get<Label>("label_CurrentWorkTimeExpired").Text),
                () => Get<Button>("button_StartPause").PerformClick(),
                UI.Wait(300),
                () =>
                {
                    Assert.Equal("Continue work", Get<Button>("button_StartPause").Text);
                    Assert.True(Get<Label>("label_CurrentPauseTimeExpired").Visible);
                    Assert.False(Get<Label>("label_CurrentWorkTimeExpired").Visible);
                    // The tray icon text begins with the current mode, "Pause " or "Work ".
                    Assert.StartsWith("Pause ", Get<NotifyIcon>("notifyIcon_TrayIcon").Text);
                    Get<Button>("button_StartPause").PerformClick();
                },
                UI.Wait(300),
                () =>
                {
                    Assert.Equal("Start pause", Get<Button>("button_StartPause").Text);
                    Assert.StartsWith("Work ", Get<NotifyIcon>("notifyIcon_TrayIcon").Text);
                    // The tray menu items must switch modes just as the button does.
                    Get<ToolStripMenuItem>("pauseToolStripMenuItem").PerformClick();
                },
                UI.Wait(300),
                () => { Assert.StartsWith("Pause ", Get<NotifyIcon>("notifyIcon_TrayIcon").Text); Get<ToolStripMenuItem>("workToolStripMenuItem").PerformClick(); },
                UI.Wait(300),
                () => Assert.StartsWith("Work ", Get<NotifyIcon>("notifyIcon_TrayIcon").Text));
        }

        [Fact]
        public void NextViewCyclesWorkPauseAndTotal()
        {
            // Each click of toolStripButton2 shows the next view, in the order pause, total, then
            // work.
            UI.Run(
                () => Get<ToolStripButton>("toolStripButton2").PerformClick(),
                () => { Assert.True(Get<Label>("label_hCPT").Visible); Get<ToolStripButton>("toolStripButton2").PerformClick(); },
                () => { Assert.True(Get<Label>("label_hTT").Visible); Assert.False(Get<Label>("label_hCPT").Visible); Get<ToolStripButton>("toolStripButton2").PerformClick(); },
                () => Assert.True(Get<Label>("label_hCWT").Visible));
        }

        [Fact]
        public void MinimizingHidesToTrayAndMenuRestores()
        {
            UI.Run(
                () => UI.Main.WindowState = FormWindowState.Minimized,
                UI.Wait(300),
                () => { Assert.False(UI.Main.Visible); Assert.True(Get<NotifyIcon>("notifyIcon_TrayIcon").Visible); },
                () => Get<ToolStripMenuItem>("showMainWindowToolStripMenuItem").PerformClick(),
                UI.Wait(300),
                () => { Assert.True(UI.Main.Visible); UI.Settings.Security_MakeInvisible = true; UI.Main.WindowState = FormWindowState.Minimized; },
                UI.Wait(300),
                () => { Assert.False(UI.Main.Visible); Assert.False(Get<NotifyIcon>("notifyIcon_TrayIcon").Visible); Assert.False(UI.Main.ShowInTaskbar); });
        }

        [Fact]
        public void ExitSavesCountersAndSameDayStartRestoresThem()
        {
            // About 1.1 s of work, then about 1.1 s of pause, then exit while still pausing.
            UI.Run(
                UI.Wait(1100),
                () => Get<Button>("button_StartPause").PerformClick(),
                UI.Wait(1100),
                () => Get<ToolStripButton>("toolStripButton_ExitProgram").PerformClick());
            // 2 is the saved mode this run is expected to leave, as it ended during a pause; the
            // pause lasted at least one second.
            Assert.Equal(2, UI.Settings._LastRecMode);
            Assert.True(UI.Settings._PT_Cum.TotalSeconds >= 1);
            UI.Run(
                UI.Wait(600),
                () =>
                {
                    // Total work time from the first run is restored, so this label is not zero.
                    Assert.NotEqual("00:00:00", Get<Label>("label_TotalWorkTimeExpired").Text);
                    // the pause goes on from this start, not from the pause before quitting
                    Assert.StartsWith("00:00:0", Get<Label>("label_CurrentPauseTimeExpired").Text);
                    Assert.StartsWith("Pause ", Get<NotifyIcon>("notifyIcon_TrayIcon").Text);
                });
        }

        [Fact]
        public void StartOnAnotherDayOrWithoutSavingBeginsAtZero()
        {
            // Saved counters dated yesterday, with one hour of work, must be dropped, so the total
            // starts near zero.
            UI.Settings._RT_Start = DateTime.Now.AddDays(-1);
            UI.Settings._WT_Tot = TimeSpan.FromHours(1);
            UI.Run(() => Assert.StartsWith("00:00:0", Get<Label>("label_TotalWorkTimeExpired").Text));
            // With saving switched off, even a same-day start begins at zero.
            UI.Settings.Security_SaveTimesOnExit = false;
            UI.Settings._RT_Start = DateTime.Now;
            UI.Run(() => Assert.StartsWith("00:00:0", Get<Label>("label_TotalWorkTimeExpired").Text));
        }

        [Fact]
        public void HiddenExitButtonsHideToTrayUntilSessionEnds()
        {
            // Hidden exit buttons make Close hide the window to the tray instead of quitting.
            UI.Settings.Security_HideExitButtons = true;
            UI.Run(
                () =>
                {
                    Assert.False(Get<ToolStripButton>("toolStripButton_ExitProgram").Available);
                    Assert.False(Get<ToolStripMenuItem>("finnishProgramToolStripMenuItem").Available);
                    UI.Main.Close();
                },
                UI.Wait(300),
                () => { Assert.False(UI.Main.Visible); UI.Post(UI.Main, 0x11, 0); },
                UI.Wait(300),
                () => UI.Main.Close(),
                UI.Wait(300),
                () => Assert.Null(UI.Main));
        }
    }
}
