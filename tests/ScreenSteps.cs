using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using PosCommons.UI;

namespace tests
{
    /// <summary>
    /// Steps that the residue and older return screen tests share: answering dialogs, the quantity
    /// and scale windows, the keypad, the product buttons, the grids, and what the back-end and
    /// printer stand-ins hold.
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

        /// <summary>
        /// The button of <paramref name="productId"/>: on the product button panel of the new screens,
        /// or among the older screens' btnProduct_1..23, whose Tag is the product id.
        /// </summary>
        public static Control Product(this ScreenDriver ui, Control screen, string productId)
        {
            if (ui.Invoke(() => screen.Controls.Find("proBtnPan1", true).Length > 0))
                return ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList.First(b => b.proId == productId));
            return Enumerable.Range(1, 23).Select(i => ui.Find<Control>(screen, "btnProduct_" + i)).First(b => ui.Invoke(() => Equals(b.Tag, productId)));
        }

        /// <summary>What the older screens' buttons <paramref name="prefix"/>1..<paramref name="count"/> stand for (their Tag: a product id, "" when empty).</summary>
        public static string[] Tags(this ScreenDriver ui, Control screen, string prefix, int count)
        {
            return Enumerable.Range(1, count).Select(i => ui.Invoke(() => Convert.ToString(ui.Find<Control>(screen, prefix + i).Tag))).ToArray();
        }

        /// <summary>The rows of the view, each the values of <paramref name="fields"/> joined by ":".</summary>
        public static string[] Column(this ScreenDriver ui, GridView view, params string[] fields)
        {
            return ui.Invoke(() => Enumerable.Range(0, view.RowCount).Select(r => string.Join(":", fields.Select(f => Convert.ToString(view.GetRowCellValue(r, f))))).ToArray());
        }

        /// <summary>The back end's JSON reply to a GET of <paramref name="pathAndQuery"/> under /api/system/pos/.</summary>
        public static JObject Get(this PosFixture pos, string pathAndQuery)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                return JObject.Parse(web.DownloadString(pos.Url + "/api/system/pos/" + pathAndQuery));
            }
        }

        /// <summary>The ids of the documents of store 1001 that <paramref name="collection"/>/select lists for today.</summary>
        public static string[] TodaysDocuments(this PosFixture pos, string collection)
        {
            string range = "productStoreId=1001&startPostingDate=" + DateTime.Today.ToString("yyyy-MM-dd") + "&endPostingDate=" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            return pos.Get(collection + "/select?" + range)["rows"].Select(r => (string)r["docId"]).ToArray();
        }

        /// <summary>Posts a residue document of today with one line (2002, 4 at 6.50) and returns its id.</summary>
        public static string PostResidue(this PosFixture pos)
        {
            string docId = "BS" + DateTime.Now.Ticks;
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(pos.Url + "/api/system/pos/residue/insert", "{docId:'" + docId + "',productStoreId:'1001',postingDate:'" + DateTime.Today.ToString("yyyy-MM-dd")
                    + "',docStatus:'0',items:[{productId:'2002',productName:'全麦吐司',price:'6.50',quantity:'4',unit:'OTH_ea'}]}");
            }
            return docId;
        }

        /// <summary>The tickets printed so far, oldest first.</summary>
        public static string[] Tickets()
        {
            string folder = ScreenDriver.FilePath("PrinterFolder");
            return Directory.Exists(folder) ? Directory.GetFiles(folder).OrderBy(f => f).ToArray() : new string[0];
        }
    }
}
