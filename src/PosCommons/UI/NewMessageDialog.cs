using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>
    /// A modal confirm box. showDialog returns DialogResult.OK for the confirm (or "是") button and
    /// DialogResult.Cancel for the other one or when the box is closed otherwise.
    /// </summary>
    public class NewMessageDialog : PosDialog
    {
        /// <summary>
        /// How the box looks: OK has a single 确定 button; YESNO, YesNo and Yes_No ask 是/否; Warning
        /// shows the message in red; the others ask 确定/取消.
        /// </summary>
        public enum MessageDialogStyle { Basic, CONFIRM, Common, CommonMessage, HThree, OK, OKCancel, Warning, YESNO, YesNo, Yes_No, cancel }

        protected Label msgLabel;

        /// <summary>The message on the left, at <paramref name="msgWidth"/>; no <paramref name="cancelText"/> means one button.</summary>
        protected NewMessageDialog(string title, string msg, string okText, string cancelText, int width, int height, int msgWidth)
            : base(title, width, height)
        {
            msgLabel = addLabel(msg, 13F, 20, 55, msgWidth, height - 125);
            msgLabel.TextAlign = ContentAlignment.MiddleCenter;
            if (cancelText == null)
            {
                addButton(okText, DialogResult.OK, (width - 120) / 2, height - 60, 120, 45);
            }
            else
            {
                addButton(okText, DialogResult.OK, width / 2 - 140, height - 60, 120, 45);
                addButton(cancelText, DialogResult.Cancel, width / 2 + 20, height - 60, 120, 45);
            }
        }

        public static DialogResult showDialog(string title, MessageDialogStyle style, string msg)
        {
            bool yesNo = style == MessageDialogStyle.YESNO || style == MessageDialogStyle.YesNo || style == MessageDialogStyle.Yes_No;
            string cancelText = style == MessageDialogStyle.OK ? null : yesNo ? "否" : "取消";
            using (NewMessageDialog box = new NewMessageDialog(title, msg, yesNo ? "是" : "确定", cancelText, 420, 240, 380))
            {
                if (style == MessageDialogStyle.Warning)
                {
                    box.msgLabel.ForeColor = Color.Red;
                }
                return box.ShowDialog() == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
            }
        }
    }
}
