using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PosCommons.Database;
using PosCommons.UI;
using Transfer;
using Xunit;

namespace tests
{
    /// <summary>
    /// The jobs of the older factory-return screen (OnLineProductReturnTransfer), opened as the host
    /// example opens it, for the factory F001 and its catalogue FC001; its type and reason dialog is
    /// NewOnLineRetreatType. The store is new, so its posting date is today.
    /// </summary>
    [Collection("pos")]
    public class OlderReturnScreenTests : IDisposable
    {
        /// <summary>The fields of a return line that the tests compare.</summary>
        private static readonly string[] Line = { "PRODUCT_ID", "QUANTITY", "FAULT_TYPE_ID", "FAULT_TYPE_MEMO", "REASON_ID", "REASON_STR" };

        private readonly PosFixture pos;
        private readonly ScreenDriver ui;
        private readonly OnLineProductReturnTransfer screen;
        private readonly GridView lines;

        public OlderReturnScreenTests(PosFixture pos)
        {
            this.pos = pos;
            PosFixture.FreshDatabase();
            // The driver opens the host's "return-old" entry and owns the window; Dispose closes
            // it so the next test opens a fresh screen.
            ui = new ScreenDriver(() => PosHost.Program.Open("return-old"));
            screen = ui.Form<OnLineProductReturnTransfer>();
            lines = ui.View(screen, "gcData");
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        private void Click(string name)
        {
            ui.Click(ui.Find<Control>(screen, name));
        }

        /// <summary>Confirms the focused type and reason of the open type dialog; returns what the confirmation asked.</summary>
        private string ChooseType()
        {
            // Accepts the type and reason that are focused when the dialog opens; the text of the
            // follow-up question is returned so callers can check which type and reason it names.
            ui.Press<NewOnLineRetreatType>("确定");
            string asked = ui.Answer<NewMessageDialog>("是");
            // Waits for the dialog to close so the next click reaches the screen and not the
            // dialog.
            ui.Wait(() => ui.OpenForms().All(f => !(f is NewOnLineRetreatType)), "the type dialog to close");
            return asked;
        }

        /// <summary>Adds a line of <paramref name="quantity"/> of a counted product by its button, with the first type and reason.</summary>
        private void AddLine(string productId, string quantity)
        {
            ui.Click(ui.Product(screen, productId));
            ChooseType();
            ui.Count(quantity);
        }

        [Fact]
        public void OpensWithThePostingDateCategoriesAndTheFirstCategorysProducts()
        {
            ui.OlderScreenOpened(screen);
        }

        [Fact]
        public void BrowsesCategoriesAndPagesThemAndTheFactorysProducts()
        {
            ui.OlderScreenBrowsed(screen);
        }

        [Fact]
        public void AddsALineByButtonWithTheChosenTypeAndReasonCountedOrWeighedOncePerProduct()
        {
            ui.Click(ui.Product(screen, "2001"));
            // The question names the first type and reason, 质量问题 and 发霉变质.
            Assert.Contains("退货类型：【质量问题】\n退货原因：【发霉变质】", ChooseType());
            ui.Count("2");
            Click("btnCatalog_3");
            ui.Click(ui.Product(screen, "2030"));
            ChooseType();
            // 2030 is on catalogue 3 and is weighed, so its quantity is the scale reading 0.850
            // rather than a count.
            ui.Weigh("0.850");
            // Each entry is the six Line fields of one row joined by colons.
            Assert.Equal(new[] { "2001:2:10001:质量问题:ZL01:发霉变质", "2030:0.850:10001:质量问题:ZL01:发霉变质" }, ui.Column(lines, Line));
            Click("btnCatalog_1");
            ui.Click(ui.Product(screen, "2001"));
            // Clicking a product already in the lines shows a tip and adds nothing, so the count
            // stays at 2.
            ui.Form<TipsDialog>("已存在该退货商品");
            Assert.Equal(2, ui.Invoke(() => lines.RowCount));
        }

        [Fact]
        public void AddsALineOfAProductCodeTypedOnTheKeypad()
        {
            Click("btnQuickInput");
            ui.Type(screen, "2003");
            Control code = ui.Find<Control>(screen, "txtProductId");
            // Typing is asynchronous; OK is pressed only once the code box holds the whole code.
            ui.Wait(() => code.Text == "2003", "the code typed");
            Click("btnOK");
            ChooseType();
            ui.Count("2");
            // A line added from the keypad ends with an empty REASON_STR, unlike lines added by
            // button.
            Assert.Equal(new[] { "2003:2:10001:质量问题:ZL01:" }, ui.Column(lines, Line));
            // The same product again is refused, as by its button.
            ui.Activate(screen);
            ui.Wait(() => code.Focused, "the code box to have the focus");
            ui.Type(screen, "2003");
            ui.Wait(() => code.Text == "2003", "the code typed again");
            Click("btnOK");
            ui.Form<TipsDialog>("已存在该退货商品");
            Assert.Equal(1, ui.Invoke(() => lines.RowCount));
        }

        [Fact]
        public void DeletesALineOrTheDocument()
        {
            AddLine("2001", "1");
            AddLine("2002", "1");
            Click("btnDeleteProduct");
            // Delete removes the focused line, which is the last one added, 2002.
            Assert.Contains("您确认要删除[2002]吗?", ui.Answer<NewMessageDialog>("确定"));
            Assert.Equal(new[] { "2001" }, ui.Column(lines, "PRODUCT_ID"));
            Click("btnDeleteAll");
            Assert.Contains("您确认要删除当前单据吗?", ui.Answer<NewMessageDialog>("确定"));
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        /// <summary>Completes the return of 2 of <paramref name="productId"/> (质量问题 发霉变质); returns its id.</summary>
        private string Complete(string productId)
        {
            AddLine(productId, "2");
            // This snapshot lets Except leave exactly the new document; Single fails if none or
            // several appeared.
            string[] before = pos.TodaysDocuments("returnGoods");
            Click("btnComplete");
            string asked = ui.Answer<NewMessageDialog>("确定");
            ui.Form<TipsDialog>("添加成功！");
            string docId = pos.TodaysDocuments("returnGoods").Except(before).Single();
            Assert.Contains("门店退货申请为：\n" + docId, asked);
            return docId;
        }

        [Fact]
        public void PostsTheReturnToTheFactoryPrintsItAndClearsTheLines()
        {
            // The count before posting lets Skip(printed).Single pick exactly this return's
            // ticket.
            int printed = ScreenSteps.Tickets().Length;
            string docId = Complete("2005");
            // The posted line carries the type and reason names as attname1 and attname2 and goes
            // to facility F001R.
            Assert.Equal(new[] { "2005:2:质量问题:发霉变质:F001R" }, pos.Get("returnGoods/selectItems?docId=" + docId)["data"]
                .Select(l => l["productId"] + ":" + l["quantity"] + ":" + l["attname1"] + ":" + l["attname2"] + ":" + l["facilityIdTo"]));
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Skip(printed).Single());
            Assert.Contains("门店退货申请单", ticket);
            Assert.Contains("单号：" + docId, ticket);
            Assert.Contains("打印次数：1", ticket);
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        [Fact]
        public void PostsANameWithQuotesAndDropsPostedLinesWhenTheStoreLookupFails()
        {
            AddLine("2018", "1");
            string name = "黑麦面包 \"大\" \\";
            // A name with a quote and a backslash is set on the line directly, to check that it
            // survives the posting unchanged.
            ui.Invoke(() => screen.items[0].PRODUCT_NAME = name);
            // Emptying the store table makes the store name lookup fail after the document is
            // posted.
            new DataBase().update("DELETE FROM PRODUCT_STORE");
            string[] before = pos.TodaysDocuments("returnGoods");
            Click("btnComplete");
            ui.Answer<NewMessageDialog>("确定");
            ui.Form<TipsDialog>("门店名称获取失败");
            string docId = pos.TodaysDocuments("returnGoods").Except(before).Single();
            Assert.Equal(name, (string)pos.Get("returnGoods/selectItems?docId=" + docId)["data"].Single()["productName"]);
            // The lines are cleared even though the tip reports the failure.
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        /// <summary>Posts a return of 2010 (3, 质量问题 含有异物) to the factory and opens the query panel on it.</summary>
        private string Query()
        {
            // Posted straight to the back end, bypassing the screen; the line uses reason ZL02,
            // not the screen's default.
            string docId = pos.PostDocument("returnGoods", "{lineNo:'1',productId:'2010',productName:'火腿面包',price:'9.50',quantity:'3',faultTypeId:'10001',reasonId:'ZL02',facilityId:'1001WH',facilityIdTo:'F001R',primaryUnit:'OTH_ea'}");
            Click("btnQuery");
            // FocusDocument focuses the document in the header grid and returns the lines shown
            // for it.
            Assert.Equal(new[] { "2010:3:质量问题:含有异物" }, ui.FocusDocument(screen, docId, "PRODUCT_ID", "QUANTITY", "FAULT_TYPE_MEMO", "REASON_STR"));
            return docId;
        }

        [Fact]
        public void QueryPanelListsTheRangesReturnsWithTheFocusedOnesLinesAndGoesBackToEntry()
        {
            string docId = Query();
            // Setting both dates to yesterday takes today's return out of the list.
            ui.Invoke(() => ((DateEdit)ui.Find<Control>(screen, "deStartDate")).EditValue = DateTime.Today.AddDays(-1));
            ui.Invoke(() => ((DateEdit)ui.Find<Control>(screen, "deEndDate")).EditValue = DateTime.Today.AddDays(-1));
            Assert.DoesNotContain(docId, ui.Column(ui.View(screen, "gcHeaderData"), "DOC_ID"));
            // btn_order goes back to entry: the query panel is hidden, the catalogue is shown and
            // the lines are empty.
            Click("btn_order");
            Assert.False(ui.Invoke(() => ui.Find<Control>(screen, "panel_query").Visible));
            Assert.True(ui.Invoke(() => ui.Find<Control>(screen, "panel_product_catalog").Visible));
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
        }

        [Fact]
        public void ReprintsTheFocusedReturnWithItsPrintCountAndTheReasonOfItsFirstTicket()
        {
            // The back end refuses a second return of a product on one day: 2006 is returned here alone.
            string docId = Complete("2006");
            // The newest ticket is the one Complete printed.
            string first = File.ReadAllText(ScreenSteps.Tickets().Last());
            // A return with no lines, used at the end of this test.
            string empty = pos.PostDocument("returnGoods", "");
            Click("btnQuery");
            ui.FocusDocument(screen, docId, "PRODUCT_ID");
            int printed = ScreenSteps.Tickets().Length;
            Click("btnDataSave");
            Assert.Contains("确认要重打小票吗?", ui.Answer<NewMessageDialog>("确定"));
            // The reprint happens after the dialog is answered, so the test waits for the file to
            // appear.
            ui.Wait(() => ScreenSteps.Tickets().Length > printed, "the ticket");
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Skip(printed).Single());
            Assert.Contains("单号：" + docId, ticket);
            Assert.Equal(new[] { "菠萝包 2006", "质量问题 发霉变质" }, ScreenSteps.Items(ticket).Take(2));
            // The reason line of the reprint matches the first ticket's.
            Assert.Equal(ScreenSteps.Items(first)[1], ScreenSteps.Items(ticket)[1]);
            // The reprint is handed no price: it prints no amount rather than 0.00.
            Assert.DoesNotContain("金额", ticket);
            Assert.Contains("打印次数：2", ticket);

            // A return without lines reprints nothing, not the lines focused before it.
            ui.FocusDocument(screen, empty, "PRODUCT_ID");
            Click("btnDataSave");
            ui.Answer<NewMessageDialog>("确定");
            ui.Form<TipsDialog>("无法重打小票");
            // Still only one more ticket: the empty return printed nothing.
            Assert.Equal(printed + 1, ScreenSteps.Tickets().Length);
        }

        [Fact]
        public void IsLeftForTheHostWindowAndAsksTheHostToSynchronise()
        {
            string log = ScreenDriver.FilePath("SyncFile");
            // Lines already in the log are counted so that only new ones are searched.
            int synced = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            ui.Leave(screen, "btnBackHome", "退出后未完成退货的商品数据将会清空");
            // HostSync writes the request after the timestamp and a space, so a new line ending "
            // sync 1" shows the request was made.
            ui.Wait(() => File.Exists(log) && File.ReadAllLines(log).Skip(synced).Any(l => l.EndsWith(" sync 1")), "the sync request");
        }
    }
}
