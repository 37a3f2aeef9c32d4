/*
 * Runs a touch screen that collects residue-loss lines and posts them as one document to the
 * server named by the CREDIT_URL system parameter. On load it checks the store's posting date,
 * then fills proList and categoryList from the server; these drive the product button grid and the
 * six category buttons, each paged by hand through its own up/down control. A product comes in
 * either from a button (addProduct, looked up in proList) or from the keypad (btnOK_Click, looked
 * up on the server), then passes through the scale window or the quantity dialog and becomes a
 * DeliveryItemDtlModel appended to items, the list bound to the grid. btnComplete_Click picks a
 * warehouse, builds the header and lines and hands them to insertDB, which posts JSON, prints a
 * receipt and empties items on success. The weighing path shares state across calls: form, weight
 * and pm are set before the modal scale window opens and read after it closes.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PosCommons;
using PosCommons.MagicGrid;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.ProductStore;
using PosCommons.Model.Temp;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.Moudule.DLL;
using PosCommons.MsSqlConnDAL;
using PosCommons.CommonMethod;
using PosCommons.NetWork;
using PosCommons.Print;
using PosCommons.UI;
using PosCommons.UUID;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PosCommons.Database.BLL;

namespace Transfer
{
    public partial class NewOnLineProductStockTransfer : Form
    {
        /// <summary>
        /// Main form that is made visible and raised when the user leaves through the home button;
        /// it is null when the parameterless constructor is used, and then leaving only closes this
        /// form.
        /// </summary>
        private BaseMainForm formBase;  //父窗体
        private BaseForm formParent;    //父窗体 
        private string categoryName;    //品类
        /// <summary>
        /// Read once when the form is created, with null turned into an empty string; insertDB uses
        /// it for the store-name lookup, the posting-date lookup and the operator printed on the
        /// receipt.
        /// </summary>
        string loginId = UserLoginModel.USER_LOGIN_ID == null ? "" : UserLoginModel.USER_LOGIN_ID; //用户登录账号
        private string storeName = null;    //门店名称
        /// <summary>
        /// Set by btnComplete_Click to the new header's DOC_ID just before insertDB runs, and read
        /// by insertDB for the receipt, so the two must run in that order.
        /// </summary>
        private string headDocId = "";  //单据号
        private string postingDate = ""; //过账日期（业务日期）
        public string rqId = ""; //要货记录ID
        public string onLineStoreName = ""; //送往门店 
        public string onLinePostingDate = "";//要货业务日期
        public string onLineCurrentDate = "";//要货申请日期

        public List<DeliveryItemDtlModel> deliveryItemDtlModelsList = new List<DeliveryItemDtlModel>();

        #region 自适应
        /// <summary>
        /// x and y hold the form's width and height captured in the constructor right after
        /// InitializeComponent, before the form is shown; every resize divides the current size by
        /// them to get the scale ratios.
        /// </summary>
        float x;                                //存储控件变化前大小
        float y;
        private Dictionary<Control, string> layoutTags = new Dictionary<Control, string>();
        #endregion

        #region 其他
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private int p_currentPage = 1;      //当前页
        /// <summary>
        /// Passed to proBtnPan1.InitLayout as the number of product buttons per page; the goods
        /// paging handlers use the literal 27 for their offsets, so this value and those literals
        /// have to stay equal.
        /// </summary>
        private int p_pageSize = 27;        //每页数量
        private int p_pageNumber = 0;       //总页数
        private int p_currentPageNumber = 0;        //当前页记录数量
        /// <summary>
        /// Rows per step for the grid's up/down buttons; currentP is the page of the focused line,
        /// taken from the focus when either button is pressed.
        /// </summary>
        private int pageS = 6;//每页显示条数
        private int currentP = 1;//当前页
        private int pageT = 0;//总页数
        #endregion

        ProductBtn pb = null;   //商品按钮
        /// <summary>
        /// Product buttons created by proBtnPan1.InitLayout; their count sets the page count in the
        /// goods paging handlers, and each carries the proId, proName and price fields that
        /// btnProduct_Click and the paging code read and write.
        /// </summary>
        List<ProductBtn> buttons = null;    //商品按钮列表
        /// <summary>
        /// The six category buttons in layout order: Category1 to Category3 sit on the top row and
        /// Category4 to Category6 below, so categories fill left to right, then top to bottom.
        /// </summary>
        List<SoundButton> cbuttons = new List<SoundButton>();   //分类按钮列表

        /// <summary>
        /// Categories from getInfo sorted by CATEGORY_SEQUENCE; stays null until a fetch succeeds,
        /// and the category paging handlers and sb_Click index into it directly.
        /// </summary>
        private List<ProductCategoryModel> categoryList = null;    //商品品类表

        /// <summary>
        /// Products of the selected category, or of all categories right after load; replaced or
        /// cleared by getPro, and the source for addProduct lookups and for the product button
        /// pages.
        /// </summary>
        List<ProductModel> proList = new List<ProductModel>();      //商品临时表

        /// <summary>
        /// Lines of the document being built; null until the first product is added and again after
        /// delete or query, and bound as the grid's data source, so the grid and btnComplete_Click
        /// read this same list.
        /// </summary>
        public List<DeliveryItemDtlModel> items = null; //残渣退货列表
        List<DeliveryItemDtlModel> dels = new List<DeliveryItemDtlModel>();  //明细排重使用集合
        /// <summary>
        /// Product whose quantity or weight is being taken in addProduct; set before the dialog
        /// opens and cleared after a line is added.
        /// </summary>
        public ProductModel pm = null;      //商品模型
        /// <summary>
        /// Written by getWeight_Click while the scale window is open and read by the caller after
        /// the window returns OK; reset to zero after each weighed line so a stale reading is not
        /// reused.
        /// </summary>
        private decimal weight = 0M;        //存储称重后稳定重量
        /// <summary>
        /// Scale window currently open; kept in a field because getWeight_Click, running as its
        /// confirm handler, reads its labels and sets its DialogResult.
        /// </summary>
        private GetWeightWin form = null;   //称重窗体
        /// <summary>
        /// One-based page of the category bar; six categories per page, matching the literal 6 in
        /// the category paging handlers.
        /// </summary>
        private int currentCategoryPage = 1;    //分类当前页
        /// <summary>
        /// One-based page of the product buttons; sb_Click resets it to 1 whenever a new category
        /// is loaded.
        /// </summary>
        int currentGoodsPage = 1;    //商品当前页

        #region 获取线上残渣报损品类以及商品
        /// <summary>
        /// 获取线上商品
        /// </summary>
        /// <param name="catalogId"></param>
        public void getPro(string catalogId)
        {
            try
            {
                // Concatenating a null catalogId yields an empty productTypeId parameter, which is
                // how LoadProductAndCategory asks for products without a category filter.
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProduct?productStoreId=" +
                             UserLoginModel.PRODUCT_STORE_ID + "&productTypeId=" + catalogId;
                string result = RestClient.getProduct(url);
                JObject jo = (JObject)JsonConvert.DeserializeObject(result);
                // A response without a code field makes this throw, so the catch below handles it
                // the same way as a network failure.
                string code = jo["code"].ToString();
                // The paging counters are reset before the data check, so they are reset even when
                // the response carries no data.
                p_pageNumber = 0;
                p_currentPage = 1;
                // A missing data field empties proList as well, so the buttons do not keep the
                // previous product set.
                if (jo["data"] == null)
                {
                    proList.Clear();
                    return;
                }
                List<JToken> jtList = jo["data"].ToList();
                if (code == "0" && jtList.Count > 0)
                {
                    // A fresh list replaces proList before parsing; if a price fails to convert
                    // partway through, the exception leaves proList holding only the products
                    // parsed before it.
                    proList = new List<ProductModel>();
                    for (int i = 0; i < jtList.Count(); i++)
                    {
                        ProductModel tempP = new ProductModel();
                        if (jtList[i]["uom"] != null)
                        {
                            tempP.UNIT_MEMO = jtList[i]["uom"].ToString();
                        }
                        if (jtList[i]["productId"] != null)
                        {
                            tempP.PRODUCT_ID = jtList[i]["productId"].ToString();
                        }
                        if (jtList[i]["uomId"] != null)
                        {
                            tempP.PRIMARY_UNIT = jtList[i]["uomId"].ToString();
                        }
                        // A missing price becomes zero rather than null, so any line added for
                        // such a product has a retail value of zero.
                        if (jtList[i]["xsPrice"] != null)
                        {
                            tempP.SALE_PRICE = Convert.ToDecimal(jtList[i]["xsPrice"].ToString());
                        }
                        else
                        {
                            tempP.SALE_PRICE = 0.0000M;
                        }
                        if (jtList[i]["productName"] != null)
                        {
                            tempP.PRODUCT_NAME = jtList[i]["productName"].ToString();
                        }
                        if (jtList[i]["productCategoryName"] != null)
                        {
                            tempP.CATEGORY_NAME = jtList[i]["productCategoryName"].ToString();
                        }
                        proList.Add(tempP);
                    }
                }
                else
                {
                    // A non-zero code or an empty data array empties the current list, so the
                    // caller sees no products for this category.
                    proList.Clear();
                    return;
                }
            }
            catch (Exception exp)
            {
                // Every failure here, from the HTTP call to JSON parsing, is logged and shown in a
                // TipsDialog whose seconds counter is set to 3 and whose timer is started, the
                // pattern used throughout this form.
                logger.Error("OnLineStocktakingGetWeightWin getPro 失败：" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                proList.Clear();
                TipsDialog.show("提示信息", "加载商品信息失败，请退出当前功能，重新进入！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 获取温控id和商品类型接口
        /// </summary>
        /// <param name="productStoreId"></param>
        public void getInfo(string productStoreId)
        {
            try
            {
                // Asks the same server for the store's categories with the fixed isPS=Y flag; a
                // non-zero code or empty data leaves categoryList unchanged, which on first load
                // means null.
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProductCategory?productStoreId=" +
                             productStoreId + "&isPS=Y";
                string result = RestClient.getProduct(url);
                JObject jo = (JObject)JsonConvert.DeserializeObject(result);
                string code = jo["code"].ToString();
                if (jo["data"] == null)
                {
                    return;
                }
                List<JToken> jtList = jo["data"].ToList();
                if (code == "0" && jtList.Count > 0)
                {
                    categoryList = new List<ProductCategoryModel>();
                    for (int i = 0; i < jtList.Count(); i++)
                    {
                        ProductCategoryModel tempP = new ProductCategoryModel();
                        // All three fields are read without null checks, so an entry missing a key
                        // throws and leaves categoryList with only the entries before it,
                        // unsorted.
                        tempP.PRODUCT_CATEGORY_ID = jtList[i]["productCategoryId"].ToString();
                        tempP.CATEGORY_NAME = jtList[i]["categoryName"].ToString();
                        // smlProductTypeId must parse as an integer because it becomes the sort
                        // key; sequences 3, 1, 2 end up as 1, 2, 3, and OrderBy is stable, so
                        // equal values keep the server's order.
                        tempP.CATEGORY_SEQUENCE = Convert.ToInt32(jtList[i]["smlProductTypeId"].ToString()); //排序字段
                        categoryList.Add(tempP);
                    }
                    //按序号排序
                    categoryList =
                        categoryList.OrderBy(t => t.CATEGORY_SEQUENCE).ToList();
                    if (categoryList != null && categoryList.Count > 0)
                    {
                    }
                    else
                    {
                        TipsDialog.show("提示信息", "网络异常，获取商品品类失败，请稍后再试！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure is logged and reported; categoryList keeps whatever had been built
                // before the failure.
                logger.Error("NewOnLineProductStockTransfer getInfo:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "网络异常，无法进行残渣退货录入，请通过门店助手小程序录入！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 加载商品、商品分类
        /// </summary>
        private void LoadProductAndCategory()
        {
            try
            {
                // The unfiltered product list is loaded first so the button panel has content
                // before any category is chosen.
                getPro(null);
                // InitLayout receives proList and the page size of 27 and builds the button list
                // read on the next line, so btnList may only be taken after this call.
                proBtnPan1.InitLayout(proList, p_pageSize);
                buttons = proBtnPan1.btnList;

                //商品分类获取
                getInfo(UserLoginModel.PRODUCT_STORE_ID);

                #region 绑定商品
                // Categories are fetched just before this; if that fetch left categoryList null,
                // no category button is filled, and the click handlers are still attached.
                cbuttons.Add(this.Category1);
                cbuttons.Add(this.Category2);
                cbuttons.Add(this.Category3);
                cbuttons.Add(this.Category4);
                cbuttons.Add(this.Category5);
                cbuttons.Add(this.Category6);
                // Both branches fill the smaller of the category count and six buttons: with 4
                // categories Category1 to Category4 get a name and the category ID in Tag, while
                // Category5 and Category6 keep their text, and sb_Click ignores a button whose
                // text is empty.
                if (categoryList != null && categoryList.Count < cbuttons.Count)
                {
                    for (int i = 0; i < categoryList.Count; i++)
                    {
                        cbuttons[i].Tag = categoryList[i].PRODUCT_CATEGORY_ID;
                        cbuttons[i].Text = categoryList[i].CATEGORY_NAME;
                    }
                }
                else if (categoryList != null)
                {
                    for (int i = 0; i < cbuttons.Count; i++)
                    {
                        cbuttons[i].Tag = categoryList[i].PRODUCT_CATEGORY_ID;
                        cbuttons[i].Text = categoryList[i].CATEGORY_NAME;
                    }
                }
                // Each product button routes to btnProduct_Click, which reads the button's proId
                // field, not its text.
                foreach (ProductBtn button in buttons)
                    button.Click += btnProduct_Click;

                // Buttons are appended to cbuttons on every call, so this method is meant to run
                // once per form; a second call would list each button twice and attach sb_Click
                // twice.
                foreach (SoundButton button in cbuttons)
                    button.Click += sb_Click;
                #endregion
            }
            catch (Exception exp)
            {
                // Any failure before the two foreach loops leaves every product and category
                // button without a click handler.
                logger.Error("StocktakingGetWeightWin Error: LoadProductAndCategory " + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "加载商品、商品分类失败！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 品类按钮事件
        /// </summary>
        /// <param name="sender">品类按钮</param>
        /// <param name="e"></param>
        private void sb_Click(object sender, EventArgs e)
        {
            try
            {
                // The category is identified by the button's text rather than its Tag, because the
                // category paging handlers rewrite only Text and leave the first-page IDs in Tag.
                SoundButton sb = (SoundButton)sender;
                string proCategoryName = sb.Text;
                // Buttons with no category assigned have empty text and do nothing.
                if (proCategoryName == "")
                {
                    return;
                }
                // Every button is reset to the default blue before the pressed one turns green, so
                // only one category is highlighted at a time; paging changes texts but leaves the
                // highlight on the same button position.
                foreach (SoundButton button in cbuttons)
                {
                    button.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
                    button.Appearance.BorderColor = Color.White;
                }
                sb.Appearance.BackColor = System.Drawing.Color.FromArgb(59, 188, 106);
                sb.Appearance.BorderColor = Color.White;
                List<ProductCategoryModel> cList =
                    categoryList.Where(w => w.CATEGORY_NAME == proCategoryName).ToList();
                // Takes the first category whose name matches, so duplicate names always load the
                // first one; getPro then replaces proList with that category's products.
                getPro(cList[0].PRODUCT_CATEGORY_ID);
                // Shows the first page: with 10 products and 27 buttons, buttons 0 to 9 get
                // product data and the remaining 17 get blank text.
                for (int i = 0; i < buttons.Count; i++)
                {
                    if (i < proList.Count)
                    {
                        buttons[i].Tag = proList[i].PRODUCT_ID;
                        buttons[i].Text = proList[i].PRODUCT_NAME + "\r\n" + proList[i].PRODUCT_ID;
                        buttons[i].proId = proList[i].PRODUCT_ID;
                        buttons[i].proName = proList[i].PRODUCT_NAME;
                        buttons[i].unitName = proList[i].PRIMARY_UNIT;
                        buttons[i].productTypeId = proList[i].PRODUCT_TYPE_ID;
                        buttons[i].unitPrice = proList[i].SALE_PRICE.ToString();
                    }
                    else
                        buttons[i].Text = "";
                }
                // Paging restarts from the first page of the new category.
                currentGoodsPage = 1;
            }
            catch (Exception exp)
            {
                logger.Error("OnLineStocktakingGetWeightWin Error: sb_Click " + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "获取盘点商品分类失败！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public NewOnLineProductStockTransfer()
        {
            InitializeComponent();
            // Captured before setTag and before the form is shown, so x and y are the designed
            // size that all stored geometry refers to.
            x = this.Width;
            y = this.Height;
            // Records the geometry of every child control into its Tag; it must come after
            // InitializeComponent, where the controls are created.
            setTag(this);
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="bmf">父窗体</param>
        public NewOnLineProductStockTransfer(BaseMainForm bmf)
        {
            // Stored so btnBackHome_Click can show the main form again when this one closes.
            formBase = bmf;
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
        }

        /// <summary>
        /// 控件缩放比例
        /// </summary>
        /// <param name="cons">Control</param>
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // The Tag format is width;height;left;top;font size of the designed layout, for
                // example 200;45;600;0;18 for the home button; setControls reads exactly these
                // five fields.
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                layoutTags[con] = con.Tag.ToString();
                if (con.Controls.Count > 0)
                {
                    // Recurses so controls inside panels and the table layout get their own Tags.
                    setTag(con);
                }
            }
        }

        /// <summary>
        /// 设置缩放比例
        /// </summary>
        /// <param name="newx">横向比例</param>
        /// <param name="newy">纵向比例</param>
        /// <param name="cons">Control</param>
        private void setControls(float newx, float newy, Control cons)
        {
            try
            {
                foreach (Control con in cons.Controls)
                {
                    // The geometry recorded by setTag is parsed, not the Tag, which the category
                    // and product buttons later reuse for their IDs.
                    string layout;
                    if (layoutTags.TryGetValue(con, out layout))
                    {
                        string[] mytag = layout.Split(new char[] { ';' });
                        // Values are always scaled from the stored originals, never from the
                        // current size, so repeated resizes do not compound: a 200-wide control at
                        // ratio 1.28 becomes 256 whatever happened before.
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                        con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                        // Font size follows the vertical ratio only: 18 points at newy 1.28
                        // becomes 23.04.
                        Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                        con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                        if (con.Controls.Count > 0)
                        {
                            // Children are rescaled after their parent, each from its own stored
                            // geometry.
                            setControls(newx, newy, con);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer setControls:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }

        #region 自适应缩放比例
        /// <summary>
        /// 自适应缩放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewOnLineProductStockTransfer_Resize(object sender, EventArgs e)
        {
            // Example: designed at 800 by 600 and maximized to 1024 by 768, newx and newy both
            // come out as 1.28.
            float newx = (this.Width) / x;
            float newy = (this.Height) / y;
            // Also wired to tableLayoutPanel3.Resize; since the ratios always come from the form's
            // size, a run triggered from that event applies the same values again.
            setControls(newx, newy, this);
        }
        #endregion

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NewOnLineProductStockTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                //先做业务日期的判断
                DateTime tBusiness = new DateTime();
                // The returned date itself is not used here; a result flag other than S stops the
                // load before any product or category is fetched, leaving the button panels empty.
                ReturnBaseModel rbm = BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref tBusiness);
                if (!rbm.flag.Equals("S"))
                {
                    TipsDialog.show("提示信息", "获取业务日期失败，请稍后再试！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                LoadProductAndCategory();
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer NewOnLineProductStockTransfer_Load:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "残渣报损数据加载失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 返回主页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackHome_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel keeps the screen; on confirmation any lines in items are dropped with the
                // form, since nothing is saved before completion.
                if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Common, "退出后未完成残渣退货数据将会清空！") == DialogResult.Cancel)
                {
                    return;
                }
                // The main form is made visible and raised before this form closes.
                if (formBase != null)
                {
                    formBase.Visible = true;
                    formBase.BringToFront();
                    Close();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnBackHome_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }

        /// <summary>
        /// 商品按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank buttons carry an empty proId and are ignored; otherwise the product is
                // looked up by ID in the current proList.
                ProductBtn pbtn = (ProductBtn)sender;
                string productId = pbtn.proId;
                if (productId.ToString() == "")
                {
                    return;
                }
                addProduct(productId);
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnProduct_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "商品添加失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        #region 数据获取处理
        /// <summary>
        /// 增加商品
        /// </summary>
        /// <param name="productId"></param>
        private void addProduct(string productId)
        {
            try
            {
                // Only products of the currently loaded set can be found, because the lookup runs
                // against proList; the first match wins.
                pm = proList.FirstOrDefault(p => p.PRODUCT_ID.Equals(productId));
                if (pm != null)
                {
                    // Products whose primary unit is WT_kg are weighed in the scale window; every
                    // other unit goes through the quantity dialog.
                    if (!string.IsNullOrEmpty(pm.PRIMARY_UNIT) && pm.PRIMARY_UNIT.Equals("WT_kg"))
                    {
                        //获取磅控开机实时数据
                        GetWeightWin.getInstance().timer1.Enabled = false;
                        // The shared scale window from getInstance has its timer stopped before
                        // this fresh window starts its own, so the two timers are not running
                        // together.
                        form = new GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = pm.PRODUCT_NAME;
                        form.label8.Text = pm.SALE_PRICE == null ? "0.00" : pm.SALE_PRICE.ToString();
                        // getWeight_Click becomes the confirm handler of this new window only; it
                        // stores the reading in weight and closes the window with OK.
                        form.confirmBtn.Click += getWeight_Click;
                        // Blocks until the window closes; a close without OK adds nothing.
                        if (DialogResult.OK == form.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            DeliveryItemDtlModel tempStocktakingItem = new DeliveryItemDtlModel();
                            tempStocktakingItem.PRODUCT_ID = pm.PRODUCT_ID;
                            tempStocktakingItem.PRODUCT_NAME = pm.PRODUCT_NAME;
                            // weight was set by getWeight_Click before the dialog returned.
                            tempStocktakingItem.QUANTITY = weight;
                            tempStocktakingItem.PRICE = pm.SALE_PRICE;
                            tempStocktakingItem.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                            tempStocktakingItem.CATEGORY_NAME = pm.CATEGORY_NAME;
                            tempStocktakingItem.UNIT_DESC = pm.UNIT_MEMO;
                            // Every line carries the same fixed fault type ID and memo; the memo
                            // is what the grid's reason column shows.
                            tempStocktakingItem.FAULT_TYPE_ID = "10005";
                            tempStocktakingItem.FAULT_TYPE_MEMO = "残渣退货";
                            // The line's retail value is unit price times weight, for example
                            // 12.50 times 0.386 gives 4.825; a null price converts to 0.
                            tempStocktakingItem.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE) * weight;
                            // MERGE puts name and ID on two lines for the combined first grid
                            // column.
                            tempStocktakingItem.MERGE = tempStocktakingItem.PRODUCT_NAME + Environment.NewLine + tempStocktakingItem.PRODUCT_ID;
                            // Lines are always appended; adding a product that is already in the
                            // list creates a second, separate line.
                            items.Add(tempStocktakingItem);
                            // Re-assigning the same list and calling RefreshDataSource makes the
                            // grid re-read it, since a plain List<T> raises no change events.
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            // Focuses the new last row; this matches the list order because
                            // sorting is disabled on the view.
                            gvData.FocusedRowHandle = items.Count - 1;
                            pm = null;
                            // Cleared so the next weighed product cannot pick up this reading.
                            weight = 0M;
                        }
                        form.timer1.Enabled = false;
                        form.Dispose();
                    }
                    else
                    {
                        // The quantity dialog returns the entered amount in cn.num, which becomes
                        // both QUANTITY and the multiplier for SALES_PRICE.
                        ConfirmNum cn = new ConfirmNum(pm.PRODUCT_ID, pm.PRODUCT_NAME, true);
                        if (DialogResult.OK == cn.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            DeliveryItemDtlModel tempStocktakingItem = new DeliveryItemDtlModel();
                            tempStocktakingItem.PRODUCT_ID = pm.PRODUCT_ID;
                            tempStocktakingItem.PRODUCT_NAME = pm.PRODUCT_NAME;
                            tempStocktakingItem.QUANTITY = cn.num;
                            tempStocktakingItem.PRICE = pm.SALE_PRICE;
                            tempStocktakingItem.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                            tempStocktakingItem.CATEGORY_NAME = pm.CATEGORY_NAME;
                            tempStocktakingItem.UNIT_DESC = pm.UNIT_MEMO;
                            tempStocktakingItem.FAULT_TYPE_ID = "10005";
                            tempStocktakingItem.FAULT_TYPE_MEMO = "残渣退货";
                            tempStocktakingItem.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE) * cn.num;
                            tempStocktakingItem.MERGE = tempStocktakingItem.PRODUCT_NAME + Environment.NewLine + tempStocktakingItem.PRODUCT_ID;
                            items.Add(tempStocktakingItem);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            pm = null;
                        }
                        else
                        {
                            // Cancelling the quantity dialog clears pm and adds nothing.
                            pm = null;
                        }
                    }
                }
                else
                {
                    // Shown when the ID is not in the currently loaded proList.
                    TipsDialog.show("提示信息", "没有查询到此商品！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer addProduct:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }
        #endregion

        /// <summary>
        /// 向上滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataUP_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the grid holds focus; the SoundButtons are created with
                // AllowFocus off, so pressing this button does not take focus away from the grid.
                Control control = this.ActiveControl;
                if (control != null && control.Name == "gcData")
                {
                    // Trace with pageS 6: currentP 3 and focused row 12 give temp 1 and row (3 - 1
                    // - 1) * 6 = 6; focused row 13 gives row 12; at currentP 1 the test fails and
                    // row 0 is focused.
                    currentP = gvData.FocusedRowHandle / pageS + 1;
                    if ((currentP * pageS - pageS) > 0)
                    {
                        int temp = 0;
                        if (gvData.FocusedRowHandle % pageS == 0)
                        {
                            temp = 1;
                        }
                        gvData.FocusedRowHandle = ((currentP - 1 - temp) * pageS);
                    }
                    else
                    {
                        gvData.FocusedRowHandle = 0;
                    }
                    // Scrolls so the focused row becomes the top visible row.
                    gvData.TopRowIndex = gvData.FocusedRowHandle;
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnDataUP_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }

        /// <summary>
        /// 向下滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDataDown_Click(object sender, EventArgs e)
        {
            try
            {
                Control control = this.ActiveControl;
                if (control != null && control.Name == "gcData")
                {
                    // Trace with currentP 1: with 10 rows row 6 is focused, with 4 rows row 3, the
                    // last one.
                    currentP = gvData.FocusedRowHandle / pageS + 1;
                    if (((currentP - 1) * pageS + pageS) < gvData.RowCount)
                    {
                        gvData.FocusedRowHandle = (currentP - 1) * pageS + pageS;
                    }
                    else
                    {
                        gvData.FocusedRowHandle = gvData.RowCount - 1;
                    }
                    gvData.TopRowIndex = gvData.FocusedRowHandle;
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnDataDown_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }

        #region 获取重量
        /// <summary>
        /// 获取重量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getWeight_Click(object sender, EventArgs e)
        {
            try
            {
                // A reading shown as either of the two out-of-range status texts is ignored and
                // the window stays open.
                if (form.label4.Text == "欠载" || form.label4.Text == "过载")
                {
                    return;
                }
                // Needs a positive reading and the stableStatus colour red, which this code treats
                // as the stable state; a non-numeric label throws here, is only logged, and leaves
                // the window open.
                if (Convert.ToDecimal(form.label4.Text) > 0 && form.stableStatus.bColor == Color.Red)
                {
                    // Parses the same label again into the weight field, for example 0.386, which
                    // the caller reads once the window returns OK.
                    bool isSuccess = decimal.TryParse(form.label4.Text, out weight);
                    if (!isSuccess)
                    {
                        TipsDialog.show("提示信息", "获取净重失败！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // The timer is stopped first; setting DialogResult on the modal window then
                    // closes it and makes ShowDialog in the caller return OK.
                    form.timer1.Stop();
                    form.timer1.Enabled = false;
                    form.DialogResult = DialogResult.OK;
                }
                else
                {
                    TipsDialog.show("提示信息", "商品数量必须大于零且必须处于稳定状态！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer getWeight_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }
        #endregion

        /// <summary>
        /// 是否显示快速输入面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuickInput_Click(object sender, EventArgs e)
        {
            // Toggles between the keypad panel and the catalogue; the keypad overlaps the
            // catalogue area, so the catalogue, the category bar and its paging control are hidden
            // while it shows.
            if (panel_input.Visible)
            {
                panel_input.Visible = false;
                panel_product_catalog.Visible = true;
                panel1.Visible = true;
                productUpDownButton2.Visible = true;
            }
            else
            {
                panel_input.Visible = true;
                panel1.Visible = false;
                productUpDownButton2.Visible = false;
                panel_product_catalog.Visible = false;
                // Focus goes to the code box because the keypad types through SendKeys, which
                // delivers keystrokes to the focused control.
                txtProductId.Focus();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // Sends a Backspace key to whichever control has focus, normally txtProductId, since
            // the keypad buttons cannot take focus.
            SendKeys.Send("{BACKSPACE}");
        }

        /// <summary>
        /// 清空输入框内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtProductId.Text = "";
        }

        /// <summary>
        /// 数字键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void number_Click(object sender, EventArgs e)
        {
            // Sends the button's text as keystrokes, so 00 types two zeros; the box's MaxLength of
            // 10 caps the code.
            SendKeys.Send(((SoundButton)sender).Text);
        }

        /// <summary>
        /// 输入商品编码确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only input does nothing.
                if (!string.IsNullOrEmpty(txtProductId.Text.Trim()))
                {
                    List<ProductModel> addProduct = null;
                    // The code is looked up on the server, not in proList, so products outside the
                    // loaded category can be added from the keypad.
                    string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProduct?productStoreId=" +
                                 UserLoginModel.PRODUCT_STORE_ID + "&productId=" + txtProductId.Text;
                    string result = RestClient.getProduct(url);
                    JObject jo = (JObject)JsonConvert.DeserializeObject(result);
                    string code = jo["code"].ToString();
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    // A response without data returns silently and leaves the typed code in the
                    // box.
                    if (jo["data"] == null)
                    {
                        return;
                    }
                    List<JToken> jtList = jo["data"].ToList();
                    if (code == "0" && jtList.Count > 0)
                    {
                        addProduct = new List<ProductModel>();
                        for (int i = 0; i < jtList.Count(); i++)
                        {
                            ProductModel tempP = new ProductModel();
                            if (jtList[i]["uom"] != null)
                            {
                                tempP.UNIT_MEMO = jtList[i]["uom"].ToString();
                            }
                            if (jtList[i]["productId"] != null)
                            {
                                tempP.PRODUCT_ID = jtList[i]["productId"].ToString();
                            }
                            if (jtList[i]["uomId"] != null)
                            {
                                tempP.PRIMARY_UNIT = jtList[i]["uomId"].ToString();
                            }
                            if (jtList[i]["xsPrice"] != null)
                            {
                                tempP.SALE_PRICE = Convert.ToDecimal(jtList[i]["xsPrice"].ToString());
                            }
                            else
                            {
                                tempP.SALE_PRICE = 0.0000M;
                            }
                            if (jtList[i]["productName"] != null)
                            {
                                tempP.PRODUCT_NAME = jtList[i]["productName"].ToString();
                            }
                            // The category name comes from the server, as in getPro.
                            if (jtList[i]["productCategoryName"] != null)
                            {
                                tempP.CATEGORY_NAME = jtList[i]["productCategoryName"].ToString();
                            }
                            addProduct.Add(tempP);
                        }
                    }
                    // addProduct stays null when the code is not 0 or the array is empty, and both
                    // cases show the not-found tip.
                    if (addProduct == null || addProduct.Count == 0)
                    {
                        TipsDialog.show("提示信息", "没有查询到此商品数据！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // Only the first returned product is used; the weighing and quantity paths
                    // follow addProduct, including the fixed fault type and the weight reset.
                    if (!string.IsNullOrEmpty(addProduct[0].PRIMARY_UNIT) && addProduct[0].PRIMARY_UNIT.Equals("WT_kg"))
                    {
                        //获取磅控开机实时数据
                        GetWeightWin.getInstance().timer1.Enabled = false;
                        form = new GetWeightWin();
                        form.isPeel = false;
                        form.timer1.Enabled = true;
                        form.label2.Text = addProduct[0].PRODUCT_NAME;
                        form.label8.Text = addProduct[0].SALE_PRICE == null ? "0.00" : addProduct[0].SALE_PRICE.ToString();
                        form.confirmBtn.Click += getWeight_Click;
                        if (DialogResult.OK == form.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            DeliveryItemDtlModel tempStocktakingItem = new DeliveryItemDtlModel();
                            tempStocktakingItem.PRODUCT_ID = addProduct[0].PRODUCT_ID;
                            tempStocktakingItem.PRODUCT_NAME = addProduct[0].PRODUCT_NAME;
                            tempStocktakingItem.QUANTITY = weight;
                            tempStocktakingItem.PRICE = addProduct[0].SALE_PRICE;
                            tempStocktakingItem.PRIMARY_UNIT = addProduct[0].PRIMARY_UNIT;
                            tempStocktakingItem.CATEGORY_NAME = addProduct[0].CATEGORY_NAME;
                            tempStocktakingItem.UNIT_DESC = addProduct[0].UNIT_MEMO;
                            tempStocktakingItem.FAULT_TYPE_ID = "10005";
                            tempStocktakingItem.FAULT_TYPE_MEMO = "残渣退货";
                            tempStocktakingItem.SALES_PRICE = Convert.ToDecimal(addProduct[0].SALE_PRICE) * weight;
                            tempStocktakingItem.MERGE = tempStocktakingItem.PRODUCT_NAME + Environment.NewLine + tempStocktakingItem.PRODUCT_ID;
                            items.Add(tempStocktakingItem);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                            weight = 0M;
                        }
                        form.timer1.Enabled = false;
                        form.Dispose();
                    }
                    else
                    {
                        ConfirmNum cn = new ConfirmNum(addProduct[0].PRODUCT_ID, addProduct[0].PRODUCT_NAME, true);
                        if (DialogResult.OK == cn.ShowDialog())
                        {
                            if (items == null)
                            {
                                items = new List<DeliveryItemDtlModel>();
                            }
                            DeliveryItemDtlModel tempStocktakingItem = new DeliveryItemDtlModel();
                            tempStocktakingItem.PRODUCT_ID = addProduct[0].PRODUCT_ID;
                            tempStocktakingItem.PRODUCT_NAME = addProduct[0].PRODUCT_NAME;
                            tempStocktakingItem.QUANTITY = cn.num;
                            tempStocktakingItem.PRICE = addProduct[0].SALE_PRICE;
                            tempStocktakingItem.PRIMARY_UNIT = addProduct[0].PRIMARY_UNIT;
                            tempStocktakingItem.CATEGORY_NAME = addProduct[0].CATEGORY_NAME;
                            tempStocktakingItem.UNIT_DESC = addProduct[0].UNIT_MEMO;
                            tempStocktakingItem.FAULT_TYPE_ID = "10005";
                            tempStocktakingItem.FAULT_TYPE_MEMO = "残渣退货";
                            tempStocktakingItem.SALES_PRICE = Convert.ToDecimal(addProduct[0].SALE_PRICE) * cn.num;
                            tempStocktakingItem.MERGE = tempStocktakingItem.PRODUCT_NAME + Environment.NewLine + tempStocktakingItem.PRODUCT_ID;
                            items.Add(tempStocktakingItem);
                            gcData.DataSource = items;
                            gcData.RefreshDataSource();
                            gvData.FocusedRowHandle = items.Count - 1;
                        }
                    }
                    // The box is cleared after the dialog whether or not a line was added, but not
                    // on the early returns or exceptions above.
                    txtProductId.Text = "";
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnOK_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "失败原因：确认加载数据异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        #region 残渣退货处理
        /// <summary>
        /// 单据完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens with an empty grid; the lines sent are taken from items, the
                // grid's data source.
                if (gvData.RowCount > 0)
                {
                    List<FacilityModel> _FacilityModel = new List<FacilityModel>();
                    // Fetches the store's facilities to choose the warehouse written on the lines.
                    string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/facility?" +
                                 "storeId=" + UserLoginModel.PRODUCT_STORE_ID;
                    string result = RestClient.getProduct(url);
                    JObject jo = (JObject)JsonConvert.DeserializeObject(result);
                    string code = jo["code"].ToString();
                    // A response without data returns silently.
                    if (jo["data"] == null)
                    {
                        btnComplete.Enabled = true;
                        return;
                    }
                    string facilityId = null;
                    List<JToken> jtList = jo["data"].ToList();
                    if (code == "0" && jtList.Count > 0)
                    {
                        for (int i = 0; i < jtList.Count(); i++)
                        {
                            FacilityModel tempCate = new FacilityModel();
                            tempCate.facilityId = jtList[i]["facilityId"].ToString();
                            tempCate.facilityTypeId = jtList[i]["facilityTypeId"].ToString();
                            tempCate.facilityName = jtList[i]["facilityName"].ToString();
                            _FacilityModel.Add(tempCate);
                        }

                        // At least one facility of type WAREHOUSE is required; the first such
                        // facility supplies both FACILITY_ID and FACILITY_ID_TO on every line.
                        if (_FacilityModel == null || _FacilityModel.Count == 0 || _FacilityModel.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null)
                        {
                            btnComplete.Enabled = true;
                            TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }
                        facilityId = _FacilityModel.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;
                    }
                    else
                    {
                        btnComplete.Enabled = true;
                        TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    DeliveryHeaderModel header = new DeliveryHeaderModel();
                    // A new document ID is generated each time this runs, so every press that
                    // reaches insertDB sends a separate document.
                    header.DOC_ID = SetUpUUID.getStoreLossUUID();
                    header.PRODUCT_STORE_ID = UserLoginModel.PRODUCT_STORE_ID;
                    // Source and destination store are the same logged-in store.
                    header.PRODUCT_STORE_ID_TO = UserLoginModel.PRODUCT_STORE_ID;
                    header.SCALE_ID = UserLoginModel.SCALE_ID;
                    header.USER_ID = UserLoginModel.PARTY_ID;
                    header.DOC_STATUS = Convert.ToInt32(DocStatus.NoWork).ToString();
                    header.STATUS = Convert.ToInt32(BusinessStatus.NoWork).ToString();
                    header.IS_SYNC = "0";   //同步状态
                    // Formatting to whole seconds and parsing back drops the milliseconds; the
                    // lines reuse this same stamp.
                    header.CREATED_STAMP = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    header.UPDATED_STAMP = header.CREATED_STAMP;
                    // Only lines with a positive quantity count: 0.386 at 12.50 plus 2 at 3.00
                    // gives 4.825 + 6.00 = 10.825.
                    header.AMOUNT = items.Where(p => p.QUANTITY > 0).Sum(p => p.QUANTITY * p.PRICE);
                    header.MOVEMENT_TYPE_ID = "BZ"; //残渣退货
                    // Stored for the receipt printed by insertDB.
                    headDocId = header.DOC_ID;
                    #region 过账日期处理
                    DateTime nowTime = new DateTime();
                    // The posting date is fetched again at completion rather than reused from
                    // load; a flag other than S stops before anything is sent.
                    ReturnBaseModel rbm = BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref nowTime);
                    if (!rbm.flag.Equals("S"))
                    {
                        TipsDialog.show("提示信息", "获取门店业务日期失败！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    header.POSTING_DATE = nowTime;  //业务日期
                    #endregion

                    header.ORDER_TYPE = "STORETRANSFER";
                    // LINE_NO values start at 1 in grid order and are written back into items
                    // together with the document ID.
                    for (int i = 0; i < items.Count; i++)
                    {
                        items[i].LINE_NO = i + 1;
                        items[i].DOC_ID = header.DOC_ID;
                    }

                    // Builds the line models passed to insertDB; of these, only quantity, product
                    // ID, price, unit and name end up in the request body.
                    List<DeliveryItemModel> ditem = items.Select(p => new DeliveryItemModel()
                    {
                        DOC_ID = p.DOC_ID,
                        BASE_ENTRY = header.BASE_ENTRY,
                        BASE_LINE_NO = p.BASE_LINE_NO,
                        LINE_NO = p.LINE_NO,
                        MEMO = p.MEMO,
                        QUANTITY = p.QUANTITY,
                        PRODUCT_ID = p.PRODUCT_ID,
                        PRODUCT_NAME = p.PRODUCT_NAME,
                        FACILITY_ID = facilityId,
                        FACILITY_ID_TO = facilityId,
                        PRICE = p.PRICE,
                        MINOR_QUANTITY = p.MINOR_QUANTITY,
                        BATCH_ID = p.BATCH_ID,
                        RETURN_QUANTITY = p.RETURN_QUANTITY,
                        RETURN_STATUS_ID = p.RETURN_STATUS_ID,
                        CREATED_STAMP = header.CREATED_STAMP,
                        UPDATED_STAMP = header.UPDATED_STAMP,
                        BOX_ID = p.BOX_ID,
                        IS_SYNC = "0",
                        PRIMARY_UNIT = p.PRIMARY_UNIT,
                        MINOR_UNIT = p.MINOR_UNIT,
                        WEIGHT = p.WEIGHT,
                        FAULT_TYPE_ID = p.FAULT_TYPE_ID
                    }).ToList();
                    insertDB(header, ditem);
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnComplete_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "残渣报损失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="header"></param>
        /// <param name="ditem"></param>
        public void insertDB(DeliveryHeaderModel header, List<DeliveryItemModel> ditem)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                // The request body is built by hand, the unit and product name escaped as JSON
                // strings; numbers go as strings, postingDate and dzDate both carry the posting
                // date as yyyy-MM-dd, and docDate is the current time.
                str.Append("{\"docId\":\"" + header.DOC_ID + "\",\"dataSource\":\"" + 1.ToString() +
                    "\",\"docDate\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                    "\",\"postingDate\":\"" + Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd") +
                    "\",\"dzDate\":\"" + Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd") +
                    "\",\"docStatus\":\"" + header.DOC_STATUS +
                    "\",\"printNum\":\"" + header.PRINT_NUM.ToString() +
                    "\",\"movementTypeId\":\"" + header.MOVEMENT_TYPE_ID +
                    "\",\"productStoreId\":\"" + header.PRODUCT_STORE_ID +
                    "\",\"createUser\":\"" + header.USER_ID +
                    "\",\"amount\":\"" + header.AMOUNT.ToString() + "\",\"items\":[");
                // Each item is written with a trailing comma.
                if (ditem != null && ditem.Count > 0)
                {
                    foreach (DeliveryItemModel it in ditem)
                    {
                        str.Append("{");
                        str.Append("\"quantity\":\"" + it.QUANTITY.ToString() +
                        "\",\"productId\":\"" + it.PRODUCT_ID +
                        "\",\"price\":\"" + it.PRICE.ToString() +
                        "\",\"unit\":" + JsonConvert.ToString(it.PRIMARY_UNIT ?? "") +
                        ",\"productName\":" + JsonConvert.ToString(it.PRODUCT_NAME ?? "") + "},");
                    }
                }
                // TrimEnd removes the last comma before the array is closed; with no lines the
                // result is an empty items array.
                string data = str.ToString().TrimEnd(',') + "]}";
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/residue/insert";
                // Posted to the residue insert endpoint under the same base URL.
                string result = RestClient.prodductPost(url, data.ToString());
                JObject jo = (JObject)JsonConvert.DeserializeObject(result);
                string msg = jo["msg"].ToString();
                string code = jo["code"].ToString();
                // Only a message containing success together with code 0 counts; any other reply
                // leaves the lines in the grid and shows its msg.
                if (msg.Contains("success") && code == "0")
                {
                    List<ProductStore> productStoreTemp = new List<ProductStore>();
                    // The server already holds the document from here on, so a failed lookup below
                    // clears the lines before it returns, lest they be sent twice.
                    ReturnBaseModel rbm = BLL.DbBLL.getProductStore(loginId, ref productStoreTemp);
                    if (rbm.flag == "F" || productStoreTemp == null || productStoreTemp.Count == 0)
                    {
                        TipsDialog.show("提示信息", "门店名称获取失败，请稍后再试！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        items.Clear();
                        gcData.DataSource = null;
                        return;
                    }
                    // Takes the first store returned for the login.
                    storeName = productStoreTemp[0].storeName;

                    //获取门店过账日期
                    DateTime time = new DateTime();
                    ReturnBaseModel ee = BLL.DbBLL.getPostingData(loginId, ref time);
                    if (ee == null || ee.flag == "F")
                    {
                        TipsDialog.show("提示信息", "获取门店过账日期失败，请稍后再试！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        items.Clear();
                        gcData.DataSource = null;
                        return;
                    }
                    // The posting date printed on the receipt comes from this lookup, formatted
                    // yyyy-MM-dd.
                    postingDate = time.ToString("yyyy-MM-dd");
                    string currentTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    #region 打印处理
                    // An empty paper type counts as 1; an empty printer name or ID becomes a fixed
                    // not-printing text.
                    string printFlag = string.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.printPaperType) ? "1" : PosCommons.Model.UserModel.isPrintParameter.printPaperType; //默认打印58打印机
                    string printName = string.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.scPrintName) ? "不打印" : PosCommons.Model.UserModel.isPrintParameter.scPrintName;
                    string printId = string.IsNullOrEmpty(PosCommons.Model.UserModel.isPrintParameter.scPrintId) ? "不打印" : PosCommons.Model.UserModel.isPrintParameter.scPrintId;
                    // Paper type 2 chooses by printer name: a name containing the hard-coded 58mm
                    // series text prints directly, and any other name builds a template string for
                    // the external template DLL.
                    if (printFlag.Equals("2"))
                    {
                        if (printName.Contains("58mm Series Printer"))
                        {
                            PrintTicket.DeliveryLossReportingPrint(storeName, loginId, items, headDocId, postingDate, currentTime);
                        }
                        else
                        {
                            string res = PrintTicket.DeliveryLossReportingPrintTemp(storeName, loginId, items, headDocId, postingDate, currentTime);
                            //打印残渣报损
                            if (!String.IsNullOrEmpty(res))
                            {
                            object kk;
                            // Invoked only when the template builder returned non-empty text.
                            DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run",
                                "DeliveryLossReportingPrint", new object[] { res }, out kk);
                            }
                        }
                    }
                    else if (printFlag.Equals("1"))
                    {
                        // Types 1 and 3 print the same direct receipt; any other type prints
                        // nothing.
                        PrintTicket.DeliveryLossReportingPrint(storeName, loginId, items, headDocId, postingDate, currentTime);
                    }
                    else if (printFlag.Equals("3"))
                    {
                        PrintTicket.DeliveryLossReportingPrint(storeName, loginId, items, headDocId, postingDate, currentTime);
                    }
                    #endregion
                    // Cleared in place, so items stays a non-null empty list for the next
                    // document, and the grid is then unbound.
                    if (items != null)
                    {
                        items.Clear();
                    }
                    gcData.DataSource = null;
                    TipsDialog.show("提示信息", "残渣报损，添加成功！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                }
                else
                {
                    logger.Error("NewOnLineProductStockTransfer insertDB: code=" + code + " msg=" + msg);
                    TipsDialog.show("提示信息", "残渣报损保存失败：" + msg);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer insertDB:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "网络异常，无法进行残渣退货录入，请通过门店助手小程序录入！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 查询残渣报损数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try 
            {
                // With lines on screen the user must confirm first; either way the unsaved lines
                // are dropped before the query screen opens.
                if (gvData.RowCount > 0)
                {
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Common, "存在未保存数据,确定要查询单据吗？") == DialogResult.Cancel)
                    {
                        return;
                    }
                    gcData.DataSource = null;
                    // Setting items to null makes the next added product start a new list.
                    items = null;
                    NewOnLineProductStockTransferQuery fPopu = new NewOnLineProductStockTransferQuery();
                    fPopu.TopLevel = true;
                    fPopu.TopMost = false;
                    fPopu.ControlBox = false;
                    fPopu.Location = new Point(0, 0);
                    fPopu.Dock = System.Windows.Forms.DockStyle.Fill;
                    fPopu.ShowIcon = false;
                    fPopu.ShowInTaskbar = false;
                    // Modal, so this screen waits until the query window closes.
                    fPopu.ShowDialog();
                    fPopu.BringToFront();
                }
                else 
                {
                    gcData.DataSource = null;
                    items = null;
                    NewOnLineProductStockTransferQuery fPopu = new NewOnLineProductStockTransferQuery();
                    fPopu.TopLevel = true;
                    fPopu.TopMost = false;
                    fPopu.ControlBox = false;
                    fPopu.Location = new Point(0, 0);
                    fPopu.Dock = System.Windows.Forms.DockStyle.Fill;
                    fPopu.ShowIcon = false;
                    fPopu.ShowInTaskbar = false;
                    fPopu.ShowDialog();
                    fPopu.BringToFront();
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnQuery_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "查询残渣报损单据失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    // Only OK clears; the lines are dropped without anything being sent.
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Common, "您确认要删除当前单据吗?") == DialogResult.OK)
                    {
                        items = null;
                        gcData.DataSource = null;
                    }
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer btnDeleteAll_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }

        #region 详情对象中的删除按钮
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    // The row comes from focus, and with single-row selection the selected row is
                    // the focused one, so the row deleted below is the one named in the prompt.
                    DeliveryItemDtlModel tempItem = (DeliveryItemDtlModel)gvData.GetFocusedRow();
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.Common, "您确认要删除[" + tempItem.PRODUCT_ID + "]吗?") == DialogResult.OK)
                    {
                        gvData.DeleteSelectedRows();
                    }
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer repositoryItemButtonEdit1_ButtonClick:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
            }
        }
        #endregion

        #region 门店残渣报损下翻上翻按钮
        /// <summary>
        /// 门店残渣报损分类下翻上翻加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productUpDownButton2_Load(object sender, EventArgs e)
        {
            // Attaches the category paging handlers when the control raises Load, which happens
            // once per control instance.
            productUpDownButton2.up.Click += new EventHandler(this.productUpDownButton2_up_Click);
            productUpDownButton2.down.Click += new EventHandler(this.productUpDownButton2_down_Click);
        }

        /// <summary>
        /// 门店残渣报损分类上翻按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productUpDownButton2_up_Click(object sender, EventArgs e)
        {
            try
            {
                int countPage = (int)Math.Ceiling(Convert.ToDouble(categoryList.Count) / Convert.ToDouble(cbuttons.Count));
                if (currentCategoryPage > 1)
                {
                    // Moving back always lands on a full page, so all six buttons get a name from
                    // offset (page - 1) * 6; only Text changes, and Tag keeps the IDs of the first
                    // page.
                    currentCategoryPage--;
                    for (int i = 0; i < cbuttons.Count; i++)
                    {
                        cbuttons[i].Text = categoryList[i + (currentCategoryPage - 1) * 6].CATEGORY_NAME;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer productUpDownButton2_up_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "门店残渣报损分类上翻按钮点击失败，请联系管理员！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 门店残渣报损分类下翻按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void productUpDownButton2_down_Click(object sender, EventArgs e)
        {
            try
            {
                // The page count is the ceiling of categories over six: 14 categories give 3
                // pages, and the last page ignores further presses.
                int countPage = (int)Math.Ceiling(Convert.ToDouble(categoryList.Count) / Convert.ToDouble(cbuttons.Count));
                if (currentCategoryPage < countPage)
                {
                    currentCategoryPage++;
                    // A page before the last is full, so all six buttons are filled from offset
                    // (page - 1) * 6, for example categories 6 to 11 on page 2.
                    if (currentCategoryPage < countPage)
                    {
                        for (int i = 0; i < cbuttons.Count; i++)
                        {
                            cbuttons[i].Text = categoryList[i + (currentCategoryPage - 1) * 6].CATEGORY_NAME;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < cbuttons.Count; i++)
                        {
                            // On the last page only the remainder is shown: with 14 categories
                            // page 3 fills buttons 0 and 1 from indexes 12 and 13 (14 - 12 = 2)
                            // and blanks the other four.
                            if (i < categoryList.Count - 6 * (currentCategoryPage - 1))
                            {
                                cbuttons[i].Text = categoryList[i + (currentCategoryPage - 1) * 6].CATEGORY_NAME;
                            }
                            else
                            {
                                cbuttons[i].Text = "";
                            }
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer productUpDownButton2_down_Click:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "门店残渣报损分类下翻按钮点击失败，请联系管理员！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        #region 用于报损商品的上下翻按钮
        /// <summary>
        /// 用于报损商品的上、下翻页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upDownButton1_Load(object sender, EventArgs e)
        {
            upDownButton1.up.Click += new EventHandler(this.upDownButton1_up_Click);
            upDownButton1.down.Click += new EventHandler(this.upDownButton1_down_Click);
        }

        /// <summary>
        /// 用于报损商品的上翻按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upDownButton1_up_Click(object sender, EventArgs e)
        {
            try
            {
                // Going back always lands on a full page of 27, so every button is filled; price
                // is shown with two decimals, or empty when null.
                int countPage = (int)Math.Ceiling(Convert.ToDouble(proList.Count) / Convert.ToDouble(buttons.Count));
                if (currentGoodsPage > 1)
                {
                    currentGoodsPage--;
                    for (int i = 0; i < buttons.Count; i++)
                    {
                        // The index for button i on page p is i + (p - 1) * 27, so on page 2
                        // button 0 shows product 27.
                        buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                        buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                        buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                        buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                        buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                        buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                    }
                }
                else
                    return;
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer upDownButton1_up_Click exception:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "失败原因：商品上翻加载数据异常,请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 用于报损商品的下翻按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upDownButton1_down_Click(object sender, EventArgs e)
        {
            try
            {
                // The page count is the ceiling of products over buttons: 60 products on 27
                // buttons give 3 pages; with no products it is 0 and neither branch runs.
                int countPage = (int)Math.Ceiling(Convert.ToDouble(proList.Count) / Convert.ToDouble(buttons.Count));
                if (currentGoodsPage < countPage)
                {
                    currentGoodsPage++;
                    if (currentGoodsPage < countPage)
                    {
                        for (int i = 0; i < buttons.Count; i++)
                        {
                            buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                            buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                            buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                            buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                        }
                    }
                    else
                    {
                        for (int i = 0; i < buttons.Count; i++)
                        {
                            // On the last page with 60 products, page 3 fills buttons 0 to 5 from
                            // indexes 54 to 59 (60 - 54 = 6) and clears the rest.
                            if (i < proList.Count - 27 * (currentGoodsPage - 1))
                            {
                                buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                                buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                                buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                                buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                                buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                                buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                            }
                            else
                            {
                                // Cleared buttons get an empty proId, so btnProduct_Click ignores
                                // them.
                                buttons[i].Text = "";
                                buttons[i].proId = "";
                                buttons[i].proName = "";
                                buttons[i].unitName = "";
                                buttons[i].unitPrice = "";
                                buttons[i].productTypeId = "";
                                buttons[i].malingWay = "";
                                buttons[i].malingDigits = 0;
                            }

                        }
                    }
                }
                else if (currentGoodsPage == countPage)
                {
                    // Pressing down on the last page wraps to page 1 and refills from the start of
                    // proList.
                    currentGoodsPage = 1;
                    for (int i = 0; i < buttons.Count; i++)
                    {
                        // On page 1 the test is i < proList.Count, so a list shorter than the
                        // button count leaves the extra buttons blank.
                        if (i < proList.Count - 27 * (currentGoodsPage - 1))
                        {
                            buttons[i].Text = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME + "\r\n" + proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_ID;
                            buttons[i].proName = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_NAME;
                            buttons[i].unitName = proList[i + (currentGoodsPage - 1) * 27].PRIMARY_UNIT;
                            buttons[i].productTypeId = proList[i + (currentGoodsPage - 1) * 27].PRODUCT_TYPE_ID;
                            buttons[i].unitPrice = proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE == null ? "" : Convert.ToDecimal(proList[i + (currentGoodsPage - 1) * 27].SALE_PRICE).ToString("F2");
                        }
                        else
                        {
                            buttons[i].Text = "";
                            buttons[i].proId = "";
                            buttons[i].proName = "";
                            buttons[i].unitName = "";
                            buttons[i].unitPrice = "";
                            buttons[i].productTypeId = "";
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                logger.Error("NewOnLineProductStockTransfer upDownButton1_down_Click exception:" + exp.Message + "获取导致当前异常的示例：" + exp.InnerException);
                TipsDialog.show("提示信息", "失败原因：商品下翻加载数据异常,请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion
    }
}
