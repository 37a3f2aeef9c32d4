using System;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>A label that shows the current date and time, refreshed every second.</summary>
    public class TimeLable : Label
    {
        private Timer timer = new Timer();

        public TimeLable()
        {
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            showTime();
            timer.Interval = 1000;
            timer.Tick += (sender, e) => showTime();
            timer.Enabled = true;
        }

        private void showTime()
        {
            this.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
