using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace PosCommons.UI
{
    /// <summary>
    /// A modal box with the message on the left and, on the right, a QR code of the given text
    /// (the document id, scanned to upload its photos). OK for 确定, Cancel otherwise.
    /// </summary>
    public class QRMessageDialog : NewMessageDialog
    {
        /// <summary>Both styles ask 确定/取消.</summary>
        public new enum MessageDialogStyle { HThree, OKCancel }

        private QRMessageDialog(string title, string msg, string qrText)
            : base(title, msg, "确定", "取消", 560, 330, 300)
        {
            PictureBox qrPicture = new PictureBox();
            qrPicture.Location = new Point(335, 55);
            qrPicture.Size = new Size(205, 205);
            qrPicture.SizeMode = PictureBoxSizeMode.Zoom;
            // QRCode draws on a plain System.Drawing Bitmap, which Mono's libgdiplus also provides.
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(qrText, QRCodeGenerator.ECCLevel.Q))
            using (QRCode code = new QRCode(data))
            {
                qrPicture.Image = code.GetGraphic(6);
            }
            this.Controls.Add(qrPicture);
        }

        public static DialogResult showDialog(string title, MessageDialogStyle style, string msg, string qrText)
        {
            using (QRMessageDialog box = new QRMessageDialog(title, msg, qrText))
            {
                return box.ShowDialog() == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
            }
        }
    }
}
