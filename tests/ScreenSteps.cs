using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using PosCommons.UI;
using Xunit;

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

        /// <summary>
        /// An older screen (residue or return) has opened: the posting date (today, a new store's
        /// first), the store's first six categories and the first 23 products of the first one.
        /// </summary>
        public static void OlderScreenOpened(this ScreenDriver ui, Control screen)
        {
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), ui.Invoke(() => ui.Find<Control>(screen, "label2").Text));
            Assert.Equal(new[] { "面包", "蛋糕", "散称", "西点", "饮品", "月饼" }, Enumerable.Range(1, 6).Select(i => ui.Invoke(() => ui.Find<Control>(screen, "btnCatalog_" + i).Text)));
            Assert.Equal(Enumerable.Range(2001, 23).Select(i => i.ToString()), ui.Tags(screen, "btnProduct_", 23));
        }

        /// <summary>An older screen pages the products, shows a category's products and pages the categories.</summary>
        public static void OlderScreenBrowsed(this ScreenDriver ui, Control screen)
        {
            Action<string> click = name => ui.Click(ui.Find<Control>(screen, name));
            click("btnProductDown");
            Assert.Equal(new[] { "2024", "2025", "" }, ui.Tags(screen, "btnProduct_", 3));
            click("btnProductUp");
            Assert.Equal(new[] { "2001" }, ui.Tags(screen, "btnProduct_", 1));
            click("btnCatalog_3");
            Assert.Equal(new[] { "2030", "2031", "2032", "" }, ui.Tags(screen, "btnProduct_", 4));
            click("btnCatalogDown");
            Assert.Equal(new[] { "粽子", "礼盒", "" }, Enumerable.Range(1, 3).Select(i => ui.Invoke(() => ui.Find<Control>(screen, "btnCatalog_" + i).Text)));
            click("btnCatalog_1");
            Assert.Equal(new[] { "2033", "" }, ui.Tags(screen, "btnProduct_", 2));
        }

        /// <summary>Leaves the screen by <paramref name="button"/> after confirming <paramref name="question"/>; the host window shows again.</summary>
        public static void Leave(this ScreenDriver ui, Form screen, string button, string question)
        {
            ui.Click(ui.Find<Control>(screen, button));
            Assert.Contains(question, ui.Answer<NewMessageDialog>("确定"));
            ui.Wait(() => screen.IsDisposed, "the screen to close");
            ui.Form<PosCommons.Moudule.BaseMainForm>();
        }

        /// <summary>The rows of the view, each the values of <paramref name="fields"/> joined by ":".</summary>
        public static string[] Column(this ScreenDriver ui, GridView view, params string[] fields)
        {
            return ui.Invoke(() => Enumerable.Range(0, view.RowCount).Select(r => string.Join(":", fields.Select(f => Convert.ToString(view.GetRowCellValue(r, f))))).ToArray());
        }

        /// <summary>Focuses the document <paramref name="docId"/> in the header grid gcHeaderData of <paramref name="root"/>; returns its lines (the grid gcData).</summary>
        public static string[] FocusDocument(this ScreenDriver ui, Control root, string docId, params string[] fields)
        {
            GridView headers = ui.View(root, "gcHeaderData");
            int row = Array.IndexOf(ui.Column(headers, "DOC_ID"), docId);
            Assert.True(row >= 0, docId + " listed");
            ui.Invoke(() => headers.FocusedRowHandle = row);
            return ui.Column(ui.View(root, "gcData"), fields);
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

        /// <summary>Posts a document of today with one line to <paramref name="collection"/>/insert and returns its id.</summary>
        public static string PostDocument(this PosFixture pos, string collection, string line)
        {
            string docId = "T" + DateTime.Now.Ticks;
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.UploadString(pos.Url + "/api/system/pos/" + collection + "/insert", "{docId:'" + docId + "',productStoreId:'1001',productStoreIdTo:'F001',postingDate:'"
                    + DateTime.Today.ToString("yyyy-MM-dd") + "',docStatus:'0',printNum:'1',items:[" + line + "]}");
            }
            return docId;
        }

        /// <summary>What a ticket prints after its first rule: per line the product, its type and reason, its quantity and amount; then the totals.</summary>
        public static string[] Items(string ticket)
        {
            string[] lines = ticket.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
            return lines.Skip(Array.IndexOf(lines, "--------------------------------") + 1).ToArray();
        }

        /// <summary>The tickets printed so far, oldest first.</summary>
        public static string[] Tickets()
        {
            string folder = ScreenDriver.FilePath("PrinterFolder");
            return Directory.Exists(folder) ? Directory.GetFiles(folder).OrderBy(f => f).ToArray() : new string[0];
        }
    }
}
