using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using PosCommons.Database;
using PosCommons.Model.UserModel;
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
        private readonly PosFixture pos;
        private readonly ScreenDriver ui;
        private readonly NewOnLineProductReturnTransfer screen;
        private readonly GridView lines;

        public ReturnScreenTests(PosFixture pos)
        {
            this.pos = pos;
            PosFixture.FreshDatabase();
            DateTime date = DateTime.MinValue;
            Transfer.BLL.DbBLL.getPostingData("1001", ref date);
            new DataBase().update("UPDATE POSTING_DATE SET POSTING_DATE = '" + new DateTime(2026, 3, 2) + "'");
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
            ui.Click(ui.Find<Control>(root ?? screen, name));
        }

        private ProductBtn ProductButton(int i)
        {
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList[i]);
        }

        /// <summary>The product buttons as "name id", or "" for an empty one.</summary>
        private string[] Products()
        {
            return ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList.Select(b => b.Text.Replace("\r\n", " ")).ToArray());
        }

        private string[] Categories()
        {
            return Enumerable.Range(1, 6).Select(i => ui.Text(ui.Find<Control>(screen, "Category" + i))).ToArray();
        }

        private string[] Column(GridView view, string field)
        {
            return ui.Invoke(() => Enumerable.Range(0, view.RowCount).Select(r => Convert.ToString(view.GetRowCellValue(r, field))).ToArray());
        }

        /// <summary>Waits for the tip showing <paramref name="text"/> and closes it, as a person does.</summary>
        private void Tip(string text)
        {
            ui.Form<TipsDialog>(text);
            ui.Press<TipsDialog>("确定");
        }

        /// <summary>Adds a counted product by its button with the focused type and reason.</summary>
        private void AddLine(string productId, string quantity)
        {
            int rows = ui.Invoke(() => lines.RowCount);
            ui.Click(ui.Invoke(() => ui.Find<ProBtnPanModel>(screen, "proBtnPan1").btnList.First(b => b.proId == productId)));
            ui.Press<NewOnLineRetreatType>("确定");
            ui.Press<NewMessageDialog>("是");
            foreach (char digit in quantity) ui.Press<ConfirmNum>(digit.ToString());
            ui.Press<ConfirmNum>("确认");
            ui.Wait(() => lines.RowCount == rows + 1, "the line of " + productId);
        }

        private static JObject Get(string path)
        {
            return JObject.Parse(RestClient.getProduct(ConfigUrl + path));
        }

        private static string ConfigUrl
        {
            get { return PosCommons.CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/"; }
        }

        private static void Post(string path, string json)
        {
            Assert.Equal("0", (string)JObject.Parse(RestClient.prodductPost(ConfigUrl + path, json))["code"]);
        }

        private static string[] Tickets()
        {
            string folder = ScreenDriver.FilePath("PrinterFolder");
            return Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
        }

        [Fact]
        public void OnOpenThePostingDateCategoriesAndFirstProductPageAreLoaded()
        {
            Assert.Equal("2026-03-02", screen.postingDate);
            Assert.Equal(new[] { "面包", "蛋糕", "散称", "西点", "饮品", "月饼" }, Categories());
            string[] products = Products();
            Assert.Equal(27, products.Length);
            Assert.Equal("牛角包 2001", products[0]);
            Assert.Equal("散装桃酥 2031", products[26]);
        }

        [Fact]
        public void BrowseCategoriesAndPageCategoriesAndProducts()
        {
            var products = ui.Find<ProductUpDownButton>(screen, "upDownButton1");
            ui.Click(products.down);
            Assert.Equal(new[] { "散装蛋卷 2032", "鲜肉粽 2033", "" }, Products().Take(3));
            ui.Click(products.up);
            Assert.Equal("牛角包 2001", Products()[0]);
            ui.Click(products.down);
            ui.Click(products.down);
            Assert.Equal("牛角包 2001", Products()[0]);

            Click("Category3");
            Assert.Equal(new[] { "散装曲奇 2030", "散装桃酥 2031", "散装蛋卷 2032", "" }, Products().Take(4));
            var categories = ui.Find<ProductUpDownButton2>(screen, "productUpDownButton2");
            ui.Click(categories.down);
            Assert.Equal(new[] { "粽子", "礼盒", "", "", "", "" }, Categories());
            Click("Category1");
            Assert.Equal(new[] { "鲜肉粽 2033", "" }, Products().Take(2));
            ui.Click(categories.up);
            Assert.Equal("面包", Categories()[0]);
            Click("Category2");
            Assert.All(Products(), p => Assert.Equal("", p));
        }

        [Fact]
        public void AddALineByProductButtonThroughTheTypeDialogAndCountOrScale()
        {
            Post("insert", "{\"docId\":\"TD01\",\"postingDate\":\"2026-03-02\",\"docStatus\":\"0\",\"productStoreId\":\"1001\",\"productStoreIdTo\":\"F001\",\"items\":[{\"lineNo\":\"1\",\"productId\":\"2001\",\"productName\":\"牛角包\",\"quantity\":\"1\",\"price\":\"5.50\",\"faultTypeId\":\"10003\",\"reasonId\":\"BZ01\"}]}");
            ui.Click(ProductButton(0));
            var dialog = ui.Form<NewOnLineRetreatType>();
            GridView types = ui.View(dialog, "gcData"), reasons = ui.View(dialog, "gridControl1");
            Assert.Equal(new[] { "10001", "10002", "10003" }, Column(types, "FAULT_TYPE_ID"));
            Assert.Equal(new[] { "ZL01", "ZL02", "ZL03" }, Column(reasons, "FX_CODE"));
            Click("btnDown", dialog);
            Assert.Equal(new[] { "BZ01", "BZ02" }, Column(reasons, "FX_CODE"));
            ui.Press<NewOnLineRetreatType>("确定");
            Tip("已申请退货【1】，同一商品不允许多次退货");
            Click("btnUp", dialog);
            Click("readonDown", dialog);
            Assert.Equal(2, ui.Invoke(() => reasons.FocusedRowHandle));
            ui.Press<NewOnLineRetreatType>("确定");
            Assert.Contains("退货原因：【口感异常】", ui.Press<NewMessageDialog>("是"));
            ui.Press<ConfirmNum>("3");
            ui.Press<ConfirmNum>("确认");
            ui.Wait(() => lines.RowCount == 1, "the counted line");
            Assert.Equal(new[] { "3" }, Column(lines, "QUANTITY"));
            Assert.Equal(new[] { "16.50" }, Column(lines, "SALES_PRICE"));
            Assert.Equal(new[] { "质量问题" + Environment.NewLine + "口感异常" }, Column(lines, "REASON_MERGE"));

            ui.Click(ProductButton(0));
            Tip("已存在该退货商品");

            ui.Click(ProductButton(1));
            ui.Press<NewOnLineRetreatType>("返回");
            ScreenDriver.Scale("0.850 stable");
            ui.Click(ProductButton(25));
            // Only the document's type is offered for the next product.
            Assert.Equal(new[] { "质量问题" }, Column(ui.View(ui.Form<NewOnLineRetreatType>(), "gcData"), "MEMO"));
            ui.Press<NewOnLineRetreatType>("确定");
            ui.Press<NewMessageDialog>("是");
            var scale = ui.Form<GetWeightWin>();
            ui.Wait(() => scale.label4.Text == "0.850", "the scale's reading");
            ui.Press<GetWeightWin>("确认");
            ui.Wait(() => lines.RowCount == 2, "the weighed line");
            Assert.Equal(new[] { "2001", "2030" }, Column(lines, "PRODUCT_ID"));
            Assert.Equal("0.850", Column(lines, "QUANTITY")[1]);
            Assert.Equal("30.60000", Column(lines, "SALES_PRICE")[1]);
        }

        [Fact]
        public void AddALineByCodeOnTheKeypad()
        {
            Click("btnQuickInput");
            Type("2002", "btn_2", "btn_00", "btn_3", "btnBackSpace", "btn_2");
            Type("99", "btnClear", "btn_9", "btn_9");
            Click("btnOK");
            Tip("没有查询到此商品数据");

            Type("2002", "btnClear", "btn_2", "btn_00", "btn_2");
            Click("btnOK");
            var dialog = ui.Form<NewOnLineRetreatType>();
            ui.Invoke(() => ui.View(dialog, "gcData").FocusedRowHandle = 1);
            ui.Press<NewOnLineRetreatType>("确定");
            Assert.Contains("退货类型：【临期退货】", ui.Press<NewMessageDialog>("是"));
            ui.Press<ConfirmNum>("2");
            ui.Press<ConfirmNum>("确认");
            ui.Wait(() => lines.RowCount == 1, "the line");
            Assert.Equal(new[] { "2002 2 13.00 10002" }, ui.Invoke(() => screen.items.Select(i => i.PRODUCT_ID + " " + i.QUANTITY + " " + i.SALES_PRICE + " " + i.FAULT_TYPE_ID).ToArray()));
            Assert.Equal("", ui.Text(ui.Find<TextBox>(screen, "txtProductId")));

            // A second type on the same document is refused.
            Type("2030", "btn_2", "btn_0", "btn_3", "btn_0");
            Click("btnOK");
            ui.Press<NewOnLineRetreatType>("确定");
            Tip("已存在【临期退货】类型");
            ui.Press<NewOnLineRetreatType>("返回");
            Type("", new string[0]);
            Assert.Equal(1, ui.Invoke(() => lines.RowCount));
        }

        /// <summary>
        /// Presses the keypad's keys, which type into the code box once the screen is active again
        /// and has given it back the focus; it then reads <paramref name="code"/>.
        /// </summary>
        private void Type(string code, params string[] keys)
        {
            TextBox box = ui.Find<TextBox>(screen, "txtProductId");
            ui.Activate(screen);
            ui.Wait(() => box.Focused, "the code box to have the focus");
            foreach (string key in keys) Click(key);
            ui.Wait(() => box.Text == code, "the code " + code);
        }
    }
}
