/*
 * Checks what the program writes to its log and shows in three secondary windows: the log viewer,
 * the about box and the update check. The log test runs the program twice, and the first run quits
 * through the exit button so that the second run's viewer shows both sessions. The update test
 * points the check at a temporary file that holds the newest version number.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace de_rentarix_time4breax
{
    public class LogAboutUpdateTests
    {
        public LogAboutUpdateTests() { UI.Reset(); }

        /// <summary>
        /// Reads the log text from the open viewer; it is called only after a step has opened that
        /// viewer.
        /// </summary>
        static string LogView() { return UI.Field<TextBox>(UI.Open<Form_LogViewer>(), "textBox_Log").Text; }

        [Fact]
        public void LogRecordsEventsAndViewerShowsThem()
        {
            UI.Run(
                () => UI.Field<Button>(UI.Main, "button_StartPause").PerformClick(),
                () => UI.Field<Button>(UI.Main, "button_StartPause").PerformClick(),
                () => UI.Field<ToolStripButton>(UI.Main, "toolStripButton_ExitProgram").PerformClick());
            UI.Run(
                () => UI.Field<ToolStripButton>(UI.Main, "toolStripButton_LogViewer").PerformClick(),
                () =>
                {
                    // (.|\n)* lets each gap span line breaks, so the regex checks only that the
                    // entries appear in this order, ending with the second run's start.
                    Assert.Matches("Program started(.|\n)*Started pausing(.|\n)*Started working(.|\n)*Program terminated(.|\n)*Program started", LogView());
                    UI.Open<Form_LogViewer>().Close();
                    // The viewer is opened a second time through the tray menu to check that this
                    // path shows the log too.
                    UI.Field<ToolStripMenuItem>(UI.Main, "showLogToolStripMenuItem").PerformClick();
                },
                () => Assert.Contains("Started pausing", LogView()));
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            UI.Run(
                () => UI.Field<ToolStripButton>(UI.Main, "toolStripButton3").PerformClick(),
                () => Assert.Equal("Version " + typeof(Form_Main).Assembly.GetName().Version, UI.Field<Label>(UI.Open<Form_AboutProgram>(), "label_Version").Text));
        }

        [Fact]
        public void UpdateCheckAtStartShowsOnlyANewerVersion()
        {
            // A temporary file serves as UpdateCheckUrl; it holds "99.0", which is newer than any
            // installed version.
            string version = Path.GetTempFileName();
            File.WriteAllText(version, "99.0\n");
            UI.Settings["UpdateCheckUrl"] = version;
            UI.Settings.Security_CheckForUpdates = true;
            string current = typeof(Form_Main).Assembly.GetName().Version.ToString();
            UI.Run(() => Assert.Equal("Version 99.0 is available; version " + current + " is installed.", UI.Field<Label>(UI.Open<Form_CheckForUpdates>(), "label_Message").Text));
            UI.Settings.Security_CheckForUpdates = false;
            // With the check switched off, no update dialog may open at start.
            UI.Run(() => Assert.Null(UI.Open<Form_CheckForUpdates>()));

            // An equal version must not count as an update, and a missing version file must give
            // false without throwing.
            File.WriteAllText(version, current);
            Assert.False(new Form_CheckForUpdates().NewUpdateAvailable(current, false));
            File.Delete(version);
            Assert.False(new Form_CheckForUpdates().NewUpdateAvailable(current, false));
        }
    }
}
