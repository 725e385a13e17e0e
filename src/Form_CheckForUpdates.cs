using System;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    public partial class Form_CheckForUpdates : Form
    {
        private ResourceManager rm = new ResourceManager("de_rentarix_time4breax.SystemMessages", Assembly.GetExecutingAssembly());

        public Form_CheckForUpdates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the newest version number from UpdateCheckUrl and returns true when it is newer
        /// than currentVersion. An address that cannot be read gives false, and is reported only
        /// when reportErrors is set.
        /// </summary>
        public bool NewUpdateAvailable(string currentVersion, bool reportErrors)
        {
            try
            {
                string newestVersion;
                using (WebClient client = new WebClient())
                {
                    newestVersion = client.DownloadString(Properties.Settings.Default.UpdateCheckUrl).Trim();
                }
                label_Message.Text = String.Format(rm.GetString("msg_update_available"), newestVersion, currentVersion);
                return new Version(newestVersion) > new Version(currentVersion);
            }
            catch (Exception exc)
            {
                if (reportErrors) MessageBox.Show(rm.GetString("err_update_check") + exc.Message);
                return false;
            }
        }
    }
}
