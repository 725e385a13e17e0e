using System.IO;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    public partial class Form_LogViewer : Form
    {
        /// <summary>
        /// Shows the log file's lines, newest last; a missing log shows an empty view.
        /// </summary>
        public Form_LogViewer()
        {
            InitializeComponent();
            if (File.Exists(Form_Settings.LogFile))
            {
                textBox_Log.Lines = File.ReadAllLines(Form_Settings.LogFile);
            }
            textBox_Log.SelectionStart = textBox_Log.TextLength;
        }
    }
}
