/*
 * Builds a touch keypad on PosDialog. The digit, point and 退格 buttons edit the text box, and 清空
 * empties it. 确认 parses the text: it either stores num and sets DialogResult.OK, or shows a tip
 * through TipsDialog and starts that dialog's timer.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>
    /// The quantity keypad for a counted product. 确认 accepts a quantity above zero, keeps it in num
    /// and closes with DialogResult.OK; 取消 closes with Cancel.
    /// </summary>
    public class ConfirmNum : PosDialog
    {
        /// <summary>
        /// Set only on a valid 确认; until then it keeps its default of 0.
        /// </summary>
        public decimal num;

        private TextBox numText = new TextBox();

        /// <param name="flag">true at every caller.</param>
        public ConfirmNum(string productId, string productName, bool flag)
            : base("请输入数量", 380, 500)
        {
            addLabel(productName + "\n" + productId, 12F, 20, 55, 340, 50);
            numText.Font = new System.Drawing.Font("微软雅黑", 20F);
            numText.Location = new System.Drawing.Point(20, 110);
            numText.Size = new System.Drawing.Size(340, 45);
            numText.TextAlign = HorizontalAlignment.Right;
            this.Controls.Add(numText);
            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "退格" };
            for (int i = 0; i < keys.Length; i++)
            {
                // The twelve keys fill a 3-column grid. Key i goes in column i % 3 and row i / 3,
                // so "5" (i = 4) sits at x = 137, y = 230.
                addButton(keys[i], DialogResult.None, 20 + i % 3 * 117, 170 + i / 3 * 60, 106, 52).Click += key_Click;
            }
            addButton("清空", DialogResult.None, 20, 430, 106, 52).Click += (sender, e) => numText.Text = "";
            addButton("确认", DialogResult.None, 137, 430, 106, 52).Click += confirm_Click;
            addButton("取消", DialogResult.Cancel, 254, 430, 106, 52);
        }

        private void key_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (key != "退格")
            {
                // Keys are appended without checks, so text like "1..2" can be typed; 确认 then
                // rejects it.
                numText.Text += key;
            }
            else if (numText.Text.Length > 0)
            {
                numText.Text = numText.Text.Substring(0, numText.Text.Length - 1);
            }
        }

        private void confirm_Click(object sender, EventArgs e)
        {
            decimal value;
            // InvariantCulture makes "." the decimal point on any locale. "0" and negative numbers
            // fail the value > 0 test, and so does an empty box, because it does not parse.
            if (decimal.TryParse(numText.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) && value > 0)
            {
                num = value;
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                this.DialogResult = DialogResult.OK;
                return;
            }
            TipsDialog.show("提示信息", "请输入大于零的数量！");
            TipsDialog.second = 3;
            TipsDialog.dialog.timer1.Enabled = true;
        }
    }
}
