/*
 * Lets the user pick products by category from a REST service and manage a grid of
 * DeliveryItemDtlModel rows. On load it reads the store's posting date through BLL.DbBLL. It then
 * requests the store's categories, and catalogLoad pages them onto six catalog buttons. The first
 * catalog button is clicked in code, which requests that category's products, and productLoad
 * pages them onto 23 product buttons. Paging lives in shared fields (c_currentPage/c_pageNumber
 * for categories, p_currentPage/p_pageNumber for products) plus running counters the loaders reset
 * to 0 after each pass, while controls are rescaled on resize from sizes the constructors record
 * in layoutTags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PosCommons.UI;
using PosCommons.Database.BLL;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.CommonMethod;
using PosCommons.Moudule;
using PosCommons.NetWork;
using NLog;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Transfer
{
    public partial class OnLineProductStockTransfer : Form
    {
        //baseForm接口对象
        private BaseMainForm formBase;
        //父窗体（baseForm）
        private BaseForm formParent;
        //当前选中的商品类型名称
        private string categoryName;
        //当前门店ID
        string storeId = SystemCommon.getStringSystemParam("PRODUCT_STORE_ID");
        //当前操作员ID
        string userId = (UserLoginModel.PARTY_ID == null ? "" : UserLoginModel.PARTY_ID);
        //当前登录ID
        string loginId = (UserLoginModel.USER_LOGIN_ID == null ? "" : UserLoginModel.USER_LOGIN_ID);
        string storeName = null;
        string headDocId = "";
        /// <summary>
        /// String field hidden by the DateTime local of the same name inside the Load handler, so
        /// that handler never assigns it.
        /// </summary>
        string postingDate = "";
        public string rqId = "";
        public string onLineStoreName = "";
        public string onLinePostingDate = "";
        public string onLineCurrentDate = "";
        public List<DeliveryItemDtlModel> deliveryItemDtlModelsList = new List<DeliveryItemDtlModel>();
        //日志
        private Logger logger = LogManager.GetCurrentClassLogger();
        //商品类型
        private List<ProductCategoryModel> categoryList = null;
        //商品类型当前页
        private int c_currentPage = 1;
        //商品类型每页最大数量
        private int c_pageSize = 6;
        //商品类型总页数
        private int c_pageNumber = 0;
        //商品类型当前页控件循环计算
        private int c_currentPageNumber = 0;
        //商品当前页
        private int p_currentPage = 1;
        //商品每页最大数量
        private int p_pageSize = 23;
        //商品总页数
        private int p_pageNumber = 0;
        //商品当前页控件循环计算
        private int p_currentPageNumber = 0;
        //商品类型页面最大数量
        private int pageS = 6;
        //商品类型页面当前页
        private int currentP = 1;
        //商品类型页面总页数
        private int pageT = 0;
        //商品页面最大数量
        private int pageSP = 8;
        //商品页面当前页
        private int currentPP = 1;
        //商品页面总页数
        private int pageTP = 0;

        //当前页面商品类型对应的商品列表
        List<ProductModel> proList = new List<ProductModel>();

        public List<DeliveryItemDtlModel> items = null;
        //删除的商品详情
        List<DeliveryItemDtlModel> dels = new List<DeliveryItemDtlModel>();

        //选中的商品
        public ProductModel pm = null;
        //选中商品重量
        private decimal weight = 0;
        //称重窗体
        private GetWeightWin form = null;
        private List<DeliveryHeaderDtlModel> listH = null;

        //控件原始布局（宽;高;左;上;字号）
        private Dictionary<Control, string> layoutTags = new Dictionary<Control, string>();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-created controls. The loaders order the catalog and product buttons by the
        /// number after the '_' in their names, so a button name without a numeric suffix makes
        /// Int32.Parse throw and that load is only logged.
        /// </summary>
        private SoundButton btnBackHome;
        private System.Windows.Forms.Label lblTitle;
        private TimeLable time1;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_faultType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_price;
        private SoundButton btnDataUP;
        private SoundButton btnDataDown;
        private SoundButton btnDeleteAll;
        private SoundButton btnDeleteProduct;
        private SoundButton btn_order;
        private SoundButton btnQuery;
        private SoundButton btnEmpty_1;
        private SoundButton btnDataSave;
        private SoundButton btnComplete;
        private SoundButton btnQuickInput;
        private SoundButton btnEmpty_2;
        private SoundButton btnEmpty_3;
        private SoundButton btnEmpty_4;
        private SoundButton btnEmpty_5;
        private SoundButton btnCatalogUp;
        private SoundButton btnCatalogDown;
        private System.Windows.Forms.Panel panel_catalog;
        private System.Windows.Forms.Panel panel_product;
        /// <summary>
        /// Six catalog buttons, matching c_pageSize of 6; catalogLoad expects every control in
        /// panel_catalog to be a SoundButton, since Cast&lt;SoundButton&gt; throws on any other
        /// control type.
        /// </summary>
        private SoundButton btnCatalog_1;
        private SoundButton btnCatalog_6;
        private SoundButton btnCatalog_5;
        private SoundButton btnCatalog_4;
        private SoundButton btnCatalog_3;
        private SoundButton btnCatalog_2;
        /// <summary>
        /// Twenty-three product buttons, matching p_pageSize of 23; productLoad picks them out of
        /// panel_product by exact runtime type name, so other controls in that panel are ignored.
        /// </summary>
        private SoundButton btnProduct_18;
        private SoundButton btnProduct_12;
        private SoundButton btnProduct_6;
        private SoundButton btnProduct_23;
        private SoundButton btnProduct_17;
        private SoundButton btnProduct_11;
        private SoundButton btnProduct_5;
        private SoundButton btnProduct_22;
        private SoundButton btnProduct_16;
        private SoundButton btnProduct_10;
        private SoundButton btnProduct_4;
        private SoundButton btnProduct_21;
        private SoundButton btnProduct_15;
        private SoundButton btnProduct_9;
        private SoundButton btnProduct_3;
        private SoundButton btnProduct_20;
        private SoundButton btnProduct_14;
        private SoundButton btnProduct_8;
        private SoundButton btnProduct_2;
        private SoundButton btnProduct_19;
        private SoundButton btnProduct_13;
        private SoundButton btnProduct_7;
        private SoundButton btnProduct_1;
        private SoundButton btnProductDown;
        private SoundButton btnProductUp;
        private System.Windows.Forms.Panel panel_productUpDown;
        private System.Windows.Forms.Panel panel_product_catalog;
        private System.Windows.Forms.Panel panel_input;
        private SoundButton btnBackSpace;
        private SoundButton btn_0;
        private SoundButton btn_1;
        private SoundButton btn_4;
        private SoundButton btn_7;
        private SoundButton btn_00;
        private SoundButton btn_2;
        private SoundButton btn_5;
        private SoundButton btn_8;
        private SoundButton btn_Empty;
        private SoundButton btn_3;
        private SoundButton btn_6;
        private SoundButton btn_9;
        private SoundButton btnOK;
        private SoundButton btnClear;
        private System.Windows.Forms.TextBox txtProductId;
        public System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Panel panel_query;
        private DevExpress.XtraGrid.GridControl gcHeaderData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHeaderData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ItemImageComboBox_SyncStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// formBase stays null here. Width and height are read after InitializeComponent so x and y
        /// hold the designed size, and setTag records every control's layout as the base for later
        /// scaling.
        /// </summary>
        public OnLineProductStockTransfer()
        {
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
        }
        /// <summary>
        /// Same as the parameterless constructor, except that the given BaseMainForm is stored in
        /// formBase first.
        /// </summary>
        public OnLineProductStockTransfer(BaseMainForm bmf)
        {
            formBase = bmf;
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
        }


        /// <summary>
        /// Walks the control tree depth-first and stores each control's width, height, left, top
        /// and font size as one ';' separated string, e.g. a 120x40 button at (10,5) with a 12pt
        /// font gives "120;40;10;5;12". Controls added after this runs get no entry and are never
        /// rescaled.
        /// </summary>
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // The indexer overwrites rather than adds, so calling setTag again refreshes
                // entries instead of throwing on duplicate keys. The ';' separator does not clash
                // with a comma decimal separator in the font size, which Convert.ToSingle reads
                // back under the same culture.
                layoutTags[con] = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0)
                {
                    setTag(con);
                }
            }
        }

        /// <summary>
        /// Resizes every recorded descendant of cons from its stored original values, not its
        /// current ones, so repeated resizes never accumulate rounding. Width and left scale by
        /// newx; height, top and font size scale by newy. Example: "120;40;10;5;12" with newx 1.5
        /// and newy 1.25 gives width 180, height 50, left 15, top 6 (6.25 rounded) and a 15pt font.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            try
            {
                foreach (Control con in cons.Controls)
                {
                    string layout;
                    // A control with no stored layout is skipped together with all its children.
                    if (layoutTags.TryGetValue(con, out layout))
                    {
                        string[] mytag = layout.Split(new char[] { ';' });
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                        con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                        Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                        // A new Font is built because Font is immutable; name, style and unit are
                        // kept and only the size changes.
                        con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                        if (con.Controls.Count > 0)
                        {
                            setControls(newx, newy, con);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the whole pass, so controls after the failing one keep their
                // previous size until the next resize.
                logger.Error("setControls:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);

            }
        }
        /// <summary>
        /// Scale factors are current size over the size captured in the constructor; x and y are
        /// floats, so this is not integer division. Example: designed 1024x768 resized to 1280x960
        /// gives 1.25 for both.
        /// </summary>
        private void OnLineProductStockTransfer_Resize(object sender, EventArgs e)
        {
            float newx = (this.Width) / x;
            float newy = (this.Height) / y;
            setControls(newx, newy, this);
        }

        /// <summary>
        /// Original form width and height, set in the constructors right after InitializeComponent.
        /// </summary>
        private float x;
        private float y;


        /// <summary>
        /// Disables saving, fetches the posting date, sets both date pickers to today, then loads
        /// categories. If the posting date cannot be read the handler returns after the tip, so no
        /// category or product request is made.
        /// </summary>
        private void OnLineProductStockTransfer_Load(object sender, EventArgs e)
        {
            try
            {

                this.btnDataSave.Enabled = false;
                // This local hides the string field postingDate, so the field keeps its initial
                // empty value.
                DateTime postingDate = new DateTime();
                // getPostingData fills the date through ref; only a flag of "S" counts as success.
                ReturnBaseModel res = BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref postingDate);
                if (!res.flag.Equals("S"))
                {
                    TipsDialog.show("提示信息", "获取业务日期失败，请稍后再试！");
                    // The same show, second = 3, timer1 enabled sequence follows every tip in this
                    // class.
                    TipsDialog.second = 3;

                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                // A custom format, so the label reads year-month-day whatever the culture's date
                // order.
                label2.Text = postingDate.ToString("yyyy-MM-dd");


                //列表状态
                syncStatus();
                //初始化起始日期
                deStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                //初始化截止日期
                deEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");

                // Uses the login's store id, not the storeId field read from the system parameter.
                getInfo(UserLoginModel.PRODUCT_STORE_ID);
            }
            catch (Exception ex)
            {
                // Failures from syncStatus or the date setup end here; getInfo has its own catch,
                // so its network errors show their own tip instead of this one.
                logger.Error("OnLineProductStockTransfer OnLineProductStockTransfer_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "残渣报损数据加载失败，请稍后再试！");
                TipsDialog.second = 3;

                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// 获取商品
        /// </summary>
        /// <returns></returns>
        public void getInfo(string productStoreId)
        {
            try
            {
                // productStoreId is concatenated without URL encoding, so it must already be valid
                // inside a query string.
                string ServiceUrl = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProductCategory?productStoreId=" + productStoreId + "&isPS=Y";
                string result = RestClient.getProduct(ServiceUrl);
                //转化为json对象
                JObject data = (JObject)JsonConvert.DeserializeObject(result);
                // A response without a code field throws here and lands in the catch, which shows
                // the network tip.
                string returnCode = data["code"].ToString();
                if (data["data"] == null)
                {

                    return;
                }
                // ToList on the data token enumerates its children, one per category when data is
                // an array.
                List<JToken> jdatas = data["data"].ToList();

                if (returnCode == "0" && jdatas.Count > 0)
                {
                    categoryList = new List<ProductCategoryModel>();
                    for (int i = 0; i < jdatas.Count(); i++)
                    {
                        ProductCategoryModel rh = new ProductCategoryModel();

                        rh.PRODUCT_CATEGORY_ID = jdatas[i]["productCategoryId"].ToString();

                        rh.CATEGORY_NAME = jdatas[i]["categoryName"].ToString();

                        // smlProductTypeId must parse as an integer, and productCategoryId and
                        // categoryName must be present; otherwise the exception skips catalogLoad,
                        // so no category button is filled.
                        rh.CATEGORY_SEQUENCE = Convert.ToInt32(jdatas[i]["smlProductTypeId"].ToString());


                        categoryList.Add(rh);
                    }

                    // OrderBy is stable, so categories with equal sequence keep the server's
                    // order.
                    categoryList = categoryList.OrderBy(t => t.CATEGORY_SEQUENCE).ToList();

                    if (categoryList != null && categoryList.Count > 0)
                    {
                        // Ceiling division: 14 categories with c_pageSize 6 give 14 / 6 = 2, and
                        // the remainder 2 adds one page, so 3 pages.
                        c_pageNumber = ((int)categoryList.Count / c_pageSize);
                        if (categoryList.Count % c_pageSize > 0)
                        {
                            c_pageNumber++;
                        }
                    }

                    var btnlist = panel_catalog.Controls.Cast<SoundButton>().OrderBy(sb => { string name = sb.Name.Split('_')[1]; return Int32.Parse(name); });

                    if (categoryList != null && categoryList.Count > 0)
                    {
                        // c_currentPage is not reset here; it starts at 1 and otherwise holds
                        // whatever page the pager buttons left.
                        catalogLoad(c_currentPage, c_pageSize);

                        // Clicking the first button in code loads its products; the handler does
                        // not read the event args, so null is accepted.
                        btnCategory_Click(btnCatalog_1, null);
                    }
                }


            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer getInfo:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "网络异常，无法进行残渣退货录入，请通过门店助手小程序录入！");
                TipsDialog.second = 3;

                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 加载分类按钮 传参当前页码与每页最大值
        /// </summary>
        /// <param name="cPage"></param>
        /// <param name="pSize"></param>
        private void catalogLoad(int cPage, int pSize)
        {

            try
            {
                if (categoryList != null && categoryList.Count > 0)
                {
                    var btnlist = panel_catalog.Controls.Cast<SoundButton>().OrderBy(sb => { string name = sb.Name.Split('_')[1]; return Int32.Parse(name); });
                    if (btnlist != null && btnlist.Count() > 0)
                    {
                        foreach (var bt in btnlist)
                        {
                            //取数据集合
                            var data = categoryList.Skip((cPage - 1) * c_pageSize + c_currentPageNumber).Take(1);
                            if (data != null && data.FirstOrDefault() != null)
                            {
                                bt.Text = data.FirstOrDefault().CATEGORY_NAME;
                                bt.Tag = data.FirstOrDefault().PRODUCT_CATEGORY_ID;
                                c_currentPageNumber++;
                            }
                            else
                            {
                                bt.Tag = "";
                                bt.Text = "";
                            }
                        }
                        // The counter is a field shared between calls, so it must be back at 0
                        // before the next page is drawn.
                        c_currentPageNumber = 0;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("OnLineProductStockTransfer catalogLoad:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);
            }
        }
        /// <summary>
        /// 类型往上翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCatalogUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Draws the previous page first, then decrements; catalogLoad catches its own
                // errors, so the page number changes even if drawing failed.
                if (c_currentPage > 1)
                {
                    catalogLoad(c_currentPage - 1, c_pageSize);
                    c_currentPage--;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnCatalogUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 类型往下翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCatalogDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the last page; with no categories c_pageNumber is 0 and nothing
                // happens.
                if (c_currentPage < c_pageNumber)
                {
                    catalogLoad(c_currentPage + 1, c_pageSize);
                    c_currentPage++;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnCatalogDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 类型按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // sender must be a SoundButton and its Tag a string, as catalogLoad sets it;
                // anything else throws InvalidCastException, which is only logged.
                SoundButton btn = (SoundButton)sender;
                string name = btn.Text;
                string tag = (string)btn.Tag;
                // Padding buttons have empty Text or Tag and are ignored, so clicking them neither
                // changes the highlight nor clears the products.
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(tag))
                {
                    categoryName = btn.Text;
                    var btnlist = panel_catalog.Controls.Cast<SoundButton>().OrderBy(sb => { string name1 = sb.Name.Split('_')[1]; return Int32.Parse(name1); });

                    // Every catalog button is reset to gray, then only the clicked one is marked
                    // fuchsia.
                    foreach (var bt in btnlist)
                    {
                        bt.Appearance.BackColor = Color.Gray;
                        bt.Appearance.BorderColor = Color.Gray;
                    }
                    btn.Appearance.BackColor = Color.Fuchsia;
                    btn.Appearance.BorderColor = Color.Fuchsia;

                    // The category id held in Tag selects the products and the store comes from
                    // the login; neither value is URL encoded.
                    string ServiceUrl = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProduct?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&productTypeId=" + tag;
                    string result = RestClient.getProduct(ServiceUrl);
                    //转化为json对象
                    JObject data = (JObject)JsonConvert.DeserializeObject(result);
                    string returnCode = data["code"].ToString();
                    // Paging is reset and the product buttons are blanked before parsing, so a
                    // missing data field or a code other than "0" leaves an empty product panel
                    // rather than the previous category's products.
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    proList = new List<ProductModel>();
                    productLoad(p_currentPage, p_pageSize);
                    if (data["data"] == null)
                    {
                        return;
                    }
                    List<JToken> jdatas = data["data"].ToList();

                    if (returnCode == "0" && jdatas.Count > 0)
                    {
                        proList = new List<ProductModel>();
                        for (int i = 0; i < jdatas.Count(); i++)
                        {
                            ProductModel rh = new ProductModel();

                            // Fields absent from the JSON stay at the model's defaults; only a
                            // missing xsPrice is set explicitly to 0.
                            if (jdatas[i]["uom"] != null)
                            {
                                rh.UNIT_MEMO = jdatas[i]["uom"].ToString();
                            }
                            if (jdatas[i]["productId"] != null)
                            {
                                rh.PRODUCT_ID = jdatas[i]["productId"].ToString();
                            }
                            if (jdatas[i]["uomId"] != null)
                            {
                                rh.PRIMARY_UNIT = jdatas[i]["uomId"].ToString();
                            }
                            if (jdatas[i]["xsPrice"] != null)
                            {
                                // Convert.ToDecimal parses the price text with the current
                                // culture.
                                rh.SALE_PRICE = Convert.ToDecimal(jdatas[i]["xsPrice"].ToString());
                            }
                            else
                            {
                                rh.SALE_PRICE = 0;
                            }
                            if (jdatas[i]["productName"] != null)
                            {
                                rh.PRODUCT_NAME = jdatas[i]["productName"].ToString();
                            }

                            proList.Add(rh);
                        }
                        // Products are sorted by PRODUCT_ID as strings, so "100" comes before
                        // "20".
                        proList = proList.OrderBy(t => t.PRODUCT_ID).ToList();

                        if (proList != null && proList.Count > 0)
                        {
                            // Ceiling division again: 50 products with p_pageSize 23 give 2 full
                            // pages plus one for the remaining 4, so 3 pages.
                            p_pageNumber = ((int)proList.Count / p_pageSize);
                            if (proList.Count % p_pageSize > 0)
                            {
                                p_pageNumber++;
                            }
                        }
                        productLoad(p_currentPage, p_pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnCategory_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                // On any failure the product list and buttons are cleared, so no product from an
                // earlier category stays clickable, then the network tip is shown.
                proList = new List<ProductModel>();
                productLoad(p_currentPage, p_pageSize);
                TipsDialog.show("提示信息", "网络异常，无法进行残渣退货录入，请通过门店助手小程序录入！");
                TipsDialog.second = 3;

                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// 加载商品按钮 传参当前页码与每页最大值
        /// </summary>
        /// <param name="cPage"></param>
        /// <param name="pSize"></param>
        private void productLoad(int cPage, int pSize)
        {

            try
            {
                // Fills one page of product buttons; each shows name and id on two lines and keeps
                // the id in Tag. With a null or empty list the else branch blanks every product
                // button instead.
                if (proList != null && proList.Count > 0)
                {
                    Control.ControlCollection cols = panel_product.Controls;
                    List<Control> li = new List<Control>();
                    foreach (var item in cols)
                    {
                        // Only controls whose runtime type is exactly SoundButton are taken; the
                        // panel is filtered before the Cast, unlike in catalogLoad.
                        if (((Control)item).GetType().Name.Equals("SoundButton"))
                        {
                            li.Add((Control)item);
                        }
                    }

                    var btnlist = li.Cast<SoundButton>().OrderBy(sb => { string name = sb.Name.Split('_')[1]; return Int32.Parse(name); });

                    if (btnlist != null && btnlist.Count() > 0)
                    {
                        foreach (var bt in btnlist)
                        {
                            //取数据集合 
                            var data = proList.Skip((cPage - 1) * pSize + p_currentPageNumber).Take(1);

                            if (data != null && data.FirstOrDefault() != null)
                            {
                                bt.Text = data.FirstOrDefault().PRODUCT_NAME + "\r\n" + data.FirstOrDefault().PRODUCT_ID;
                                bt.Tag = data.FirstOrDefault().PRODUCT_ID;

                                p_currentPageNumber++;
                            }
                            else
                            {
                                bt.Tag = "";
                                bt.Text = "";
                            }
                        }
                        p_currentPageNumber = 0;//清空商品按钮循环中的计数器
                    }
                }
                else
                {
                    Control.ControlCollection cols = panel_product.Controls;
                    List<Control> li = new List<Control>();
                    foreach (var item in cols)
                    {
                        if (((Control)item).GetType().Name.Equals("SoundButton"))
                        {
                            li.Add((Control)item);
                        }
                    }

                    var btnlist = li.Cast<SoundButton>().OrderBy(sb => { string name = sb.Name.Split('_')[1]; return Int32.Parse(name); });

                    if (btnlist != null && btnlist.Count() > 0)
                    {
                        foreach (var bt in btnlist)
                        {
                            bt.Tag = "";
                            bt.Text = "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("OnLineProductStockTransfer productLoad:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);
            }
        }

        /// <summary>
        /// 商品往上翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProductUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Same order as the catalog pager: draw the previous page, then decrement.
                if (p_currentPage > 1)
                {
                    productLoad(p_currentPage - 1, p_pageSize);
                    p_currentPage--;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnProductUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 商品往下翻
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProductDown_Click(object sender, EventArgs e)
        {
            try
            {
                // p_pageNumber is 0 after a category with no products, so paging down is blocked.
                if (p_currentPage < p_pageNumber)
                {
                    productLoad(p_currentPage + 1, p_pageSize);
                    p_currentPage++;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnProductDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when the grid has no rows.
                if (gvData.RowCount > 0)
                {
                    //关闭情况下，不可以删除
                    if (panel_query.Visible == true)
                    {
                        TipsDialog.show("提示信息", "当前单据已完成,不允许删除商品！");
                        TipsDialog.second = 3;

                        TipsDialog.dialog.timer1.Enabled = true;

                        return;
                    }

                    // The focused row must be a DeliveryItemDtlModel; if no row is focused, entity
                    // is null and reading PRODUCT_ID throws, which is only logged.
                    DeliveryItemDtlModel entity = (DeliveryItemDtlModel)gvData.GetFocusedRow();

                    // Only OK in the confirmation proceeds; the prompt names the product id.
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.CONFIRM, "您确认要删除[" + entity.PRODUCT_ID + "]吗?") == DialogResult.OK)
                    {
                        //删除
                        gvData.DeleteSelectedRows();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductStockTransfer btnDeleteProduct_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
    }
}
