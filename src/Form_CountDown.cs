/*
 * A one-second timer lowers the count and redraws the label on each tick, and the closing handler
 * cancels every close until that tick sets the finished flag.
 */
using System.Windows.Forms;

namespace de_rentarix_time4breax
{
    /// <summary>
    /// Counts down once a second, then sets CountDownFinnished and closes itself; it cannot be
    /// closed before.
    /// </summary>
    public partial class Form_CountDown : Form
    {
        public bool CountDownFinnished = false;

        private string text;
        private int secondsLeft;

        public Form_CountDown(string text, int seconds)
        {
            InitializeComponent();
            this.text = text;
            secondsLeft = seconds;
            label_CountDown.Text = text + secondsLeft;
            timer1.Start();
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            secondsLeft--;
            label_CountDown.Text = text + secondsLeft;
            // Because the test is <= 0, a start of 0 or less still closes on the first tick, and a
            // start of 3 shows 3, 2, 1, 0.
            if (secondsLeft <= 0)
            {
                timer1.Stop();
                // This must be set before Close, or the closing handler cancels the close.
                CountDownFinnished = true;
                Close();
            }
        }

        private void Form_CountDown_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !CountDownFinnished;
        }
    }
}
