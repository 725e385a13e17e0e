using System;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    static class Program
    {
        /// <summary>
        /// The command-line parameter /minimized starts the program in the tray.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool startMinimized = Array.Exists(args, a => a.Equals("/minimized", StringComparison.OrdinalIgnoreCase));
            Application.EnableVisualStyles();
            Application.Run(new Form_Main(startMinimized));
        }
    }
}
