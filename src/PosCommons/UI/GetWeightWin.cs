using System;
using System.Drawing;
using System.Windows.Forms;

namespace PosCommons.UI
{
    /// <summary>
    /// The scale window. While timer1 runs it reads the scale and shows the net weight in kg in
    /// label4 ("欠载" below zero, "过载" above the scale's capacity) and lights stableStatus red
    /// once the reading is stable. label2 and label8 show the product and its unit price. The
    /// caller hooks confirmBtn and closes the window with DialogResult.OK; 取消 closes it with Cancel.
    /// </summary>
    public class GetWeightWin : PosDialog
    {
        /// <summary>The largest weight the scale reads, in kg.</summary>
        private const decimal capacity = 15m;

        private static GetWeightWin instance;

        /// <summary>Whether a tare has been taken; the screens clear it before each weighing.</summary>
        public bool isPeel;
        public Timer timer1 = new Timer();
        public Label label2;
        public Label label4;
        public Label label8;
        public StableLight stableStatus = new StableLight();
        public Button confirmBtn;

        /// <summary>The shared scale window.</summary>
        public static GetWeightWin getInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new GetWeightWin();
            }
            return instance;
        }

        public GetWeightWin()
            : base("称重", 420, 320)
        {
            addLabel("商品名称：", 12F, 20, 60, 120, 30);
            label2 = addLabel("", 12F, 140, 60, 260, 30);
            addLabel("单价(元)：", 12F, 20, 100, 120, 30);
            label8 = addLabel("0.00", 12F, 140, 100, 260, 30);
            addLabel("净重(kg)：", 12F, 20, 160, 120, 30);
            label4 = addLabel("0.000", 24F, 140, 145, 190, 50);
            label4.Font = new Font("微软雅黑", 24F, FontStyle.Bold);
            stableStatus.Location = new Point(345, 150);
            stableStatus.Size = new Size(30, 30);
            this.Controls.Add(stableStatus);
            addLabel("稳定", 10F, 342, 185, 50, 22);
            confirmBtn = addButton("确认", DialogResult.None, 70, 255, 120, 45);
            addButton("取消", DialogResult.Cancel, 230, 255, 120, 45);
            timer1.Interval = 300;
            timer1.Tick += timer1_Tick;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            bool stable;
            decimal weight = PosDevices.Scale.Read(out stable);
            label4.Text = weight < 0 ? "欠载" : weight > capacity ? "过载" : weight.ToString("0.000");
            stableStatus.bColor = stable ? Color.Red : Color.Gray;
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
