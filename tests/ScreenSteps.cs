using System;
using System.IO;
using System.Linq;
using System.Net;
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

        /// <summary>Types <paramref name="code"/> with the screen's digit buttons btn_0..btn_9.</summary>
        public static void Type(this ScreenDriver ui, Control screen, string code)
        {
            foreach (char key in code) ui.Click(ui.Find<Control>(screen, "btn_" + key));
        }

        /// <summary>The product button of <paramref name="productId"/> on the screen's button panel.</summary>
        public static Control ProductButton(this ScreenDriver ui, Control screen, string productId)
        {
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList.First(b => b.proId == productId));
        }

        /// <summary>What the older screens' buttons <paramref name="prefix"/>1..<paramref name="count"/> stand for (their Tag: a category or product id, "" when empty).</summary>
        public static string[] Tags(this ScreenDriver ui, Control screen, string prefix, int count)
        {
            return Enumerable.Range(1, count).Select(i => ui.Invoke(() => Convert.ToString(ui.Find<Control>(screen, prefix + i).Tag))).ToArray();
        }

        /// <summary>The product button btnProduct_N of an older screen that stands for <paramref name="productId"/>.</summary>
        public static Control TaggedProduct(this ScreenDriver ui, Control screen, string productId)
        {
            return Enumerable.Range(1, 23).Select(i => ui.Find<Control>(screen, "btnProduct_" + i)).First(b => ui.Invoke(() => Equals(b.Tag, productId)));
        }

        /// <summary>Posts a residue document of today with one line (2002, 4 at 6.50) and returns its id.</summary>
        public static string PostResidue(this PosFixture pos)
        {
            string docId = "BS" + DateTime.Now.Ticks;
            pos.Post("residue/insert", JObject.Parse("{docId:'" + docId + "',productStoreId:'1001',postingDate:'" + DateTime.Today.ToString("yyyy-MM-dd")
                + "',docStatus:'0',items:[{productId:'2002',productName:'全麦吐司',price:'6.50',quantity:'4',unit:'OTH_ea'}]}"));
            return docId;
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
