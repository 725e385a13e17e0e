/*
 * About dialog that fills its version label from the running assembly's version after the designer
 * builds its controls.
 */
using System.Reflection;
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    public partial class Form_AboutProgram : Form
    {
        public Form_AboutProgram()
        {
            InitializeComponent();
            label_Version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
