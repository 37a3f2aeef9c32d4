using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using PosCommons.UI;

namespace Transfer
{
    /// <summary>Shows the photo at a link (a returned product's photo); says so when it cannot be loaded.</summary>
    public class ImageSee : PosDialog
    {
        public ImageSee(string url)
            : base("查看图片", 800, 600)
        {
            PictureBox picture = new PictureBox();
            picture.Location = new Point(10, 55);
            picture.Size = new Size(780, 470);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            try
            {
                using (WebClient client = new WebClient())
                {
                    picture.Image = Image.FromStream(new MemoryStream(client.DownloadData(url)));
                }
                this.Controls.Add(picture);
            }
            catch (Exception)
            {
                addLabel("图片加载失败！", 14F, 10, 55, 780, 470).TextAlign = ContentAlignment.MiddleCenter;
            }
            addButton("关闭", DialogResult.Cancel, 340, 540, 120, 45);
        }
    }
}
