// Stand-in for Windows Media Player's ActiveX control (AxWMPLib/WMPLib), which this machine
// lacks. There is no sound device: play() reports the URL on standard error and the media ends
// at once.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new CtlControls(this);
        }

        public AxHost.State OcxState { get; set; }
        public WMPLib.WMPPlayState playState { get; private set; }
        public string URL { get; set; }
        public CtlControls Ctlcontrols { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        public class CtlControls
        {
            private AxWindowsMediaPlayer player;

            public CtlControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                Console.Error.WriteLine("WMP stand-in: play " + player.URL);
                player.playState = WMPLib.WMPPlayState.wmppsMediaEnded;
            }

            public void stop()
            {
                player.playState = WMPLib.WMPPlayState.wmppsStopped;
            }
        }
    }
}
