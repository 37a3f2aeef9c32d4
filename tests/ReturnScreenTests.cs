/*
 * Drives the factory-return screen through ScreenDriver the way a person would. xUnit builds a new
 * instance for each test, so the constructor prepares the database and posting date and opens the
 * screen again every time, and Dispose closes it afterwards. Tests act only through clicks, keypad
 * keys and dialog buttons. They then read product buttons, category captions, grid columns and the
 * screen's items on the form's thread. Documents are seeded and checked through the return-goods
 * REST endpoints, and printed tickets and sync requests are read back as files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using PosCommons.Database;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.NetWork;
using PosCommons.UI;
using Transfer;
using Xunit;

namespace tests
{
    /// <summary>
    /// The jobs of the factory-return screens, opened as the host example opens them, with the
    /// back-end stand-in of the "pos" collection. The store's posting date is 2026-03-02.
    /// </summary>
    [Collection("pos")]
    public class ReturnScreenTests : IDisposable
    {
        /// <summary>
        /// Owns the UI thread that runs the host form; every read of a control below goes through
        /// it.
        /// </summary>
        private readonly ScreenDriver ui;
        private readonly NewOnLineProductReturnTransfer screen;
        /// <summary>
        /// The view of the screen's line grid, kept so tests can compare RowCount before and after
        /// an action.
        /// </summary>
        private readonly GridView lines;

        public ReturnScreenTests()
        {
            // Runs before the screen opens, because the screen loads the posting date, categories
            // and first product page when it opens.
            PosFixture.FreshDatabase();
            DateTime date = DateTime.MinValue;
            Transfer.BLL.DbBLL.getPostingData("1001", ref date);
            // Overwrites every posting-date row, so the screen's postingDate and the REST queries
            // below all use the same day.
            new DataBase().update("UPDATE POSTING_DATE SET POSTING_DATE = '" + new DateTime(2026, 3, 2) + "'");
            // The lambda runs on the driver's STA thread, and the constructor waits until the form
            // is built or the open fails.
            ui = new ScreenDriver(() => PosHost.Program.Open("return"));
            screen = ui.Form<NewOnLineProductReturnTransfer>();
            lines = ui.View(screen, "gcData");
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        private void Click(string name, Control root = null)
        {
            // Without a root, the control is searched for in the return screen's own tree; dialogs
            // must pass their form.
            ui.Click(ui.Find<Control>(root ?? screen, name));
        }

        private ProductBtn ProductButton(int i)
        {
            // The button list is read on the form's thread; an index past the page's buttons
            // throws.
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList[i]);
        }

        /// <summary>The product buttons as "name id", or "" for an empty one.</summary>
        private string[] Products()
        {
            // Button captions put the name and id on two lines, and joining them with a space
            // gives "name id"; an unused button gives "".
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList.Select(b => b.Text.Replace("\r\n", " ")).ToArray());
        }

        private string[] Categories()
        {
            // Reads the six category captions Category1 to Category6 in order; an empty category
            // slot gives "".
            return Enumerable.Range(1, 6).Select(i => ui.Text(ui.Find<Control>(screen, "Category" + i))).ToArray();
        }

        /// <summary>Waits for the tip showing <paramref name="text"/> and closes it, as a person does.</summary>
        private void Tip(string text)
        {
            // Waiting for a dialog whose texts contain the message makes the test fail on a
            // different tip instead of closing it blindly.
            ui.Form<TipsDialog>(text);
            ui.Press<TipsDialog>("确定");
        }

        /// <summary>Adds a counted product by its button with the focused type and reason.</summary>
        private void AddLine(string productId, string quantity)
        {
            // The row count is taken before the click so the wait below can detect exactly one new
            // line.
            int rows = ui.Invoke(() => lines.RowCount);
            // First throws unless the product's button is on the current page, so callers may only
            // add products shown there.
            ui.Click(ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList.First(b => b.proId == productId)));
            // Takes whatever type and reason are focused in the dialog, which are its first rows
            // unless moved.
            ui.Press<NewOnLineRetreatType>("确定");
            ui.Press<NewMessageDialog>("是");
            ui.Count(quantity);
            // Returns only once the grid shows the added row, so the next call's count starts from
            // a settled grid.
            ui.Wait(() => lines.RowCount == rows + 1, "the line of " + productId);
        }

        private static JObject Get(string path)
        {
            // A GET whose JSON body is parsed whole; callers index into "rows" or "data".
            return JObject.Parse(RestClient.getProduct(ConfigUrl + path));
        }

        private static string ConfigUrl
        {
            // Read on each use, so it follows the CREDIT_URL value in the database the constructor
            // just prepared.
            get { return PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/"; }
        }

        private static void Post(string path, string json)
        {
            // The back end answers with a JSON code, and "0" is taken as success; any other code
            // fails the test at the seeding step.
            Assert.Equal("0", (string)JObject.Parse(RestClient.prodductPost(ConfigUrl + path, json))["code"]);
        }

        [Fact]
        public void OnOpenThePostingDateCategoriesAndFirstProductPageAreLoaded()
        {
            Assert.Equal("2026-03-02", screen.postingDate);
            Assert.Equal(new[] { "面包", "蛋糕", "散称", "西点", "饮品", "月饼" }, Categories());
            string[] products = Products();
            // The first page holds 27 buttons, from 2001 at index 0 to 2031 at index 26.
            Assert.Equal(27, products.Length);
            Assert.Equal("牛角包 2001", products[0]);
            Assert.Equal("散装桃酥 2031", products[26]);
        }

        [Fact]
        public void BrowseCategoriesAndPageCategoriesAndProducts()
        {
            var products = ui.Find<ProductUpDownButton>(screen, "upDownButton1");
            ui.Click(products.down);
            // The second page has only 2032 and 2033, and its remaining buttons are empty.
            Assert.Equal(new[] { "散装蛋卷 2032", "鲜肉粽 2033", "" }, Products().Take(3));
            ui.Click(products.up);
            Assert.Equal("牛角包 2001", Products()[0]);
            ui.Click(products.down);
            ui.Click(products.down);
            // Two downs from the first page end on the first page again, so paging down past the
            // last page wraps around.
            Assert.Equal("牛角包 2001", Products()[0]);

            Click("Category3");
            Assert.Equal(new[] { "散装曲奇 2030", "散装桃酥 2031", "散装蛋卷 2032", "" }, Products().Take(4));
            var categories = ui.Find<ProductUpDownButton2>(screen, "productUpDownButton2");
            ui.Click(categories.down);
            // The category pager moves by six, and the second page holds two categories followed
            // by four empty slots.
            Assert.Equal(new[] { "粽子", "礼盒", "", "", "", "" }, Categories());
            Click("Category1");
            Assert.Equal(new[] { "鲜肉粽 2033", "" }, Products().Take(2));
            ui.Click(categories.up);
            Assert.Equal("面包", Categories()[0]);
            Click("Category2");
            // A category with no products leaves every button empty.
            Assert.All(Products(), p => Assert.Equal("", p));
        }

        [Fact]
        public void AddALineByProductButtonThroughTheTypeDialogAndCountOrScale()
        {
            // Seeds a return of 2001 under type 10003 with reason BZ01 on the posting day, which
            // the screen must refuse later.
            Post("insert", "{\"docId\":\"TD01\",\"postingDate\":\"2026-03-02\",\"docStatus\":\"0\",\"productStoreId\":\"1001\",\"productStoreIdTo\":\"F001\",\"items\":[{\"lineNo\":\"1\",\"productId\":\"2001\",\"productName\":\"牛角包\",\"quantity\":\"1\",\"price\":\"5.50\",\"faultTypeId\":\"10003\",\"reasonId\":\"BZ01\"}]}");
            ui.Click(ProductButton(0));
            var dialog = ui.Form<NewOnLineRetreatType>();
            GridView types = ui.View(dialog, "gcData"), reasons = ui.View(dialog, "gridControl1");
            Assert.Equal(new[] { "10001", "10002", "10003" }, ui.Column(types, "FAULT_TYPE_ID"));
            Assert.Equal(new[] { "ZL01", "ZL02", "ZL03" }, ui.Column(reasons, "FX_CODE"));
            // Moving to the next type reloads the reason grid with that type's reasons, here BZ01
            // and BZ02.
            Click("btnDown", dialog);
            Assert.Equal(new[] { "BZ01", "BZ02" }, ui.Column(reasons, "FX_CODE"));
            ui.Press<NewOnLineRetreatType>("确定");
            // 2001 under the type seeded above is refused with this tip, and the type dialog stays
            // open for another choice.
            Tip("已申请退货【1】，同一商品不允许多次退货");
            Click("btnUp", dialog);
            Click("readonDown", dialog);
            // Back on the first type, readonDown moves the reason focus from 0 to 2, the last of
            // its three reasons.
            Assert.Equal(2, ui.Invoke(() => reasons.FocusedRowHandle));
            ui.Press<NewOnLineRetreatType>("确定");
            Assert.Contains("退货原因：【口感异常】", ui.Press<NewMessageDialog>("是"));
            // A count of 0 is refused by a tip above the count window, which closes itself while that window stays open.
            ui.Press<ConfirmNum>("0");
            ui.Press<ConfirmNum>("确认");
            TipsDialog tip = ui.Form<TipsDialog>("请输入大于零的数量");
            // The refusal tip is owned by the count window, which stays open so the count can be
            // entered again.
            Assert.Same(ui.Form<ConfirmNum>(), ui.Invoke(() => tip.Owner));
            ui.Wait(() => tip.IsDisposed, "the tip to close itself");
            ui.Count("3");
            ui.Wait(() => lines.RowCount == 1, "the counted line");
            Assert.Equal(new[] { "3" }, ui.Column(lines, "QUANTITY"));
            // With a count of 3, the grid shows 16.50 here.
            Assert.Equal(new[] { "16.50" }, ui.Column(lines, "SALES_PRICE"));
            // REASON_MERGE joins the type's MEMO and the reason name with a line break.
            Assert.Equal(new[] { "质量问题" + Environment.NewLine + "口感异常" }, ui.Column(lines, "REASON_MERGE"));

            ui.Click(ProductButton(0));
            // A product already on the document is refused before any dialog opens.
            Tip("已存在该退货商品");

            ui.Click(ProductButton(1));
            // Declining the type dialog adds no line.
            ui.Press<NewOnLineRetreatType>("返回");
            ui.Click(ProductButton(25));
            // Only the document's type is offered for the next product.
            Assert.Equal(new[] { "质量问题" }, ui.Column(ui.View(ui.Form<NewOnLineRetreatType>(), "gcData"), "MEMO"));
            ui.Press<NewOnLineRetreatType>("确定");
            ui.Press<NewMessageDialog>("是");
            // Button 25 is a weighed product, so the quantity comes from the scale and keeps three
            // decimals.
            ui.Weigh("0.850");
            ui.Wait(() => lines.RowCount == 2, "the weighed line");
            Assert.Equal(new[] { "2001", "2030" }, ui.Column(lines, "PRODUCT_ID"));
            Assert.Equal("0.850", ui.Column(lines, "QUANTITY")[1]);
            Assert.Equal("30.60000", ui.Column(lines, "SALES_PRICE")[1]);
        }

        [Fact]
        public void AddALineByCodeOnTheKeypad()
        {
            Click("btnQuickInput");
            // btn_00 appends two zeros, and the box goes 2, 200, 2003, back to 200, then 2002;
            // Type waits for that final text.
            Type("2002", "btn_2", "btn_00", "btn_3", "btnBackSpace", "btn_2");
            Type("99", "btnClear", "btn_9", "btn_9");
            Click("btnOK");
            // An unknown code gives this tip and no type dialog.
            Tip("没有查询到此商品数据");

            Type("2002", "btnClear", "btn_2", "btn_00", "btn_2");
            Click("btnOK");
            var dialog = ui.Form<NewOnLineRetreatType>();
            // Row 1 is type 10002, the one the items check below expects.
            ui.Invoke(() => ui.View(dialog, "gcData").FocusedRowHandle = 1);
            ui.Press<NewOnLineRetreatType>("确定");
            Assert.Contains("退货类型：【临期退货】", ui.Press<NewMessageDialog>("是"));
            ui.Count("2");
            ui.Wait(() => lines.RowCount == 1, "the line");
            Assert.Equal(new[] { "2002 2 13.00 10002" }, ui.Invoke(() => screen.items.Select(i => i.PRODUCT_ID + " " + i.QUANTITY + " " + i.SALES_PRICE + " " + i.FAULT_TYPE_ID).ToArray()));
            // After the line is added the code box is emptied, so the next code needs no btnClear.
            Assert.Equal("", ui.Text(ui.Find<TextBox>(screen, "txtProductId")));

            // A second type on the same document is refused.
            Type("2030", "btn_2", "btn_0", "btn_3", "btn_0");
            Click("btnOK");
            ui.Press<NewOnLineRetreatType>("确定");
            // A document holds a single type, so 2030 under another type is refused, and the
            // dialog stays open for the return below.
            Tip("已存在【临期退货】类型");
            ui.Press<NewOnLineRetreatType>("返回");
            // No keys are pressed; this only waits for the code box to be empty and focused again
            // after the dialog closes.
            Type("", new string[0]);
            Assert.Equal(1, ui.Invoke(() => lines.RowCount));

            // The same product again is refused, as by its button.
            Type("2002", "btn_2", "btn_00", "btn_2");
            Click("btnOK");
            Tip("已存在该退货商品");

            // A type without reasons gives the line reason 9999, also after a reason of another type was declined.
            Click("btnDeleteAll");
            ui.Press<NewMessageDialog>("确定");
            ui.Wait(() => lines.RowCount == 0, "the document to go");
            Type("2033", "btnClear", "btn_2", "btn_0", "btn_3", "btn_3");
            Click("btnOK");
            ui.Press<NewOnLineRetreatType>("确定");
            // Answering no to the reason confirmation opens the type dialog again instead of
            // adding the line.
            Assert.Contains("退货原因：【发霉变质】", ui.Press<NewMessageDialog>("否"));
            ui.Invoke(() => ui.View(ui.Form<NewOnLineRetreatType>(), "gcData").FocusedRowHandle = 2);
            ui.Press<NewOnLineRetreatType>("确定");
            Assert.Contains("退货原因是【其他】", ui.Press<NewMessageDialog>("是"));
            ui.Count("1");
            ui.Wait(() => lines.RowCount == 1, "the line without a reason");
            // Row 2 is type 10006, which has no reasons, so the line's reason is 9999.
            Assert.Equal("10006 9999", ui.Invoke(() => screen.items.Single().FAULT_TYPE_ID + " " + screen.items.Single().REASON_ID));

            // Once returned on the day under that type, the product is refused under it.
            Post("insert", "{\"docId\":\"TK01\",\"postingDate\":\"2026-03-02\",\"docStatus\":\"0\",\"productStoreId\":\"1001\",\"productStoreIdTo\":\"F001\",\"items\":[{\"lineNo\":\"1\",\"productId\":\"2033\",\"productName\":\"鲜肉粽\",\"quantity\":\"1\",\"price\":\"8.00\",\"faultTypeId\":\"10006\",\"reasonId\":\"9999\"}]}");
            Click("btnDeleteAll");
            ui.Press<NewMessageDialog>("确定");
            ui.Wait(() => lines.RowCount == 0, "the line to go");
            Type("2033", "btnClear", "btn_2", "btn_0", "btn_3", "btn_3");
            Click("btnOK");
            ui.Invoke(() => ui.View(ui.Form<NewOnLineRetreatType>(), "gcData").FocusedRowHandle = 2);
            ui.Press<NewOnLineRetreatType>("确定");
            // The refusal depends on the product and type already returned that day, even with the
            // document empty.
            Tip("今日【其他】中");
        }

        /// <summary>
        /// Presses the keypad's keys, which type into the code box once the screen is active again
        /// and has given it back the focus; it then reads <paramref name="code"/>.
        /// </summary>
        private void Type(string code, params string[] keys)
        {
            // Activation comes first because the keypad types into the box only while the screen
            // is active and the box focused.
            TextBox box = ui.Find<TextBox>(screen, "txtProductId");
            ui.Activate(screen);
            ui.Wait(() => box.Focused, "the code box to have the focus");
            foreach (string key in keys) Click(key);
            // Each key is clicked through Do, and this wait checks the box's final text after all
            // of them.
            ui.Wait(() => box.Text == code, "the code " + code);
        }

        [Fact]
        public void DeleteALineOrTheDocumentAndPageTheLinesAndReasons()
        {
            // The 8 reasons of 配送差错 page by the focused reason.
            ui.Click(ProductButton(25));
            var dialog = ui.Form<NewOnLineRetreatType>();
            ui.Invoke(() => ui.View(dialog, "gcData").FocusedRowHandle = 1);
            Click("readonDown", dialog);
            Click("readonDown", dialog);
            // Two readonDown presses from the first reason focus row 7, the eighth and last.
            Assert.Equal(7, ui.Invoke(() => ui.View(dialog, "gridControl1").FocusedRowHandle));
            ui.Press<NewOnLineRetreatType>("返回");

            // Adds seven lines in order, so row 2 is 2005.
            foreach (string id in new[] { "2003", "2004", "2005", "2006", "2007", "2008", "2009" }) AddLine(id, "1");
            // The grid must have the focus before btnDataUP and btnDataDown act on its rows.
            ui.Tap(ui.Find<Control>(screen, "gcData"));
            Click("btnDataUP");
            Assert.Equal(0, ui.Invoke(() => lines.FocusedRowHandle));
            Click("btnDataDown");
            // With seven lines, one btnDataDown from row 0 focuses row 6, the last.
            Assert.Equal(6, ui.Invoke(() => lines.FocusedRowHandle));

            ui.Do(() => lines.ClickCellButton(2, "删除"));
            // The confirmation names the product of row 2, and confirming removes only that line.
            Assert.Contains("[2005]", ui.Press<NewMessageDialog>("确定"));
            ui.Wait(() => lines.RowCount == 6, "the line to go");
            Assert.DoesNotContain("2005", ui.Column(lines, "PRODUCT_ID"));

            Click("btnDeleteAll");
            ui.Press<NewMessageDialog>("确定");
            ui.Wait(() => lines.RowCount == 0, "the document to go");
        }

        [Fact]
        public void SaveChecksTheWarehousePostsPrintsAndClears()
        {
            AddLine("2010", "2");
            // A store id without a shipping warehouse makes saving stop with the tip below.
            UserLoginModel.PRODUCT_STORE_ID = "1003";
            Click("btnComplete");
            Tip("发货仓库为空");
            // Restored before the next save, since the shared login model is read by the later
            // steps of this test.
            UserLoginModel.PRODUCT_STORE_ID = "1001";
            Assert.Equal(1, ui.Invoke(() => lines.RowCount));

            int tickets = ScreenSteps.Tickets().Length;
            Click("btnComplete");
            // The posted document's id starting with TH is taken from the confirmation text.
            string docId = Regex.Match(ui.Press<NewMessageDialog>("确定"), "TH[0-9]+").Value;
            // Posted, waiting for its photo: the QR code comes before the ticket.
            ui.Form<QRMessageDialog>();
            // Finds the new document among those of the posting day, by a range from midnight to
            // the next midnight.
            JToken doc = Get("select?productStoreId=1001&startPostingDate=2026-03-02 00:00:00&endPostingDate=2026-03-03 00:00:00")["rows"].Single(d => (string)d["docId"] == docId);
            Assert.Equal("0", (string)doc["docStatus"]);
            // No ticket is printed while the QR dialog is open.
            Assert.Equal(tickets, ScreenSteps.Tickets().Length);
            Assert.Contains("上传退货照片", ui.Press<QRMessageDialog>("确定"));
            Tip("添加成功");
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
            JToken line = Get("selectItems?docId=" + docId)["data"].Single();
            // The line keeps its quantity of 2 and gets the store's and the factory's facilities.
            Assert.Equal("2010 2 1001WH F001R", line["productId"] + " " + line["quantity"] + " " + line["facilityId"] + " " + line["facilityIdTo"]);
            Assert.Equal(tickets + 1, ScreenSteps.Tickets().Length);
            // The newest ticket file is the one just printed, and it holds the document id and the
            // product's "name id".
            string ticket = File.ReadAllText(ScreenSteps.Tickets().Max());
            Assert.Contains(docId, ticket);
            Assert.Contains("火腿面包 2010", ticket);
        }

        [Fact]
        public void ANameWithQuotesIsPostedAndPostedLinesGoEvenWhenTheStoreLookupFails()
        {
            AddLine("2011", "1");
            // Quotes and a backslash check that the posted JSON is escaped and read back
            // unchanged.
            string name = "葡萄干面包 \"大\" \\";
            ui.Invoke(() => screen.items[0].PRODUCT_NAME = name);
            // With no store rows, the store name lookup after posting fails.
            new DataBase().update("DELETE FROM PRODUCT_STORE");
            Click("btnComplete");
            string docId = Regex.Match(ui.Press<NewMessageDialog>("确定"), "TH[0-9]+").Value;
            ui.Press<QRMessageDialog>("确定");
            Tip("门店名称获取失败");
            // The lines are cleared even though the store lookup failed, and the document is
            // already posted.
            Assert.Equal(0, ui.Invoke(() => lines.RowCount));
            Assert.Equal(name, (string)Get("selectItems?docId=" + docId)["data"].Single()["productName"]);
        }

        /// <summary>A return document of 2025-06-01 with a line per product.</summary>
        private static string Document(string docId, params string[] productIds)
        {
            // printNum starts at 1, so submitting prints count 2 and a reprint count 3; every line
            // is type 10001, reason ZL01.
            return "{\"docId\":\"" + docId + "\",\"postingDate\":\"2025-06-01\",\"docStatus\":\"0\",\"printNum\":\"1\",\"productStoreId\":\"1001\",\"productStoreIdTo\":\"F001\",\"items\":["
                + string.Join(",", productIds.Select((p, i) => "{\"lineNo\":\"" + (i + 1) + "\",\"productId\":\"" + p + "\",\"productName\":\"P" + p + "\",\"quantity\":\"1\",\"price\":\"2.00\",\"faultTypeId\":\"10001\",\"reasonId\":\"ZL01\",\"primaryUnit\":\"OTH_ea\"}")) + "]}";
        }

        private int Row(GridView view, string docId)
        {
            // Gives -1 when the id is absent, so callers must pass a seeded id.
            return Array.IndexOf(ui.Column(view, "DOC_ID"), docId);
        }

        [Fact]
        public void QueryListsDocumentsAndLinesAndSubmitsShowsPhotosPrintsAndGoesBack()
        {
            // TQ01 has 13 lines, TQ02 to TQ09 one line each of 2020, and TQ10 none, ten documents
            // in all.
            Post("insert", Document("TQ01", "2011", "2012", "2013", "2014", "2015", "2016", "2017", "2018", "2019", "2021", "2022", "2023", "2024"));
            for (int i = 2; i <= 9; i++) Post("insert", Document("TQ0" + i, "2020"));
            Post("insert", Document("TQ10"));
            // Only TQ02 has a photo, so it is the one refused a second upload and shown with an
            // image.
            Post("uploadPhoto", "{\"docId\":\"TQ02\"}");
            Click("btnQuery");
            var query = ui.Form<NewOnLineProductReturnTransferQuery>();
            GridView docs = ui.View(query, "gcHeaderData"), items = ui.View(query, "gcData");
            // Both query dates are set to the documents' day, which differs from the posting date.
            foreach (string date in new[] { "deStartDate", "deEndDate" }) ui.Do(() => ui.Find<DateEdit>(query, date).Text = "2025-06-01");
            ui.Wait(() => docs.RowCount == 10, "the documents of 2025-06-01");
            Assert.Equal(new[] { "TQ01", "TQ02", "TQ03", "TQ04", "TQ05", "TQ06", "TQ07", "TQ08", "TQ09", "TQ10" }, ui.Column(docs, "DOC_ID").OrderBy(d => d));

            ui.Tap(ui.Find<Control>(query, "gcHeaderData"));
            ui.Invoke(() => docs.FocusedRowHandle = Row(docs, "TQ01"));
            // Focusing a document loads its lines into the lower grid.
            ui.Wait(() => items.RowCount == 13, "the lines of TQ01");
            ui.Tap(ui.Find<Control>(query, "gcData"));
            Click("btnDataDown", query);
            Assert.Equal(6, ui.Invoke(() => items.FocusedRowHandle));
            Click("btnDataDown", query);
            // On the 13 lines, btnDataDown goes from row 0 to 6, then to 12, the last.
            Assert.Equal(12, ui.Invoke(() => items.FocusedRowHandle));
            ui.Tap(ui.Find<Control>(query, "gcHeaderData"));
            ui.Invoke(() => docs.FocusedRowHandle = 0);
            Click("btnDataDown", query);
            // On the ten documents, one btnDataDown from row 0 focuses row 8.
            Assert.Equal(8, ui.Invoke(() => docs.FocusedRowHandle));
            // The lower grid follows the focused document, so it shows the single line of row 8's
            // document.
            Assert.Equal(ui.Column(docs, "DOC_ID")[8], ui.Column(items, "DOC_ID").Single());
            Click("btnDataUP", query);
            Assert.Equal(0, ui.Invoke(() => docs.FocusedRowHandle));

            int tickets = ScreenSteps.Tickets().Length;
            // A document without lines prints nothing, not the lines focused before it.
            ui.Do(() => docs.ClickCellButton(Row(docs, "TQ10"), "打印"));
            ui.Press<NewMessageDialog>("确定");
            Tip("无法重打小票");
            // No ticket is written for a document without lines.
            Assert.Equal(tickets, ScreenSteps.Tickets().Length);
            ui.Do(() => docs.ClickCellButton(Row(docs, "TQ01"), "提交"));
            Assert.Contains("上传退货照片", ui.Press<QRMessageDialog>("确定"));
            ui.Wait(() => ScreenSteps.Tickets().Length == tickets + 1, "the ticket of TQ01");
            // Submitting TQ01 prints a ticket whose print count is one above the seeded 1.
            Assert.Contains("打印次数：2", File.ReadAllText(ScreenSteps.Tickets().Max()));
            ui.Do(() => docs.ClickCellButton(Row(docs, "TQ02"), "提交"));
            Assert.Contains("退货单据不允许多次上传", ui.Press<NewMessageDialog>("确定"));

            ui.Do(() => docs.ClickCellButton(Row(docs, "TQ02"), "查看图片"));
            var photo = ui.Form<ImageSee>();
            Assert.Equal(480, ui.Invoke(() => photo.Controls.OfType<PictureBox>().Single().Image.Width));
            ui.Press<ImageSee>("关闭");
            ui.Invoke(() => docs.FocusedRowHandle = Row(docs, "TQ03"));
            // Waits until the lower grid shows TQ03's line instead of a count alone, since the
            // previous document also had one line.
            ui.Wait(() => items.RowCount == 1 && ui.Column(items, "DOC_ID")[0] == "TQ03", "the line of TQ03");
            ui.Do(() => items.ClickCellButton(0, "查看图片"));
            // TQ03 has no uploaded photo, so viewing from its line shows a message instead of an
            // image.
            Assert.Contains("暂无图片", ui.Press<NewMessageDialog>("确定"));

            ui.Do(() => docs.ClickCellButton(Row(docs, "TQ01"), "打印"));
            Assert.Contains("确认要重打小票吗", ui.Press<NewMessageDialog>("确定"));
            ui.Wait(() => ScreenSteps.Tickets().Length == tickets + 2, "the reprint of TQ01");
            string reprint = File.ReadAllText(ScreenSteps.Tickets().Max());
            Assert.Contains("打印次数：3", reprint);
            // Each of the 13 lines with its type and reason (10001, ZL01), and no amount, as no price is handed in.
            Assert.Equal(13, ScreenSteps.Items(reprint).Count(l => l == "质量问题 发霉变质"));
            Assert.DoesNotContain("金额", reprint);

            Click("btnBackHome", query);
            ui.Wait(() => !query.Visible, "the query to close");
            // Leaving the query shows the return screen again.
            Assert.Contains(screen, ui.OpenForms());
        }

        [Fact]
        public void LeaveIsConfirmedShowsTheHostAndAsksForTheSync()
        {
            string sync = ScreenDriver.FilePath("SyncFile");
            // Counts request lines already in the sync file, so exactly one more can be expected.
            int requests = File.Exists(sync) ? File.ReadAllLines(sync).Length : 0;
            Click("btnBackHome");
            // Cancelling leaves the screen open and sends no request.
            ui.Press<NewMessageDialog>("取消");
            Assert.Contains(screen, ui.OpenForms());
            Click("btnBackHome");
            Assert.Contains("退出后未完成退货数据将会清空", ui.Press<NewMessageDialog>("确定"));
            ui.Form<BaseMainForm>();
            Assert.DoesNotContain(screen, ui.OpenForms());
            ui.Wait(() => File.Exists(sync) && File.ReadAllLines(sync).Length == requests + 1, "the sync request");
            // The newest request line ends with " sync 1".
            Assert.EndsWith(" sync 1", File.ReadAllLines(sync).Last());
        }
    }
}
