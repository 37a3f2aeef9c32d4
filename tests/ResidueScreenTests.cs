using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using PosCommons.Model.DistributeModel;
using PosCommons.UI;
using Transfer;
using Xunit;

namespace tests
{
    /// <summary>The jobs of the residue (loss report) screens, started as the host example starts them.</summary>
    [Collection("pos")]
    public class ResidueScreenTests : IDisposable
    {
        private readonly PosFixture pos;
        private ScreenDriver ui;

        public ResidueScreenTests(PosFixture pos)
        {
            this.pos = pos;
            PosFixture.FreshDatabase();
        }

        public void Dispose()
        {
            if (ui != null) ui.Dispose();
        }

        private T Open<T>(string screen) where T : Form
        {
            ui = new ScreenDriver(() => PosHost.Program.Open(screen));
            return ui.Form<T>();
        }

        private void Click(Control root, string name)
        {
            ui.Click(ui.Find<Control>(root, name));
        }

        /// <summary>The product ids shown on the first <paramref name="count"/> product buttons ("" for an empty one).</summary>
        private string[] Products(Control root, int count)
        {
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(root, "proBtnPan1").btnList.Take(count).Select(b => b.Text.Split('\n').Last()).ToArray());
        }

        private string[] Texts(Control root, params string[] names)
        {
            return names.Select(n => ui.Invoke(() => ui.Find<Control>(root, n).Text)).ToArray();
        }

        private string[] Lines(GridView view, string field)
        {
            return ui.Invoke(() => Enumerable.Range(0, view.RowCount).Select(i => Convert.ToString(view.GetRowCellValue(i, field))).ToArray());
        }

        private NewOnLineProductStockTransfer OpenNew()
        {
            return Open<NewOnLineProductStockTransfer>("residue");
        }

        /// <summary>Adds 2001 (counted, 3), then 2030 (weighed, 0.850) of the 散称 category by their buttons.</summary>
        private void AddCountedAndWeighed(Control screen)
        {
            ui.Click(ui.ProductButton(screen, "2001"));
            ui.Count("3");
            Click(screen, "Category3");
            ui.Click(ui.ProductButton(screen, "2030"));
            ui.Weigh("0.850");
        }

        [Fact]
        public void NewScreenOpensWithTheStoresCategoriesAndAllItsProducts()
        {
            var screen = OpenNew();
            Assert.Equal(new[] { "面包", "蛋糕", "散称", "西点", "饮品", "月饼" }, Texts(screen, "Category1", "Category2", "Category3", "Category4", "Category5", "Category6"));
            Assert.Equal(Enumerable.Range(2001, 27).Select(i => i.ToString()), Products(screen, 27));
            Assert.Equal("牛角包\r\n2001", ui.Invoke(() => ui.ProductButton(screen, "2001").Text));
        }

        [Fact]
        public void NewScreenBrowsesACategoryAndPagesTheProducts()
        {
            var screen = OpenNew();
            var pages = ui.Find<ProductUpDownButton>(screen, "upDownButton1");
            ui.Click(pages.down);
            Assert.Equal(new[] { "2028", "2029", "2030", "2031", "2032", "2033", "" }, Products(screen, 7));
            ui.Click(pages.up);
            Assert.Equal(new[] { "2001" }, Products(screen, 1));
            Click(screen, "Category2");
            Assert.Equal(new[] { "2026", "2027", "2028", "2029", "" }, Products(screen, 5));
            ui.Click(ui.Find<ProductUpDownButton2>(screen, "productUpDownButton2").down);
            Assert.Equal(new[] { "粽子", "礼盒", "", "", "", "" }, Texts(screen, "Category1", "Category2", "Category3", "Category4", "Category5", "Category6"));
            Click(screen, "Category1");
            Assert.Equal(new[] { "2033", "" }, Products(screen, 2));
        }

