using System;
using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>
    /// A tip that does not block: show() opens it and returns; the caller then sets second and
    /// enables dialog.timer1, and the tip closes itself once that many seconds have passed (or when
    /// its button is pressed). A new tip replaces one still open.
    /// </summary>
    public class TipsDialog : PosDialog
    {
        /// <summary>Seconds left before the current tip closes.</summary>
        public static int second = 3;

        /// <summary>The tip shown last.</summary>
        public static TipsDialog dialog;

        public Timer timer1;

        private Button okButton;

        public TipsDialog(string title, string msg)
            : base(title, 400, 220)
        {
            addLabel(msg, 13F, 20, 55, 360, 95).TextAlign = ContentAlignment.MiddleCenter;
            okButton = addButton("确定", DialogResult.None, 140, 160, 120, 45);
            okButton.Click += (sender, e) => this.Close();
            timer1 = new Timer();
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
        }

        public static void show(string title, string msg)
        {
            if (dialog != null && !dialog.IsDisposed)
            {
                dialog.Close();
            }
            dialog = new TipsDialog(title, msg);
            // Owned by the window that raised it, so that it stands above that window.
            dialog.Show(Form.ActiveForm);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            second--;
            okButton.Text = "确定(" + Math.Max(second, 0) + ")";
            if (second <= 0)
            {
                this.Close();
            }
        }

        /// <summary>Closes the tip; where Close is refused (Mono's, while another window is modal), disposes it.</summary>
        public new void Close()
        {
            base.Close();
            if (!IsDisposed)
            {
                Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
