/*
 * Checks global hotkey handling by posting WM_HOTKEY messages to the main window and reading the
 * Start/Pause button text to see which mode is active. With default settings, identifier 100
 * toggles between work and pause. With customized hotkeys, the tests expect 101 to start a pause,
 * a repeated 101 to keep pausing, and 102 to return to work. The other cases cover a hotkey the
 * program cannot register, a switch while the settings dialog is open, and hotkeys after the
 * window has been hidden to the tray and restored.
 */
using System.Windows.Forms;
using Xunit;

namespace de_rentarix_time4breax
{
    public class HotKeyTests
    {
        /// <summary>
        /// Win32 message number of WM_HOTKEY; the wParam posted with it is the hotkey identifier.
        /// </summary>
        const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Each test starts from default settings and an empty log, because every test changes
        /// saved settings.
        /// </summary>
        public HotKeyTests() { UI.Reset(); }

        static string Button() { return UI.Field<Button>(UI.Main, "button_StartPause").Text; }

        [Fact]
        public void DefaultHotKeySwitchesExceptWhileSettingsAreOpen()
        {
            // The last steps post the toggle while Settings is open, and expect the dialog to stay
            // open and the mode to stay on work.
            UI.Run(
                () => UI.Post(UI.Main, WM_HOTKEY, 100),
                UI.Wait(200),
                () => { Assert.Equal("Continue work", Button()); Assert.True(UI.Field<Label>(UI.Main, "label_hCPT").Visible); UI.Post(UI.Main, WM_HOTKEY, 100); },
                UI.Wait(200),
                () => Assert.Equal("Start pause", Button()),
                () => UI.Field<ToolStripButton>(UI.Main, "toolStripButton_Settings").PerformClick(),
                () => UI.Post(UI.Main, WM_HOTKEY, 100),
                UI.Wait(200),
                () => { Assert.NotNull(UI.Open<Form_Settings>()); Assert.Equal("Start pause", Button()); });
        }

        [Fact]
        public void CustomHotKeysStartPauseAndWork()
        {
            // Set before Run so that the program reads the setting when it starts and registers
            // the custom hotkeys.
            UI.Settings.useCustomizedHotKeys = true;
            UI.Run(
                () => UI.Post(UI.Main, WM_HOTKEY, 101),
                UI.Wait(200),
                () => { Assert.Equal("Continue work", Button()); UI.Post(UI.Main, WM_HOTKEY, 101); },
                UI.Wait(200),
                () => { Assert.Equal("Continue work", Button()); UI.Post(UI.Main, WM_HOTKEY, 102); },
                UI.Wait(200),
                () => Assert.Equal("Start pause", Button()));
        }

        [Fact]
        public void TakenHotKeyIsReportedAndOthersStillWork()
        {
            UI.Settings.useCustomizedHotKeys = true;
            // Alt+Pause is expected to be unavailable, so registering the pause hotkey fails and a
            // message box reports it at start.
            UI.Settings.HotKey_Pause_ModKeys = (int)KeyModifiers.Alt;
            UI.Settings.HotKey_Pause_Key = (int)Keys.Pause;
            // After that message is closed, the toggle (100) and the work key (102) must still
            // switch modes.
            UI.Run(
                UI.Wait(300),
                () => { Assert.StartsWith("The pause hotkey could not be registered: ", UI.MessageText()); UI.CloseMessage(); },
                UI.Wait(300),
                () => UI.Post(UI.Main, WM_HOTKEY, 100),
                UI.Wait(200),
                () => { Assert.Equal("Continue work", Button()); UI.Post(UI.Main, WM_HOTKEY, 102); },
                UI.Wait(200),
                () => Assert.Equal("Start pause", Button()));
        }

        [Fact]
        public void HotKeysWorkAfterTrayAndRestore()
        {
            // Minimizing hides the window to the tray; restoring it through the tray menu must
            // keep the hotkeys working.
            UI.Run(
                () => UI.Main.WindowState = FormWindowState.Minimized,
                UI.Wait(300),
                () => UI.Field<ToolStripMenuItem>(UI.Main, "showMainWindowToolStripMenuItem").PerformClick(),
                UI.Wait(300),
                () => UI.Post(UI.Main, WM_HOTKEY, 100),
                UI.Wait(200),
                () => Assert.Equal("Continue work", Button()));
        }
    }
}