        [Fact]
        public void NewScreenAddsResidueLinesByButtonAndKeypadCountedOrWeighed()
        {
            var screen = OpenNew();
            AddCountedAndWeighed(screen);
            Click(screen, "btnQuickInput");
            ui.Type(screen, "2003");
            Control code = ui.Find<Control>(screen, "txtProductId");
            ui.Wait(() => code.Text == "2003", "the code typed");
            Click(screen, "btnOK");
            ui.Count("2");
            GridView lines = ui.View(screen, "gcData");
            Assert.Equal(new[] { "2001", "2030", "2003" }, Lines(lines, "PRODUCT_ID"));
            Assert.Equal(new[] { "3", "0.850", "2" }, Lines(lines, "QUANTITY"));
            Assert.Equal(new[] { "16.50", "30.60000", "15.00" }, Lines(lines, "SALES_PRICE"));
            Assert.All(Lines(lines, "FAULT_TYPE_MEMO"), m => Assert.Equal("残渣退货", m));
            Assert.All(Lines(lines, "FAULT_TYPE_ID"), m => Assert.Equal("10005", m));
        }

        [Fact]
        public void NewScreenDeletesALineOrTheDocumentAndPagesTheLines()
        {
            var screen = OpenNew();
            for (int i = 0; i < 8; i++)
            {
                ui.Click(ui.ProductButton(screen, "200" + (i + 1)));
                ui.Count("1");
            }
            GridView lines = ui.View(screen, "gcData");
            ui.Tap(ui.Find<Control>(screen, "gcData"));
            Click(screen, "btnDataUP");
            Assert.Equal(0, ui.Invoke(() => lines.FocusedRowHandle));
            Click(screen, "btnDataDown");
            Assert.Equal(6, ui.Invoke(() => lines.FocusedRowHandle));
            ui.Do(() => lines.ClickCellButton(6, "删除"));
            Assert.Contains("您确认要删除[2007]吗?", ui.Answer<NewMessageDialog>("确定"));
            Assert.Equal(new[] { "2001", "2002", "2003", "2004", "2005", "2006", "2008" }, Lines(lines, "PRODUCT_ID"));
            Click(screen, "btnDeleteAll");
            ui.Answer<NewMessageDialog>("确定");
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
            Assert.Null(screen.items);
        }

