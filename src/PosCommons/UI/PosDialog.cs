/*
 * Subclasses pass their title and client size to the constructor, then place every control with
 * addLabel and addButton at fixed pixel positions below the 45-pixel title bar. GetWeightWin and
 * NewMessageDialog are built this way.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>
    /// The look the POS dialogs share: a borderless window, centred and on top, with the title in a
    /// coloured bar, and helpers that place its labels and buttons.
    /// </summary>
    public class PosDialog : Form
    {
        /// <summary>
        /// The title bar and every button from addButton share this colour, so changing it
        /// recolours both.
        /// </summary>
        public static readonly Color barColor = Color.FromArgb(96, 93, 234);

        protected Label titleLabel;

        protected PosDialog(string title, int width, int height)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            // ClientSize rather than Size, so the given width and height are the usable area of
            // the borderless window. The bar spans that same width.
            this.ClientSize = new Size(width, height);
            this.BackColor = Color.White;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            Panel bar = new Panel();
            bar.BackColor = barColor;
            bar.Location = new Point(0, 0);
            bar.Size = new Size(width, 45);
            titleLabel = new Label();
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            titleLabel.ForeColor = Color.White;
            titleLabel.Location = new Point(8, 9);
            titleLabel.Text = title;
            bar.Controls.Add(titleLabel);
            this.Controls.Add(bar);
        }

        /// <summary>
        /// The label is fixed-size, not AutoSize, so the caller's width and height bound the text.
        /// Each call creates its own font.
        /// </summary>
        protected Label addLabel(string text, float fontSize, int x, int y, int width, int height)
        {
            Label label = new Label();
            label.Font = new Font("微软雅黑", fontSize);
            label.Location = new Point(x, y);
            label.Size = new Size(width, height);
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        /// <summary>A button; a <paramref name="result"/> other than None closes a modal dialog with it.</summary>
        protected Button addButton(string text, DialogResult result, int x, int y, int width, int height)
        {
            Button button = new Button();
            button.BackColor = barColor;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            button.ForeColor = Color.White;
            button.Location = new Point(x, y);
            button.Size = new Size(width, height);
            button.Text = text;
            // GetWeightWin passes None for its confirm button, so that button only closes the
            // window through a handler its caller attaches.
            button.DialogResult = result;
            this.Controls.Add(button);
            return button;
        }
    }
}
