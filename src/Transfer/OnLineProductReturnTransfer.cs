/*
 * Drives a form for picking products for a goods return through a returnGoods endpoint. It reads
 * the store's posting date, fetches product categories from a remote service and pages them into
 * six category buttons. Clicking a category fetches that category's products and pages them into
 * twenty-three product buttons. The category and product lists are held in fields, and each list
 * has its own page counters, which the paging buttons move and the load methods read. getInfo
 * builds the category list and then simulates the first category click, which fills the product
 * list. Every control's original bounds and font size are recorded after InitializeComponent, so
 * the layout can be rescaled in proportion whenever the form is resized.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PosCommons.CommonMethod;
using PosCommons.Database.BLL;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.SalesModel;
using PosCommons.Model.UserModel;
using PosCommons.MsgModel;
using PosCommons.NetWork;
using PosCommons.UI;
using PosCommons.UI.MainForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Transfer
{
    public partial class OnLineProductReturnTransfer : Form
    {
        /// <summary>
        /// Set only by the constructor that takes the main form and the parent form.
        /// </summary>
        PosCommons.Moudule.BaseMainForm formBase;
        PosCommons.Moudule.BaseForm formParent;
        /// <summary>
        /// Stays null until getInfo gets a successful, non-empty reply; catalogLoad and the paging
        /// code check for null or empty before using it.
        /// </summary>
        private List<ProductCategoryModel> categoryList = null;
        private string storeName = null;
        /// <summary>
        /// Read once when the form is created; a null login id from the static user model becomes
        /// an empty string.
        /// </summary>
        string loginId = UserLoginModel.USER_LOGIN_ID == null ? "" : UserLoginModel.USER_LOGIN_ID;
        private Logger logger = LogManager.GetCurrentClassLogger();
        public string productId = string.Empty;
        private string headDocId = "";
        public string postingDate = "";
        private string productIdStoreIdTo = "";
        string categoryName;
        public string typeF = "";
        DateTime? dt2 = default(DateTime?);
        private bool isEnable = true;
        public string onLineStoreName = "";
        public string onLinePostingDate = "";
        public string onLineCurrentDate = "";
        public string printNum = "1";
        public List<DeliveryItemDtlModel> deliveryItemDtlModelsList = new List<DeliveryItemDtlModel>();
        #region 分类变量
        /// <summary>
        /// 第几页
        /// </summary>
        private int c_currentPage = 1;

        /// <summary>
        /// 单页最大长度
        /// </summary>
        private int c_pageSize = 6;

        /// <summary>
        /// 一共多少页
        /// </summary>
        private int c_pageNumber = 0;

        /// <summary>
        /// 当前页数
        /// </summary>
        private int c_currentPageNumber = 0;
        #endregion

        #region 商品变量
        /// <summary>
        /// 第几页
        /// </summary>
        private int p_currentPage = 1;

        /// <summary>
        /// 单页最大长度
        /// </summary>
        private int p_pageSize = 23;

        /// <summary>
        /// 一共多少页
        /// </summary>
        private int p_pageNumber = 0;

        /// <summary>
        /// 当前页数
        /// </summary>
        private int p_currentPageNumber = 0;
        #endregion

        #region 查询出库单变量

        /// <summary>
        /// 一页显示的条数
        /// </summary>
        private int pageS = 6;

        /// <summary>
        /// 当前页
        /// </summary>
        private int currentP = 1;

        /// <summary>
        /// 总页数
        /// </summary>
        private int pageT = 0;
        #endregion

        #region 查询商品变量
        /// <summary>
        /// 一页显示的条数
        /// </summary>
        private int pageSP = 8;

        /// <summary>
        /// 当前页
        /// </summary>
        private int currentPP = 1;

        /// <summary>
        /// 总页数
        /// </summary>
        private int pageTP = 0;
        #endregion

        /// <summary>
        /// Products of the selected category, sorted by product id; rebuilt or cleared on every
        /// category click and read by productLoad to fill the product buttons.
        /// </summary>
        List<ProductModel> proList = new List<ProductModel>();
        public List<DeliveryItemDtlModel> items = new List<DeliveryItemDtlModel>();

        public ProductModel pm = null; //全局变量，如果有称重商品，存放称重商品信息
        decimal weight = 0;  //全局变量如果有称重商品，存放称重商品的重量
        GetWeightWin form = null;
        private List<DeliveryHeaderDtlModel> listH = new List<DeliveryHeaderDtlModel>();

        private PosCommons.NetWork.Common common = new PosCommons.NetWork.Common();
        /// <summary>
        /// Set only by the constructor that takes the config form; its catalog and party ids are
        /// copied into prodCatalogId and partyId there.
        /// </summary>
        private OnLinePorductReturnGoodsConfig ffrm = null;

        /// <summary>
        /// Both stay empty unless the config-form constructor ran; they are sent as prodCatalogId
        /// and factoryId in the product query, so an empty value goes out as an empty query
        /// parameter.
        /// </summary>
        private string prodCatalogId = "";
        private string partyId = "";
        public string rqId = "";//关联配送单的流水号列表

        /// <summary>
        /// Form width and height captured right after InitializeComponent; resize ratios are
        /// measured against these and not against the previous size, so repeated resizes do not
        /// compound rounding.
        /// </summary>
        private float x;
        private float y;
        /// <summary>
        /// Copy of each control's layout string; setControls reads this instead of Tag because
        /// category and product buttons later have their Tag replaced with category or product ids.
        /// </summary>
        private Dictionary<Control, string> layoutTags = new Dictionary<Control, string>();
        private System.ComponentModel.IContainer components = null;
        private SoundButton btnBackHome;
        private System.Windows.Forms.Label lblTitle;
        private TimeLable time1;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_faultType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_searonType;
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
        private SoundButton btnCatalog_1;
        private SoundButton btnCatalog_6;
        private SoundButton btnCatalog_5;
        private SoundButton btnCatalog_4;
        private SoundButton btnCatalog_3;
        private SoundButton btnCatalog_2;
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
        /// Size capture and setTag come after InitializeComponent because the controls and their
        /// designer bounds exist only after it; this constructor leaves the parent forms and the
        /// config ids unset.
        /// </summary>
        public OnLineProductReturnTransfer()
        {
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public OnLineProductReturnTransfer(PosCommons.Moudule.BaseMainForm bmf, PosCommons.Moudule.BaseForm bf)
        {
            formBase = bmf;
            formParent = bf;
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
        }
        public OnLineProductReturnTransfer(OnLinePorductReturnGoodsConfig ffrm)
        {
            InitializeComponent();
            // prodCatalogId and partyId are read from the config form once here, so later changes
            // on that form are not picked up by the product query.
            this.ffrm = ffrm;
            prodCatalogId = ffrm.prodCatalogId;
            partyId = ffrm.partyId;
            x = this.Width;
            y = this.Height;
            setTag(this);
        }

        //***********************************************窗口自适应*************************************************//
        #region
        private void setTag(Control cons)
        {
            // Stores width;height;left;top;font size as one semicolon-separated string for every
            // descendant control, recursing into containers; a 100x40 button at (10,20) with a
            // 12pt font stores "100;40;10;20;12".
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                layoutTags[con] = con.Tag.ToString();
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }

        /// <summary>
        /// Rescales each recorded control from its original values: width and left by newx, height,
        /// top and font size by newy. With newx = newy = 1.25, the "100;40;10;20;12" button becomes
        /// 125 wide and 50 high, at left 12 (12.5 rounds to even under Convert.ToInt32) and top 25,
        /// with a 15pt font. Controls with no recorded layout are skipped along with their
        /// children.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            try
            {
                foreach (Control con in cons.Controls)
                {
                    string layout;
                    if (layoutTags.TryGetValue(con, out layout))
                    {
                        string[] mytag = layout.Split(';');
                        con.Width = Convert.ToInt32((Convert.ToSingle(mytag[0])) * newx);
                        con.Height = Convert.ToInt32((Convert.ToSingle(mytag[1])) * newy);
                        con.Left = Convert.ToInt32((Convert.ToSingle(mytag[2])) * newx);
                        con.Top = Convert.ToInt32((Convert.ToSingle(mytag[3])) * newy);
                        Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                        // A new Font is built because Font size is read-only; the name, style and
                        // unit are kept.
                        con.Font = new System.Drawing.Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                        if (con.Controls.Count > 0)
                            setControls(newx, newy, con);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops scaling of the remaining controls in this container and is only
                // logged; a nested call has its own catch, so the parent loop carries on.
                logger.Error("setControls:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }

        private void OnLineProductReturnTransfer_Resize(object sender, EventArgs e)
        {
            // Ratios are against the construction-time size, so a form shrunk from 1024 to 512
            // wide gives newx = 0.5.
            float newx = (this.Width) / x;
            float newy = (this.Height) / y;
            setControls(newx, newy, this);
        }
        #endregion
        //---------------------------------END--------------------------------//

        private void OnLineProductReturnTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                btnDataSave.Enabled = false;
                DateTime date = new DateTime();//盘点日期
                // The store's posting date comes back through the ref parameter. Any flag other
                // than "S" shows the returned message and returns before the date label, the date
                // pickers or the categories are set up.
                ReturnBaseModel results = BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref date);

                if (!results.flag.Equals("S"))
                {
                    TipsDialog.show("提示信息", results.msg);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                this.label2.Text = date.ToString("yyyy-MM-dd");
                syncStatus();
                // The query range defaults to today at both ends.
                this.deStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.deEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                // Categories load last, and this also fills the product buttons for the first
                // category.
                getInfo(UserLoginModel.PRODUCT_STORE_ID);
            }
            catch (Exception ex)
            {
                // Catches failures from the posting-date lookup and the setup steps. getInfo
                // handles its own errors, so those do not reach here.
                logger.Error("OnLineProductReturnTransfer OnLineProductReturnTransfer_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
                TipsDialog.show("提示信息", "工厂退货申请信息加载失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }

        }


        #region 获取配置

        /// <summary>
        /// Fetches the store's categories with isPS=Y and rebuilds categoryList only when code is
        /// "0" and data is non-empty. A missing data field returns silently, and a non-zero code or
        /// an empty list leaves the current categories and buttons as they were. Each entry needs
        /// productCategoryId, categoryName and an integer smlProductTypeId, which becomes the sort
        /// key; a missing or non-numeric value throws into the catch, which shows a load-failure
        /// tip.
        /// </summary>
        public void getInfo(string productStoreId)
        {
            try
            {

                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProductCategory?productStoreId=" + productStoreId + "&isPS=Y";
                string result = RestClient.getProduct(url);
                JObject resultObj = (JObject)JsonConvert.DeserializeObject(result);
                string code = resultObj["code"].ToString();//0：成功 -1：失败

                if (resultObj["data"] == null)
                {
                    return;
                }
                List<JToken> resultList = resultObj["data"].ToList();
                if (code == "0" && resultList.Count > 0)//成功
                {
                    categoryList = new List<ProductCategoryModel>();
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        ProductCategoryModel model = new ProductCategoryModel();
                        model.PRODUCT_CATEGORY_ID =resultList[i]["productCategoryId"].ToString(); //产品分类Id CATEGORY_NAME
                        model.CATEGORY_NAME = resultList[i]["categoryName"].ToString();
                        model.CATEGORY_SEQUENCE = Convert.ToInt32(resultList[i]["smlProductTypeId"].ToString());//分类顺序  

                        categoryList.Add(model);
                    }
                    // Sorted by the sequence taken from smlProductTypeId; OrderBy is stable, so
                    // entries with equal sequences keep the service's order.
                    categoryList = categoryList.OrderBy(t => t.CATEGORY_SEQUENCE).ToList();
                    if (categoryList != null && categoryList.Count > 0)
                    {
                        // Ceiling division: 14 categories at 6 per page gives 14 / 6 = 2, plus 1
                        // for the remainder of 2, so 3 pages.
                        c_pageNumber = categoryList.Count / c_pageSize;
                        if (categoryList.Count % c_pageSize > 0)
                        {
                            c_pageNumber++;
                        }
                    }
                    var panel_cataSort = from sb in panel_catalog.Controls.Cast<SoundButton>()
                                         orderby int.Parse(sb.Name.Split('_')[1]) ascending
                                         select sb;

                    if (categoryList != null && categoryList.Count > 0)
                    {
                        // Shows the page held in c_currentPage, then simulates a click on the
                        // first category button so its products load; if that button came out
                        // blank, the click does nothing.
                        catalogLoad(c_currentPage, c_pageSize);
                        //默认显示第一个分类下的商品
                        btnCategory_Click(btnCatalog_1, null);
                    }
                }


            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer getInfo:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
                TipsDialog.show("提示信息", "分类信息加载失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        #endregion

        #region 初始化分类
        /// <summary>
        /// 初始化分类
        /// </summary>
        /// <param name="cPage"></param>
        /// <param name="pSize"></param>
        private void catalogLoad(int cPage, int pSize)
        {
            // Fills the six category buttons, in numeric name order, from categoryList starting at
            // (cPage - 1) * c_pageSize. c_currentPageNumber counts the filled buttons so each
            // button takes the next item, and buttons past the end of the list get empty Text and
            // Tag. On page 3 of 14 categories, btnCatalog_1 and _2 get items 12 and 13, and the
            // other four are blanked.
            try
            {
                if (categoryList != null && categoryList.Count > 0)
                {
                    // Sorting by the number after the underscore puts btnCatalog_1 to _6 in order
                    // whatever their order in Controls. The cast and int.Parse need every control
                    // in panel_catalog to be a SoundButton whose name has a numeric suffix;
                    // otherwise the exception is logged and the buttons keep their old contents.
                    var panel_cataSort = from sb in panel_catalog.Controls.Cast<SoundButton>()
                                         orderby int.Parse(sb.Name.Split('_')[1]) ascending
                                         select sb;
                    if (panel_cataSort != null && panel_cataSort.Count() > 0)
                    {
                        foreach (SoundButton sb in panel_cataSort)
                        {
                            var cList = categoryList.Skip((cPage - 1) * c_pageSize + c_currentPageNumber).Take(1);
                            if (cList != null && cList.FirstOrDefault() != null)
                            {
                                sb.Text = cList.FirstOrDefault().CATEGORY_NAME;
                                sb.Tag = cList.FirstOrDefault().PRODUCT_CATEGORY_ID;
                                c_currentPageNumber++;
                            }
                            else
                            {
                                sb.Tag = "";
                                sb.Text = "";
                            }
                        }
                        // Reset so the next call starts its offset at the beginning of the
                        // requested page.
                        c_currentPageNumber = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer catalogLoad:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }
        #endregion

        #region 分类上一页
        /// <summary>
        /// Loads the previous page, then decrements c_currentPage; on page 1 nothing happens. Only
        /// the category buttons change, and the product buttons keep the last clicked category.
        /// </summary>
        private void btnCatalogUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (c_currentPage > 1)
                {
                    catalogLoad(c_currentPage - 1, c_pageSize);
                    c_currentPage--;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer btnCatalogUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }
        #endregion

        #region 分类下一页
        /// <summary>
        /// Moves forward only while below c_pageNumber, which stays 0 until categories load, so
        /// before then the button does nothing.
        /// </summary>
        private void btnCatalogDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (c_currentPage < c_pageNumber)
                {
                    catalogLoad(c_currentPage + 1, c_pageSize);
                    c_currentPage++;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer btnCatalogDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }
        #endregion

        #region 点击分类事件
        /// <summary>
        /// Blank buttons (empty Text or Tag) are ignored. Otherwise the clicked button is
        /// highlighted and every other category button is grayed. The products for this category
        /// id, the catalog id and partyId as the factory are then fetched, and proList is rebuilt.
        /// Product paging is reset to page 1 before parsing, so a new category always opens on its
        /// first page.
        /// </summary>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // sender must be a SoundButton; getInfo calls this handler directly with
                // btnCatalog_1 and null event args.
                SoundButton btn = (SoundButton)sender;
                var name = btn.Text;
                var id = (string)btn.Tag;
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(id))
                {
                    // Remembers the name of the category that was last selected.
                    categoryName = btn.Text;
                    var panel_cataSort = from sb in panel_catalog.Controls.Cast<SoundButton>()
                                         orderby int.Parse(sb.Name.Split('_')[1]) ascending
                                         select sb;
                    foreach (SoundButton btnInfo in panel_cataSort)
                    {
                        btnInfo.Appearance.BackColor = Color.Gray;
                        btnInfo.Appearance.BorderColor = Color.Gray;
                    }
                    btn.Appearance.BackColor = Color.Fuchsia;
                    btn.Appearance.BorderColor = Color.Fuchsia;
                    string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectProductList?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&productTypeId=" + id+"&prodCatalogId="+prodCatalogId+"&factoryId="+partyId;
                    string result = RestClient.getProduct(url);
                    JObject resultObj = (JObject)JsonConvert.DeserializeObject(result);
                    string code = resultObj["code"].ToString();//0：成功 -1：失败
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    // A reply without data, a non-zero code or an empty list each clear proList
                    // and blank the product buttons, so the previous category's products are not
                    // left showing.
                    if (resultObj["data"] == null)
                    {
                        proList.Clear();
                        productLoad(p_currentPage, p_pageSize);
                        return;
                    }
                    List<JToken> resultList = resultObj["data"].ToList();
                    if (code == "0" && resultList.Count>0)//成功
                    {
                        proList = new List<ProductModel>();
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            ProductModel model = new ProductModel();
                            // Each field is optional, and a missing one leaves the model's
                            // default; a missing xsPrice becomes 0, but an xsPrice that is present
                            // and not numeric throws into the catch.
                            if (resultList[i]["uom"]!= null)
                            { model.UNIT_MEMO = resultList[i]["uom"].ToString(); }
                            if (resultList[i]["productId"] != null)
                            { model.PRODUCT_ID = resultList[i]["productId"].ToString(); }
                            if (resultList[i]["uomId"] != null)
                            { model.PRIMARY_UNIT = resultList[i]["uomId"].ToString(); }//单位id
                            if (resultList[i]["xsPrice"] != null)
                            {
                                model.SALE_PRICE = Convert.ToDecimal(resultList[i]["xsPrice"].ToString());
                            }
                            else { model.SALE_PRICE = 0; }
                           
                            if (resultList[i]["productName"] != null)
                            { model.PRODUCT_NAME = resultList[i]["productName"].ToString(); }
                            if (resultList[i]["productCategoryName"] != null)
                            { model.CATEGORY_NAME = resultList[i]["productCategoryName"].ToString(); }
                            proList.Add(model);
                        }
                        // Ordinary string ordering of ids, so "10" sorts before "9".
                        proList = proList.OrderBy(t => t.PRODUCT_ID).ToList();
                        if (proList != null && proList.Count > 0)
                        {
                            // Same ceiling division as for categories: 30 products at 23 per page
                            // gives 1 + 1 = 2 pages.
                            p_pageNumber = proList.Count / p_pageSize;
                            if (proList.Count % p_pageSize > 0)
                            {
                                p_pageNumber++;
                            }
                        }
                        productLoad(p_currentPage, p_pageSize);
                    }
                    else//没有商品
                    {
                        proList.Clear();
                        productLoad(p_currentPage, p_pageSize);
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer btnCategory_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
                // On any failure the product buttons are blanked and a tip is shown, so stale
                // products from the previous category are not offered.
                proList.Clear();
                productLoad(p_currentPage, p_pageSize);
                TipsDialog.show("提示信息", "商品信息加载失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        #endregion

        #region 初始化查询页面数据
        /// <summary>
        /// 初始化查询页面数据
        /// </summary>
        /// <param name="cPage"></param>
        /// <param name="pSize"></param>
        private void productLoad(int cPage, int pSize)
        {
            // Fills the product buttons from proList for page cPage, the same way catalogLoad
            // fills categories. Button k, in numeric name order, shows item (cPage - 1) * pSize +
            // k - 1 as its name, a line break and its id, with the id kept in Tag. With 30
            // products, page 2 fills btnProduct_1 to _7 with items 23 to 29 and blanks the other
            // 16. A null or empty list blanks every button.
            try
            {
                if (proList != null && proList.Count > 0)
                {
                    var coll = this.panel_product.Controls;
                    List<Control> list = new List<Control>();
                    foreach (Control c in coll)
                    {
                        // Only SoundButtons are picked, by type name, so other controls in the
                        // panel do not break the cast; each picked button still needs a numeric
                        // suffix after an underscore.
                        if (c.GetType().Name.Equals("SoundButton"))
                        {
                            list.Add(c);
                        }
                    }
                    var result = from sb in list.Cast<SoundButton>()
                                 orderby int.Parse(sb.Name.Split('_')[1]) ascending
                                 select sb;
                    if (result != null && result.Count() > 0)
                    {
                        foreach (SoundButton sb in result)
                        {
                            // FirstOrDefault is null once the offset passes the end of proList,
                            // which is what blanks the trailing buttons.
                            var proList_2 = proList.Skip((cPage - 1) * pSize + p_currentPageNumber).Take(1);
                            if (proList_2 != null && proList_2.FirstOrDefault() != null)
                            {
                                sb.Text = proList_2.FirstOrDefault().PRODUCT_NAME + "\r\n" + proList_2.FirstOrDefault().PRODUCT_ID;
                                sb.Tag = proList_2.FirstOrDefault().PRODUCT_ID;
                                p_currentPageNumber++;
                            }
                            else
                            {
                                sb.Tag = "";
                                sb.Text = "";
                            }
                        }
                        // Reset so the next page load starts from the first item of its page.
                        p_currentPageNumber = 0;
                    }
                }
                else
                {
                    var coll = this.panel_product.Controls;
                    List<Control> list = new List<Control>();
                    foreach (Control c in coll)
                    {
                        if (c.GetType().Name.Equals("SoundButton"))
                        {
                            list.Add(c);
                        }
                    }
                    var result = from sb in list.Cast<SoundButton>()
                                 orderby int.Parse(sb.Name.Split('_')[1]) ascending
                                 select sb;
                    if (result != null && result.Count() > 0)
                    {
                        foreach (SoundButton sb in result)
                        {
                            sb.Tag = "";
                            sb.Text = "";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer productLoad:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }
        #endregion


        #region 列表上一页
        /// <summary>
        /// Loads the previous product page, then decrements p_currentPage; on page 1 nothing
        /// happens.
        /// </summary>
        private void btnProductUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (p_currentPage > 1)
                {
                    productLoad(p_currentPage - 1, p_pageSize);
                    p_currentPage--;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer btnProductUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }
        #endregion

        #region 列表下一页
        /// <summary>
        /// Bounded by p_pageNumber, which is 0 after a failed or empty category load, so in that
        /// case the button does nothing.
        /// </summary>
        private void btnProductDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (p_currentPage < p_pageNumber)
                {
                    productLoad(p_currentPage + 1, p_pageSize);
                    p_currentPage++;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer btnProductDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException?.ToString());
            }
        }
        #endregion
    }
}
