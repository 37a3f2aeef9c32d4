using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>
    /// A pair of paging buttons, up and down. The up button sits at the top left; the down button at
    /// DownLeft on the bottom edge, so that 100x60 with 50-wide buttons puts them side by side and
    /// 100x70 with 35-high ones puts them one above the other. The buttons exist from construction
    /// on; the screens hook their Click events when the control loads.
    /// </summary>
    public class ProductUpDownButton : UserControl
    {
        public Button up = new Button();
        public Button down = new Button();

        public ProductUpDownButton()
        {
            foreach (Button button in new[] { up, down })
            {
                button.BackColor = PosDialog.barColor;
                button.FlatStyle = FlatStyle.Flat;
                button.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
                button.ForeColor = Color.White;
                button.Margin = new Padding(0);
                this.Controls.Add(button);
            }
        }

        public string UpText { get { return up.Text; } set { up.Text = value; } }
        public string DownText { get { return down.Text; } set { down.Text = value; } }
        public int UpWidth { get { return up.Width; } set { up.Width = value; } }
        public int UpHeight { get { return up.Height; } set { up.Height = value; } }
        public int DownWidth { get { return down.Width; } set { down.Width = value; } }
        public int DownHeight { get { return down.Height; } set { down.Height = value; PerformLayout(); } }
        public int DownLeft { get { return down.Left; } set { down.Left = value; } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            up.Location = new Point(0, 0);
            down.Top = this.Height - down.Height;
            base.OnLayout(e);
        }
    }
}
