/*
 * Drives the host program's two residue loss-report screens through a ScreenDriver and checks what
 * they display, what they post to the back end and what they print. Each test instance calls
 * FreshDatabase, opens one screen by name through Open and works it with shared helpers: AddLines
 * and AddByButtonAndKeypad enter lines, EditLines pages and deletes them, and Save and
 * SaveWithQuotesAndNoStoreRow post a report and read it back through the PosFixture. Changes are
 * found by comparing the fixture's document list and the printed ticket files before and after an
 * action. The helpers take the screen and the control names that differ between the two screens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.Database;
using PosCommons.Model.DistributeModel;
using PosCommons.UI;
using Transfer;
using Xunit;

namespace tests
{
    /// <summary>
    /// The jobs of the residue (loss report) screens, the new one (NewOnLineProductStockTransfer) and
    /// the older one (OnLineProductStockTransfer), opened as the host example opens them.
    /// </summary>
    [Collection("pos")]
    public class ResidueScreenTests : IDisposable
    {
        /// <summary>
        /// Shared by the tests of the pos collection; reads and writes documents on the back end
        /// through TodaysDocuments, PostDocument and Get.
        /// </summary>
        private readonly PosFixture pos;
        /// <summary>
        /// Set by Open, so it stays null in a test that opens no screen; Dispose checks for that.
        /// </summary>
        private ScreenDriver ui;

        /// <summary>
        /// xUnit injects the collection's fixture and builds a new instance per test, so
        /// FreshDatabase is called before every test, and tests of the pos collection do not run at
        /// the same time.
        /// </summary>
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
            // The screen is opened by name through the host's entry point, handed to the driver as
            // a delegate; Form<T> then returns the open form of that type.
            ui = new ScreenDriver(() => PosHost.Program.Open(screen));
            return ui.Form<T>();
        }

        private NewOnLineProductStockTransfer OpenNew()
        {
            return Open<NewOnLineProductStockTransfer>("residue");
        }

        private OnLineProductStockTransfer OpenOld()
        {
            return Open<OnLineProductStockTransfer>("residue-old");
        }

        private void Click(Control root, string name)
        {
            ui.Click(ui.Find<Control>(root, name));
        }

        private string[] Texts(Control root, string prefix, int count)
        {
            // Controls are numbered from 1: prefix Category and count 6 read Category1 to
            // Category6, each through ui.Invoke like every other control access here.
            return Enumerable.Range(1, count).Select(i => ui.Invoke(() => ui.Find<Control>(root, prefix + i).Text)).ToArray();
        }

        /// <summary>The product ids shown on the new screen's first <paramref name="count"/> product buttons ("" for an empty one).</summary>
        private string[] Products(Control root, int count)
        {
            // A button's text is the name and the id on separate lines, so the last piece after
            // splitting on a line feed is the id: 牛角包\r\n2001 gives 2001, and an empty button
            // gives an empty string.
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(root, "proBtnPan1").btnList.Take(count).Select(b => b.Text.Split('\n').Last()).ToArray());
        }

        /// <summary>Adds a line of 1 of each product by its button; returns the lines.</summary>
        private GridView AddLines(Control screen, params string[] productIds)
        {
            foreach (string id in productIds)
            {
                // Each product gets one click and a count of 1; the grid is read only after all
                // lines are in.
                ui.Click(ui.Product(screen, id));
                ui.Count("1");
            }
            return ui.View(screen, "gcData");
        }

        /// <summary>
        /// Adds 2001 by its button (counted, 3), 2030 of the 散称 category by its button (weighed,
        /// 0.850) and 2003 on the keypad (counted, 2); each line is of the residue type. Returns the lines.
        /// </summary>
        private GridView AddByButtonAndKeypad(Control screen, string weighedCategory)
        {
            ui.Click(ui.Product(screen, "2001"));
            ui.Count("3");
            // The weighed product is reached through its category button, whose control name
            // differs between the screens (Category3 or btnCatalog_3).
            Click(screen, weighedCategory);
            ui.Click(ui.Product(screen, "2030"));
            ui.Weigh("0.850");
            Click(screen, "btnQuickInput");
            ui.Type(screen, "2003");
            Control code = ui.Find<Control>(screen, "txtProductId");
            // Waits for the typed code to reach txtProductId so btnOK is not clicked before the
            // keypad input has landed.
            ui.Wait(() => code.Text == "2003", "the code typed");
            Click(screen, "btnOK");
            ui.Count("2");
            GridView lines = ui.View(screen, "gcData");
            // Each row reads as product and quantity joined by ':'; the weighed line keeps three
            // decimals.
            Assert.Equal(new[] { "2001:3", "2030:0.850", "2003:2" }, ui.Column(lines, "PRODUCT_ID", "QUANTITY"));
            Assert.All(ui.Column(lines, "FAULT_TYPE_ID", "FAULT_TYPE_MEMO"), t => Assert.Equal("10005:残渣退货", t));
            return lines;
        }

        /// <summary>
        /// With 8 lines (the last focused), the grid touched, 明细上翻 twice and 明细下翻 once focus the
        /// rows <paramref name="focusedAfterUpUpDown"/>; then <paramref name="deleteFocused"/> deletes
        /// the focused line (2007) once confirmed, and 删除单据 the whole document.
        /// </summary>
        private void EditLines(Control screen, int[] focusedAfterUpUpDown, Action<GridView> deleteFocused)
        {
            GridView lines = AddLines(screen, "2001", "2002", "2003", "2004", "2005", "2006", "2007", "2008");
            ui.Tap(ui.Find<Control>(screen, "gcData"));
            string[] pages = { "btnDataUP", "btnDataUP", "btnDataDown" };
            // Starting from the last row, handle 7, the page buttons are pressed in turn and the
            // focused row is checked after each; both screens expect 6, 0 and 6.
            for (int i = 0; i < pages.Length; i++)
            {
                Click(screen, pages[i]);
                Assert.Equal(focusedAfterUpUpDown[i], ui.Invoke(() => lines.FocusedRowHandle));
            }
            deleteFocused(lines);
            // Row handles start at 0, so handle 6 is the seventh line, 2007, which the
            // confirmation names; answering 确定 carries out the delete.
            Assert.Contains("您确认要删除[2007]吗?", ui.Answer<NewMessageDialog>("确定"));
            Assert.Equal(new[] { "2001", "2002", "2003", "2004", "2005", "2006", "2008" }, ui.Column(lines, "PRODUCT_ID"));
            Click(screen, "btnDeleteAll");
            ui.Answer<NewMessageDialog>("确定");
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        /// <summary>Saves the lines 2001 and 2002: the back end holds the new report with them, its ticket is printed, the grid is empty; returns its id.</summary>
        private string Save(Control screen)
        {
            GridView lines = AddLines(screen, "2001", "2002");
            // Documents already there are noted, so the new report can be found as the one id
            // added by the save.
            string[] before = pos.TodaysDocuments("residue");
            // Tickets are counted before the save; Skip(printed).Single() below then requires
            // exactly one new ticket file.
            int printed = ScreenSteps.Tickets().Length;
            Click(screen, "btnComplete");
            ui.Form<TipsDialog>("残渣报损，添加成功！");
            // Single fails if the save posted no report or more than one.
            string docId = pos.TodaysDocuments("residue").Except(before).Single();
            Assert.Equal(new[] { "2001:1", "2002:1" }, pos.Get("residue/selectItems?docId=" + docId)["data"].Select(l => l["productId"] + ":" + l["quantity"]));
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Skip(printed).Single());
            Assert.Contains("门店残渣报损单", ticket);
            Assert.Contains("单号：" + docId, ticket);
            Assert.Contains("牛角包 2001", ticket);
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
            return docId;
        }

        /// <summary>
        /// Saves 2001 named with quotes after the store's local row is gone: the report is posted
        /// with the name, and its line leaves the grid although no ticket can be printed.
        /// </summary>
        private void SaveWithQuotesAndNoStoreRow(Control screen, Func<List<DeliveryItemDtlModel>> items)
        {
            GridView lines = AddLines(screen, "2001");
            // A name holding a double quote and a backslash, which must reach the back end
            // unchanged.
            string name = "牛角包 \"大\" \\";
            // Changing the name on the screen's first item through ui.Invoke makes it the name the
            // save posts.
            ui.Invoke(() => items()[0].PRODUCT_NAME = name);
            // Removing every PRODUCT_STORE row makes the store lookup fail during the save.
            new DataBase().update("DELETE FROM PRODUCT_STORE");
            string[] before = pos.TodaysDocuments("residue");
            Click(screen, "btnComplete");
            ui.Form<TipsDialog>("门店名称获取失败");
            string docId = pos.TodaysDocuments("residue").Except(before).Single();
            // The stored name equals the one set, quotes and backslash included.
            Assert.Equal(name, (string)pos.Get("residue/selectItems?docId=" + docId)["data"].Single()["productName"]);
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        /// <summary>The fields of a residue line that the tests compare.</summary>
        private static readonly string[] ResidueLine = { "PRODUCT_ID", "QUANTITY", "SALES_PRICE", "FAULT_TYPE_MEMO" };

        /// <summary>The line of the residue documents that the tests post.</summary>
        private const string Residue = "{productId:'2002',productName:'全麦吐司',price:'6.50',quantity:'4',unit:'OTH_ea'}";

        [Fact]
        public void NewScreenOpensWithTheStoresCategoriesAndAllItsProducts()
        {
            var screen = OpenNew();
            Assert.Equal(new[] { "面包", "蛋糕", "散称", "西点", "饮品", "月饼" }, Texts(screen, "Category", 6));
            // The first page holds 27 buttons, 2001 to 2027, across all categories.
            Assert.Equal(Enumerable.Range(2001, 27).Select(i => i.ToString()), Products(screen, 27));
            Assert.Equal("牛角包\r\n2001", ui.Invoke(() => ui.Product(screen, "2001").Text));
        }

        [Fact]
        public void NewScreenBrowsesCategoriesAndPagesThemAndTheProducts()
        {
            var screen = OpenNew();
            var pages = ui.Find<ProductUpDownButton>(screen, "upDownButton1");
            ui.Click(pages.down);
            // The second page holds the six remaining products, 2028 to 2033, and then an empty
            // button.
            Assert.Equal(new[] { "2028", "2029", "2030", "2031", "2032", "2033", "" }, Products(screen, 7));
            ui.Click(pages.up);
            Assert.Equal(new[] { "2001" }, Products(screen, 1));
            Click(screen, "Category2");
            Assert.Equal(new[] { "2026", "2027", "2028", "2029", "" }, Products(screen, 5));
            ui.Click(ui.Find<ProductUpDownButton2>(screen, "productUpDownButton2").down);
            // Paging the categories down shows two more categories followed by empty slots;
            // Category1 of that page holds only 2033.
            Assert.Equal(new[] { "粽子", "礼盒", "", "", "", "" }, Texts(screen, "Category", 6));
            Click(screen, "Category1");
            Assert.Equal(new[] { "2033", "" }, Products(screen, 2));
        }

        [Fact]
        public void NewScreenAddsResidueLinesByButtonAndKeypadCountedOrWeighed()
        {
            var screen = OpenNew();
            GridView lines = AddByButtonAndKeypad(screen, "Category3");
            // Amounts are price times quantity: 2001 at 5.50 times 3 gives 16.50; the weighed line
            // keeps five decimals.
            Assert.Equal(new[] { "16.50", "30.60000", "15.00" }, ui.Column(lines, "SALES_PRICE"));
        }

        [Fact]
        public void NewScreenDeletesALineOrTheDocumentAndPagesTheLines()
        {
            var screen = OpenNew();
            // The new screen deletes through the 删除 button in the focused row's cell.
            EditLines(screen, new[] { 6, 0, 6 }, lines => ui.Do(() => lines.ClickCellButton(lines.FocusedRowHandle, "删除")));
            // After the whole document is deleted, the new screen's items list is null.
            Assert.Null(screen.items);
        }

        [Fact]
        public void NewScreenPostsTheLossReportPrintsItAndClearsTheLines()
        {
            Save(OpenNew());
        }

        [Fact]
        public void NewScreenPostsANameWithQuotesAndDropsPostedLinesWhenTheStoreLookupFails()
        {
            NewOnLineProductStockTransfer screen = OpenNew();
            SaveWithQuotesAndNoStoreRow(screen, () => screen.items);
        }

        [Fact]
        public void NewScreenQueryListsTheDaysReportsWithTheFocusedOnesLines()
        {
            // The report is posted before the screen opens, so the query already lists it.
            string docId = pos.PostDocument("residue", Residue);
            var screen = OpenNew();
            Click(screen, "btnQuery");
            var query = ui.Form<NewOnLineProductStockTransferQuery>();
            // The line reads product, quantity, amount and type: 4 at 6.50 gives 26.00.
            Assert.Equal(new[] { "2002:4:26.00:残渣退货" }, ui.FocusDocument(query, docId, ResidueLine));
            Assert.Equal(new[] { "全麦吐司" + Environment.NewLine + "2002" }, ui.Column(ui.View(query, "gcData"), "MERGE"));
            Click(query, "btnBackHome");
            // The query may be disposed or only hidden; either counts as closed.
            ui.Wait(() => query.IsDisposed || !query.Visible, "the query to close");
            Assert.True(ui.Invoke(() => screen.Visible));
        }

        [Fact]
        public void NewScreenIsLeftForTheHostWindow()
        {
            var screen = OpenNew();
            ui.Leave(screen, "btnBackHome", "退出后未完成残渣退货数据将会清空！");
        }

        [Fact]
        public void OldScreenOpensWithThePostingDateCategoriesAndTheFirstCategorysProducts()
        {
            var screen = OpenOld();
            ui.OlderScreenOpened(screen);
        }

        [Fact]
        public void OldScreenBrowsesCategoriesAndPagesThemAndTheProducts()
        {
            var screen = OpenOld();
            ui.OlderScreenBrowsed(screen);
        }

        [Fact]
        public void OldScreenAddsResidueLinesByButtonAndKeypadCountedOrWeighed()
        {
            // The older screen's category button for the weighed product is btnCatalog_3; its
            // amounts are not compared.
            AddByButtonAndKeypad(OpenOld(), "btnCatalog_3");
        }

        [Fact]
        public void OldScreenDeletesALineOrTheDocumentAndPagesTheLines()
        {
            // The older screen deletes through btnDeleteProduct on the form holding the grid, not
            // through a cell button.
            EditLines(OpenOld(), new[] { 6, 0, 6 }, lines => Click(lines.GridControl.FindForm(), "btnDeleteProduct"));
        }

        [Fact]
        public void OldScreenPostsTheLossReportPrintsItAndClearsTheLines()
        {
            Save(OpenOld());
        }

        [Fact]
        public void OldScreenPostsANameWithQuotesAndDropsPostedLinesWhenTheStoreLookupFails()
        {
            OnLineProductStockTransfer screen = OpenOld();
            SaveWithQuotesAndNoStoreRow(screen, () => screen.items);
        }

        [Fact]
        public void OldScreenQueryPanelListsTheRangesReportsWithTheFocusedOnesLinesAndGoesBackToEntry()
        {
            string docId = pos.PostDocument("residue", Residue);
            var screen = OpenOld();
            Click(screen, "btnQuery");
            Assert.Equal(new[] { "2002:4:26.00:残渣退货" }, ui.FocusDocument(screen, docId, ResidueLine));
            // Setting both dates to yesterday narrows the query to a range that excludes today's
            // report.
            ui.Invoke(() => ((DateEdit)ui.Find<Control>(screen, "deStartDate")).EditValue = DateTime.Today.AddDays(-1));
            ui.Invoke(() => ((DateEdit)ui.Find<Control>(screen, "deEndDate")).EditValue = DateTime.Today.AddDays(-1));
            Assert.DoesNotContain(docId, ui.Column(ui.View(screen, "gcHeaderData"), "DOC_ID"));
            // btn_order leaves the query panel for the catalogue and an empty line grid.
            Click(screen, "btn_order");
            Assert.False(ui.Invoke(() => ui.Find<Control>(screen, "panel_query").Visible));
            Assert.True(ui.Invoke(() => ui.Find<Control>(screen, "panel_product_catalog").Visible));
            Assert.Equal(0, ui.Invoke(() => ui.View(screen, "gcData").RowCount));
        }

        [Fact]
        public void OldScreenReprintsTheFocusedReportWithTheAmountsOfItsFirstTicket()
        {
            var screen = OpenOld();
            // Save prints the first ticket, the one whose lines the reprint must repeat.
            string docId = Save(screen);
            string first = File.ReadAllText(ScreenSteps.Tickets().Last());
            // A report posted with no line content, used below to check that a reprint of it
            // prints nothing.
            string empty = pos.PostDocument("residue", "");
            Click(screen, "btnQuery");
            ui.FocusDocument(screen, docId, ResidueLine);
            int printed = ScreenSteps.Tickets().Length;
            Click(screen, "btnDataSave");
            Assert.Contains("确认要重打小票吗?", ui.Answer<NewMessageDialog>("是"));
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Skip(printed).Single());
            Assert.Contains("单号：" + docId, ticket);
            // Names, quantities, amounts (5.50 and 6.50) and totals as first printed.
            Assert.Equal(ScreenSteps.Items(first), ScreenSteps.Items(ticket));

            // A report without lines reprints nothing, not the lines focused before it.
            ui.FocusDocument(screen, empty, ResidueLine);
            Click(screen, "btnDataSave");
            ui.Answer<NewMessageDialog>("是");
            ui.Form<TipsDialog>("无法重打小票");
            // Only the first reprint added a ticket: with n tickets before it, there are n + 1
            // after both attempts.
            Assert.Equal(printed + 1, ScreenSteps.Tickets().Length);
        }

        [Fact]
        public void OldScreenIsLeftForTheHostWindow()
        {
            var screen = OpenOld();
            ui.Leave(screen, "btnBackHome", "是否退出[门店报损]界面?");
        }
    }
}
