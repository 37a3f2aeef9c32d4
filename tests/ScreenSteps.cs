using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PosCommons.UI;

namespace tests
{
    /// <summary>
    /// Steps that the screen tests share: answering the quantity and scale windows, typing on a
    /// screen's keypad, and reading what the back-end stand-in and the printer stand-in hold.
    /// </summary>
    public static class ScreenSteps
    {
        /// <summary>
        /// Presses the button of the open modal TForm that closes it, and returns what it showed once it
        /// has closed and the code that opened it has gone on (so that a next touch does not reach the
        /// screen while the dialog is still closing).
        /// </summary>
        public static string Answer<TForm>(this ScreenDriver ui, string caption) where TForm : Form
        {
            TForm dialog = ui.Form<TForm>();
            string shown = ui.Press<TForm>(caption);
            ui.Wait(() => dialog.IsDisposed || !dialog.Visible, typeof(TForm).Name + " to close");
            return shown;
        }

        /// <summary>Types <paramref name="quantity"/> on the open quantity keypad and confirms it.</summary>
        public static void Count(this ScreenDriver ui, string quantity)
        {
            foreach (char key in quantity) ui.Press<ConfirmNum>(key.ToString());
            ui.Answer<ConfirmNum>("确认");
        }

        /// <summary>Puts <paramref name="kg"/> on the scale, steady, and confirms the open scale window once it shows it.</summary>
        public static void Weigh(this ScreenDriver ui, string kg)
        {
            ScreenDriver.Scale(kg + " stable");
            GetWeightWin scale = ui.Form<GetWeightWin>();
            ui.Wait(() => scale.label4.Text == kg && scale.stableStatus.bColor == System.Drawing.Color.Red, "the scale to read " + kg);
            ui.Answer<GetWeightWin>("确认");
        }

        /// <summary>
        /// Types <paramref name="code"/> with the screen's digit buttons btn_0..btn_9. They send
        /// keystrokes (SendKeys) to the active window, which the window manager names in the root
        /// window's _NET_ACTIVE_WINDOW; Xvfb runs none, so that is set first as a window manager would.
        /// </summary>
        public static void Type(this ScreenDriver ui, Control screen, string code)
        {
            IntPtr window = ui.Invoke(() => screen.Handle);
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, 1);
            XCloseDisplay(display);
            foreach (char key in code) ui.Click(ui.Find<Control>(screen, "btn_" + key));
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")]
        private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>The product button of <paramref name="productId"/> on the screen's button panel.</summary>
        public static Control ProductButton(this ScreenDriver ui, Control screen, string productId)
        {
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList.First(b => b.proId == productId));
        }

        /// <summary>The back end's JSON reply to a GET of <paramref name="pathAndQuery"/> under /api/system/pos/.</summary>
        public static JObject Get(this PosFixture pos, string pathAndQuery)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                return JObject.Parse(web.DownloadString(pos.Url + "/api/system/pos/" + pathAndQuery));
            }
        }

        /// <summary>Posts <paramref name="body"/> to /api/system/pos/<paramref name="path"/>.</summary>
        public static JObject Post(this PosFixture pos, string path, JObject body)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                return JObject.Parse(web.UploadString(pos.Url + "/api/system/pos/" + path, body.ToString()));
            }
        }

        /// <summary>The ids of the documents of store 1001 that <paramref name="collection"/>/select lists for today.</summary>
        public static string[] TodaysDocuments(this PosFixture pos, string collection)
        {
            string range = "productStoreId=1001&startPostingDate=" + DateTime.Today.ToString("yyyy-MM-dd") + "&endPostingDate=" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            return pos.Get(collection + "/select?" + range)["rows"].Select(r => (string)r["docId"]).ToArray();
        }

        /// <summary>The tickets printed so far, oldest first.</summary>
        public static string[] Tickets()
        {
            string folder = ScreenDriver.FilePath("PrinterFolder");
            return Directory.Exists(folder) ? Directory.GetFiles(folder).OrderBy(f => f).ToArray() : new string[0];
        }
    }
}
