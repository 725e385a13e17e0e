using System;
using System.Windows.Forms;
using Xunit;

namespace de_rentarix_time4breax
{
    public class MainWindowTests
    {
        public MainWindowTests() { UI.Reset(); }

        [Fact]
        public void StartPauseSwitchesBetweenWorkAndPause()
        {
            UI.Run(
                UI.Wait(1200),
                () => Assert.NotEqual("00:00:00", UI.Field<Label>(UI.Main, "label_CurrentWorkTimeExpired").Text),
                () => UI.Field<Button>(UI.Main, "button_StartPause").PerformClick(),
                UI.Wait(300),
                () =>
                {
                    Assert.Equal("Continue work", UI.Field<Button>(UI.Main, "button_StartPause").Text);
                    Assert.True(UI.Field<Label>(UI.Main, "label_CurrentPauseTimeExpired").Visible);
                    Assert.StartsWith("Pause ", UI.Field<NotifyIcon>(UI.Main, "notifyIcon_TrayIcon").Text);
                });
        }
    }
}