        [Fact]
        public void NewScreenPostsTheLossReportPrintsItAndClearsTheLines()
        {
            var screen = OpenNew();
            AddCountedAndWeighed(screen);
            string[] before = pos.TodaysDocuments("residue");
            int printed = ScreenSteps.Tickets().Length;
            Click(screen, "btnComplete");
            ui.Form<TipsDialog>("残渣报损，添加成功！");
            string docId = pos.TodaysDocuments("residue").Except(before).Single();
            JToken[] posted = pos.Get("residue/selectItems?docId=" + docId)["data"].ToArray();
            Assert.Equal(new[] { "2001:3", "2030:0.850" }, posted.Select(l => l["productId"] + ":" + l["quantity"]));
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Skip(printed).Single());
            Assert.Contains("门店残渣报损单", ticket);
            Assert.Contains("单号：" + docId, ticket);
            Assert.Equal(0, ui.Invoke(() => ui.View(screen, "gcData").RowCount));
        }

        [Fact]
        public void NewScreenQueryListsTheDaysReportsWithTheFocusedOnesLines()
        {
            string docId = pos.PostResidue();
            var screen = OpenNew();
            Click(screen, "btnQuery");
            var query = ui.Form<NewOnLineProductStockTransferQuery>();
            GridView headers = ui.View(query, "gcHeaderData");
            int row = Array.IndexOf(Lines(headers, "DOC_ID"), docId);
            Assert.True(row >= 0);
            ui.Invoke(() => headers.FocusedRowHandle = row);
            GridView lines = ui.View(query, "gcData");
            Assert.Equal(new[] { "全麦吐司\r\n2002" }, Lines(lines, "MERGE").Select(m => m.Replace(Environment.NewLine, "\r\n")));
            Assert.Equal(new[] { "4:26.00:残渣退货" }, Enumerable.Range(0, 1).Select(i => ui.Invoke(() => lines.GetRowCellValue(i, "QUANTITY") + ":" + lines.GetRowCellValue(i, "SALES_PRICE") + ":" + lines.GetRowCellValue(i, "FAULT_TYPE_MEMO"))));
            Click(query, "btnBackHome");
            ui.Wait(() => query.IsDisposed || !query.Visible, "the query to close");
            Assert.True(ui.Invoke(() => screen.Visible));
        }

        [Fact]
        public void NewScreenIsLeftForTheHostWindow()
        {
            var screen = OpenNew();
            Click(screen, "btnBackHome");
            Assert.Contains("退出后未完成残渣退货数据将会清空！", ui.Answer<NewMessageDialog>("确定"));
            ui.Wait(() => screen.IsDisposed, "the screen to close");
            ui.Form<PosCommons.Moudule.BaseMainForm>();
        }

        private OnLineProductStockTransfer OpenOld()
        {
            return Open<OnLineProductStockTransfer>("residue-old");
        }

        /// <summary>Opens the older screen's query panel and focuses the document <paramref name="docId"/>; returns its lines.</summary>
        private GridView QueryOld(OnLineProductStockTransfer screen, string docId)
        {
            Click(screen, "btnQuery");
            GridView headers = ui.View(screen, "gcHeaderData");
            int row = Array.IndexOf(Lines(headers, "DOC_ID"), docId);
            Assert.True(row >= 0, docId + " listed");
            ui.Invoke(() => headers.FocusedRowHandle = row);
            return ui.View(screen, "gcData");
        }

        [Fact]
        public void OldScreenOpensWithThePostingDateCategoriesAndTheFirstCategorysProducts()
        {
            var screen = OpenOld();
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Texts(screen, "label2")[0]);
            Assert.Equal(new[] { "面包", "蛋糕", "散称", "西点", "饮品", "月饼" }, Texts(screen, "btnCatalog_1", "btnCatalog_2", "btnCatalog_3", "btnCatalog_4", "btnCatalog_5", "btnCatalog_6"));
            Assert.Equal(Enumerable.Range(2001, 23).Select(i => i.ToString()), ui.Tags(screen, "btnProduct_", 23));
        }

        [Fact]
        public void OldScreenBrowsesACategoryAndPagesTheProducts()
        {
            var screen = OpenOld();
            Click(screen, "btnProductDown");
            Assert.Equal(new[] { "2024", "2025", "" }, ui.Tags(screen, "btnProduct_", 3));
            Click(screen, "btnProductUp");
            Assert.Equal(new[] { "2001" }, ui.Tags(screen, "btnProduct_", 1));
            Click(screen, "btnCatalog_3");
            Assert.Equal(new[] { "2030", "2031", "2032", "" }, ui.Tags(screen, "btnProduct_", 4));
            Click(screen, "btnCatalogDown");
            Assert.Equal(new[] { "粽子", "礼盒", "" }, Texts(screen, "btnCatalog_1", "btnCatalog_2", "btnCatalog_3"));
            Click(screen, "btnCatalog_1");
            Assert.Equal(new[] { "2033", "" }, ui.Tags(screen, "btnProduct_", 2));
        }

        [Fact]
        public void OldScreenAddsResidueLinesByButtonAndKeypadCountedOrWeighed()
        {
            var screen = OpenOld();
            ui.Click(ui.TaggedProduct(screen, "2001"));
            ui.Count("3");
            Click(screen, "btnCatalog_3");
            ui.Click(ui.TaggedProduct(screen, "2030"));
            ui.Weigh("0.850");
            Click(screen, "btnQuickInput");
            ui.Type(screen, "2003");
            Control code = ui.Find<Control>(screen, "txtProductId");
            ui.Wait(() => code.Text == "2003", "the code typed");
            Click(screen, "btnOK");
            ui.Count("2");
            GridView lines = ui.View(screen, "gcData");
            Assert.Equal(new[] { "2001", "2030", "2003" }, Lines(lines, "PRODUCT_ID"));
            Assert.Equal(new[] { "3", "0.850", "2" }, Lines(lines, "QUANTITY"));
            Assert.All(Lines(lines, "FAULT_TYPE_MEMO"), m => Assert.Equal("残渣退货", m));
            Assert.All(Lines(lines, "FAULT_TYPE_ID"), m => Assert.Equal("10005", m));
        }

        [Fact]
        public void OldScreenDeletesALineOrTheDocumentAndPagesTheLines()
        {
            var screen = OpenOld();
            for (int i = 0; i < 8; i++)
            {
                ui.Click(ui.TaggedProduct(screen, "200" + (i + 1)));
                ui.Count("1");
            }
            GridView lines = ui.View(screen, "gcData");
            ui.Tap(ui.Find<Control>(screen, "gcData"));
            Click(screen, "btnDataUP");
            Assert.Equal(6, ui.Invoke(() => lines.FocusedRowHandle));
            Click(screen, "btnDataUP");
            Assert.Equal(0, ui.Invoke(() => lines.FocusedRowHandle));
            Click(screen, "btnDataDown");
            Assert.Equal(6, ui.Invoke(() => lines.FocusedRowHandle));
            Click(screen, "btnDeleteProduct");
            Assert.Contains("您确认要删除[2007]吗?", ui.Answer<NewMessageDialog>("确定"));
            Assert.Equal(new[] { "2001", "2002", "2003", "2004", "2005", "2006", "2008" }, Lines(lines, "PRODUCT_ID"));
            Click(screen, "btnDeleteAll");
            ui.Answer<NewMessageDialog>("确定");
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        [Fact]
        public void OldScreenPostsTheLossReportPrintsItAndClearsTheLines()
        {
            var screen = OpenOld();
            ui.Click(ui.TaggedProduct(screen, "2001"));
            ui.Count("3");
            string[] before = pos.TodaysDocuments("residue");
            int printed = ScreenSteps.Tickets().Length;
            Click(screen, "btnComplete");
            ui.Form<TipsDialog>("残渣报损，添加成功！");
            string docId = pos.TodaysDocuments("residue").Except(before).Single();
            Assert.Equal(new[] { "2001:3" }, pos.Get("residue/selectItems?docId=" + docId)["data"].Select(l => l["productId"] + ":" + l["quantity"]));
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Skip(printed).Single());
            Assert.Contains("单号：" + docId, ticket);
            Assert.Contains("牛角包 2001", ticket);
            Assert.Equal(0, ui.Invoke(() => ui.View(screen, "gcData").RowCount));
        }

        [Fact]
        public void OldScreenQueryPanelListsTheRangesReportsWithTheFocusedOnesLinesAndGoesBackToEntry()
        {
            string docId = pos.PostResidue();
            var screen = OpenOld();
            GridView lines = QueryOld(screen, docId);
            Assert.Equal(new[] { "2002:4:26.00:残渣退货" }, Enumerable.Range(0, 1).Select(i => ui.Invoke(() => lines.GetRowCellValue(i, "PRODUCT_ID") + ":" + lines.GetRowCellValue(i, "QUANTITY") + ":" + lines.GetRowCellValue(i, "SALES_PRICE") + ":" + lines.GetRowCellValue(i, "FAULT_TYPE_MEMO"))));
            GridView headers = ui.View(screen, "gcHeaderData");
            ui.Invoke(() => ((DevExpress.XtraEditors.DateEdit)ui.Find<Control>(screen, "deStartDate")).EditValue = DateTime.Today.AddDays(-1));
            ui.Invoke(() => ((DevExpress.XtraEditors.DateEdit)ui.Find<Control>(screen, "deEndDate")).EditValue = DateTime.Today.AddDays(-1));
            Assert.DoesNotContain(docId, Lines(headers, "DOC_ID"));
            Click(screen, "btn_order");
            Assert.False(ui.Invoke(() => ui.Find<Control>(screen, "panel_query").Visible));
            Assert.True(ui.Invoke(() => ui.Find<Control>(screen, "panel_product_catalog").Visible));
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        [Fact]
        public void OldScreenReprintsTheFocusedReport()
        {
            string docId = pos.PostResidue();
            var screen = OpenOld();
            QueryOld(screen, docId);
            int printed = ScreenSteps.Tickets().Length;
            Click(screen, "btnDataSave");
            Assert.Contains("确认要重打小票吗?", ui.Answer<NewMessageDialog>("是"));
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Skip(printed).Single());
            Assert.Contains("单号：" + docId, ticket);
            Assert.Contains("全麦吐司 2002", ticket);
        }

        [Fact]
        public void OldScreenIsLeftForTheHostWindow()
        {
            var screen = OpenOld();
            Click(screen, "btnBackHome");
            Assert.Contains("是否退出[门店报损]界面?", ui.Answer<NewMessageDialog>("确定"));
            ui.Wait(() => screen.IsDisposed, "the screen to close");
            ui.Form<PosCommons.Moudule.BaseMainForm>();
        }
    }
}
