/*
 * Builds a store's return request to a supplying factory on a touch screen. On load it checks the
 * store's posting date. It then fetches the factory's returnable products and the store's product
 * categories from the back-office REST service and lays them out as paged button grids; a keypad
 * panel can instead look up a single product code on the server. Each pick opens a return-type
 * dialog and then either a scale window (unit WT_kg) or a count dialog, and appends a
 * DeliveryItemDtlModel to items, the grid's data source. Completing finds the store's warehouse
 * facility, builds a header and numbered lines, posts them as hand-built JSON, and on success
 * prints a slip and clears items. prodCatalogId and partyId, taken from the config form given to
 * the constructor, scope every product query and the submitted document.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using PosCommons.CommonMethod;
using PosCommons.Database.BLL;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.ProductStore;
using PosCommons.Model.Temp;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.Moudule.DLL;
using PosCommons.NetWork;
using PosCommons.OperateIniFile;
using PosCommons.Print;
using PosCommons.UI;
using PosCommons.UUID;
using Transfer.BLL;
using RestClient = PosCommons.NetWork.RestClient;
using CommonMethod = PosCommons.CommonMethod;
using System.Windows.Forms;

#endregion

namespace Transfer
{
    public partial class NewOnLineProductReturnTransfer : Form
    {
        #region 定义变量

        /// <summary>
        /// Main menu form handed in by the two-form constructor; btnBackHome_Click makes it visible
        /// and brings it to front before closing this screen, and when it is null the screen simply
        /// closes.
        /// </summary>
        private BaseMainForm formBase;
        private BaseForm formParent;

        private string categoryName;
        /// <summary>
        /// Categories from getInfo, sorted by CATEGORY_SEQUENCE; stays null until a fetch succeeds,
        /// and the category buttons and category paging index into it six at a time.
        /// </summary>
        private List<ProductCategoryModel> categoryList = null;

        /// <summary>
        /// x and y hold the form's width and height captured right after InitializeComponent; the
        /// Resize handler divides the current size by them to get the scale ratios.
        /// </summary>
        private float x;
        private float y;
        private Dictionary<Control, string> layoutTags = new Dictionary<Control, string>();

        private string storeName = null;
        
        /// <summary>
        /// Login id read once when the form is constructed, empty when no user is logged in;
        /// insertDB passes it to the store-name and posting-date lookups and to the slip printer.
        /// </summary>
        private string loginId = UserLoginModel.USER_LOGIN_ID == null ? "" : UserLoginModel.USER_LOGIN_ID;

        Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Product code chosen by a product button or typed on the keypad; addProduct looks it up
        /// in proList, and the button path checks it against items before adding.
        /// </summary>
        public string productId = string.Empty;//键盘输入后确认选中商品
        /// <summary>
        /// Document id from SetUpUUID.getStoreReturnUUID, generated anew on each completion attempt
        /// and shown for confirmation before the header uses it.
        /// </summary>
        private string headDocId = "";//退货申请的单据id
        /// <summary>
        /// Posting date as yyyy-MM-dd, set on load and set again in insertDB just before printing,
        /// so the slip carries the value read at submission.
        /// </summary>
        public string postingDate = "";//过账日期
        /// <summary>
        /// Return type memo of the focused grid row, set in addProduct just before the return-type
        /// dialog opens; that dialog is constructed with this form, and this field is public.
        /// </summary>
        public string typeF = "";//确认之前的退货类型
        /// <summary>
        /// dt2 and isEnable throttle getPosSync: isEnable is true until the first sync starts, and
        /// dt2 is the time the one-minute wait is counted from.
        /// </summary>
        private DateTime? dt2 = null;
        private bool isEnable = true;

        //租户、门店、地址、电话、单据编号、单据日期、打印时间、打印次数
        public string onLineStoreName = "";
        public string onLinePostingDate = "";
        public string onLineCurrentDate = "";
        /// <summary>
        /// Copy count passed to every slip print call in insertDB; starts at one copy.
        /// </summary>
        public string printNum = "1";
        //追加到LIST里
        public List<DeliveryItemDtlModel> deliveryItemDtlModelsList = new List<DeliveryItemDtlModel>(); 

        #region 商品退货分区

        //商品退货业务分区
        private int currentCategoryPage = 1;//表示当前商品品类分页
        /// <summary>
        /// 1-based page of the product buttons; each page holds 27 products, the same count passed
        /// to proBtnPan1.InitLayout, and choosing a category resets it to 1.
        /// </summary>
        private int currentGoodsPage = 1;//表示商品分页
        /// <summary>
        /// Product buttons created by proBtnPan1.InitLayout; paging and category changes rewrite
        /// their text and product fields in place instead of creating new buttons.
        /// </summary>
        private List<ProductBtn> buttons = null;//商品按钮集合
        /// <summary>
        /// The six category buttons in the order Category1 to Category6, filled in
        /// LoadProductAndCategory; a button's position maps to a categoryList index on the current
        /// category page.
        /// </summary>
        private List<SoundButton> cbuttons = new List<SoundButton>();//商品按钮品类集合
        /// <summary>
        /// p_currentPage and p_pageNumber are reset to 1 and 0 by getPro and btnOK_Click on every
        /// product query.
        /// </summary>
        private int p_currentPage = 1;//第几页
        private int p_pageSize = 23;//页大小
        private int p_pageNumber = 0;//页数
        private int p_currentPageNumber = 0;//总记录数
        /// <summary>
        /// Rows per grid page for btnDataUP and btnDataDown; currentP is the 1-based page of the
        /// focused row, recomputed on every focus change.
        /// </summary>
        private int pageS = 6;
        private int currentP = 1;
        private int pageT = 0;
        /// <summary>
        /// Products of the category currently shown, rebuilt by getPro; product button clicks and
        /// paging read it, and addProduct only finds codes present here.
        /// </summary>
        private List<ProductModel> proList = new List<ProductModel>();//记录当前商品按钮加载的数据

        #endregion
        /// <summary>
        /// Pending return lines and the grid's data source; btnQuery_Click and btnDeleteAll_Click
        /// set it to null, so every add path recreates the list before appending.
        /// </summary>
        public List<DeliveryItemDtlModel> items = new List<DeliveryItemDtlModel>();//商品表格
        /// <summary>
        /// Product being added by addProduct; reset to null after a row is added or the count
        /// dialog is cancelled.
        /// </summary>
        public ProductModel pm = null;
        /// <summary>
        /// Net weight written by getWeight_Click when the scale reading is accepted; the weighed
        /// add paths copy it into QUANTITY and then set it back to zero.
        /// </summary>
        private decimal weight = 0M;
        /// <summary>
        /// Scale window currently open for a weighed product; getWeight_Click reads its display
        /// labels and closes it by setting its DialogResult.
        /// </summary>
        private GetWeightWin form = null;

        /// <summary>
        /// Config form passed to the third constructor; addProduct and btnOK_Click read its
        /// prodCatalogId.
        /// </summary>
        OnLinePorductReturnGoodsConfig ffrm = null;

        /// <summary>
        /// Catalog and factory ids copied from the config form; every product query filters by
        /// them, and partyId also becomes the header's PRODUCT_STORE_ID_TO and the stem of each
        /// line's FACILITY_ID_TO.
        /// </summary>
        private string prodCatalogId = "";//传进来的catalogId
        private string partyId = "";//传进来的合作伙伴
        public string rqId = "";//传进来的需求单id

        #endregion
        /// <summary>
        /// Helper whose callSync performs the data sync started from getPosSync.
        /// </summary>
        private Common common = new Common();


        #region 构造函数


        /// <summary>
        /// 构造函数
        /// </summary>
        public NewOnLineProductReturnTransfer()
        {
            // The design size goes into x and y before setTag records each control's geometry, so
            // every later resize scales from the same baseline.
            InitializeComponent();
            x = Width;
            y = Height;
            setTag(this);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="bmf"></param>
        /// <param name="bf"></param>
        public NewOnLineProductReturnTransfer(BaseMainForm bmf, BaseForm bf)
        {
            // Keeps the main and calling forms, then builds the controls and captures the baseline
            // size and control geometry as the parameterless constructor does.
            formBase = bmf;
            formParent = bf;
            InitializeComponent();
            x = Width;
            y = Height;
            setTag(this);
        }

        /// <summary> 
        /// 带参数的构造函数
        /// </summary>
        public NewOnLineProductReturnTransfer(OnLinePorductReturnGoodsConfig ffrm)
        {
            // Only this constructor sets ffrm, prodCatalogId and partyId, which the product
            // queries and the submission read; with the other constructors the catalog and factory
            // ids stay empty strings.
            InitializeComponent();
            this.ffrm = ffrm;
            prodCatalogId = ffrm.prodCatalogId;
            partyId = ffrm.partyId;
            x = Width;
            y = Height;
            setTag(this);
        }

		/// <summary>
        /// 保存窗体大小
        /// </summary>
        private void setTag(Control cons)
        {
            // Walks the control tree depth first and stores width, height, left, top and font size
            // in each Tag and in layoutTags as a semicolon list, e.g. "100;35;0;0;13" for a
            // category button; setControls parses the layoutTags copy, since the category buttons'
            // Tag later holds their category IDs.
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                layoutTags[con] = con.Tag.ToString();
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }
        /// <summary>
        /// 设置窗体中的控件大小
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            try
            {
                // Rescales each tagged control from its saved geometry rather than its current
                // size, so repeated resizes do not compound rounding. With ratio 1.28,
                // "100;35;0;0;13" becomes width 128, height 45 (44.8 rounded) and font 16.64; the
                // font follows only the vertical ratio.
                foreach (Control con in cons.Controls)
                {
                    string layout;
                    if (layoutTags.TryGetValue(con, out layout))
                    {
                        string[] mytag = layout.Split(new char[] { ';' });
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                        con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                        Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                        con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                        if (con.Controls.Count > 0)
                            setControls(newx, newy, con);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole pass, so controls not yet visited keep their
                // previous size and position; the error is only logged.
                logger.Error("setControls:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Ratios are taken against the size captured at construction: an 800x600 design shown at
        /// 1024x768 gives newx = newy = 1.28.
        /// </summary>
        private void NewOnLineProductReturnTransfer_Resize(object sender, EventArgs e)
        {
            float newx = (Width) / x;
            float newy = Height / y;
            setControls(newx, newy, this);
        }

        #endregion

        #region 页面加载

        /// <summary>
        /// 页面加载事件
        /// </summary>
        private void NewOnLineProductReturnTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                //过账日期
                DateTime postingDate = new DateTime();
                // The store's posting date is checked first; when the lookup flag is not "S" its
                // message is shown and no products or categories are loaded, leaving the button
                // grids empty.
                ReturnBaseModel returnModel = Transfer.BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref postingDate);
                if (!returnModel.flag.Equals("S"))
                {
                    TipsDialog.show("提示信息", returnModel.msg);
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                else
                {
                    // Stored as yyyy-MM-dd; only after this are products and categories fetched.
                    this.postingDate = postingDate.ToString("yyyy-MM-dd");
                    LoadProductAndCategory();
                }
            }
            catch (Exception ee)
            {
                logger.Error("NewOnLineProductReturnTransfer NewOnLineProductReturnTransfer_Load:" + ee.Message + "获取导致当前异常的示例：" + ee.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "工厂退货申请信息加载失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        //商品
        public void getPro(string catalogId)
        {
            // Queries returnable products for the store, catalog and factory, optionally narrowed
            // to one category, and replaces proList. A null catalogId concatenates as an empty
            // productTypeId value; LoadProductAndCategory calls it that way for the first load.
            try
            {

                string url = CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectProductList?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&productTypeId=" + catalogId + "&prodCatalogId=" + prodCatalogId + "&factoryId=" + partyId;
                
               string res = RestClient.getProduct(url);
                JObject jo = (JObject)JsonConvert.DeserializeObject(res);
                string code = jo["code"].ToString();
                p_pageNumber = 0;
                p_currentPage = 1;
                // A reply without a data field clears proList too, so callers do not keep
                // showing the previous products.
                if (jo["data"] == null)
                {
                    proList.Clear();
                    return;
                }

                var ja = jo["data"].ToList<JToken>();
                // Only code "0" with at least one row rebuilds the list; any other reply clears
                // it, so sb_Click then blanks every product button.
                if (code == "0" && ja.Count > 0)
                {
                    proList = new List<ProductModel>();
                    for (int i = 0; i < ja.Count(); i++)
                    {
                        ProductModel pm = new ProductModel();
                        if (ja[i]["uom"] != null)
                        {
                            pm.UNIT_MEMO = ja[i]["uom"].ToString();
                        }
                        if (ja[i]["productId"] != null)
                        {
                            pm.PRODUCT_ID = ja[i]["productId"].ToString();
                        }
                        if (ja[i]["uomId"] != null)
                        {
                            pm.PRIMARY_UNIT = ja[i]["uomId"].ToString();
                        }
                        if (ja[i]["xsPrice"] != null)
                        {
                            // Fields missing from a row keep their defaults except price, which
                            // becomes 0 so line amounts can still be computed.
                            pm.SALE_PRICE = Convert.ToDecimal(ja[i]["xsPrice"].ToString());
                        }
                        else
                        {
                            pm.SALE_PRICE = 0;
                        }
                        if (ja[i]["productName"] != null)
                        {
                            pm.PRODUCT_NAME = ja[i]["productName"].ToString();
                        }
                        if (ja[i]["productCategoryName"] != null)
                        {
                            pm.CATEGORY_NAME = ja[i]["productCategoryName"].ToString();
                        }
                        proList.Add(pm);
                    }
                }
                else
                {
                    proList.Clear();
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineStocktakingGetWeightWin getPro 失败：" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                proList.Clear();
                PosCommons.UI.TipsDialog.show("提示信息", "加载商品信息失败，请退出当前功能，重新进入！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches the store's product categories into categoryList, ordered by the numeric
        /// smlProductTypeId; a missing field or a non-numeric smlProductTypeId throws and lands in
        /// the catch with its tip.
        /// </summary>
        public void getInfo(string productStoreId)
        {
            try
            {
                string url = CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/common/posProductCategory?productStoreId=" + productStoreId + "&isPS=Y";
                string res = RestClient.getProduct(url);
                JObject jo = (JObject)JsonConvert.DeserializeObject(res);
                string code = jo["code"].ToString();
                // With no data field the method returns silently and categoryList keeps its
                // previous value, which is null on the first load.
                if (jo["data"] == null)
                {
                    return;
                }
                var ja = jo["data"].ToList<JToken>();
                if (code == "0" && ja.Count > 0)
                {
                    categoryList = new List<ProductCategoryModel>();
                    for (int i = 0; i < ja.Count(); i++)
                    {
                        ProductCategoryModel pcm = new ProductCategoryModel();
                        pcm.PRODUCT_CATEGORY_ID = ja[i]["productCategoryId"].ToString();
                        pcm.CATEGORY_NAME = ja[i]["categoryName"].ToString();
                        pcm.CATEGORY_SEQUENCE = Convert.ToInt32(ja[i]["smlProductTypeId"].ToString());
                        categoryList.Add(pcm);
                    }
                    // Sorting by CATEGORY_SEQUENCE fixes the button order: categories with
                    // sequences 3, 1, 2 appear on Category1 to Category3 as 1, 2, 3.
                    categoryList = categoryList.OrderBy(t => t.CATEGORY_SEQUENCE).ToList();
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
            catch (Exception e)
            {
                logger.Error("NewOnLineProductReturnTransfer getInfo:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);
                TipsDialog.show("提示信息", "网络异常，无法进行残渣退货录入，请通过门店助手小程序录入！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 加载商品和商品品类
        /// </summary>
        private void LoadProductAndCategory()
        {
            try
            {
                // Order matters: proList is filled before InitLayout builds the 27 product buttons
                // from it, buttons is read from the panel only after that, and categories are
                // fetched next because the category buttons index categoryList.
                getPro(null);
                proBtnPan1.InitLayout(proList, 27);
                buttons = proBtnPan1.btnList;
                getInfo(UserLoginModel.PRODUCT_STORE_ID);
                //加载商品品类按钮
                cbuttons.Add(Category1);
                cbuttons.Add(Category2);
                cbuttons.Add(Category3);
                cbuttons.Add(Category4);
                cbuttons.Add(Category5);
                cbuttons.Add(Category6);
                // Fills min(categoryList.Count, 6) buttons: with 4 categories Category5 and
                // Category6 keep empty text, which sb_Click ignores; with 14 only the first six
                // show until the category page changes.
                if (categoryList != null && categoryList.Count < (cbuttons.Count))//表示商品品类按钮要比标志性按钮要少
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



                // Click handlers are attached here, after the buttons exist; paging and category
                // changes reuse the same buttons, so nothing re-attaches them.
                foreach (ProductBtn sb in buttons) sb.Click += btnProduct_Click;
                foreach (SoundButton sb in cbuttons) sb.Click += sb_Click;
            }
            catch (Exception e)
            {
                logger.Error("StocktakingGetWeightWin Error: LoadProductAndCategory " + e.Message + "获取导致当前异常的示例：" + e.InnerException);
                TipsDialog.show("提示信息", "加载商品、商品分类失败！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        //选择商品品类
        private void sb_Click(object sender, EventArgs e)
        {
            try
            {
                // The category is matched by the button's Text, not its Tag, because category
                // paging only rewrites Text; an empty text marks a button without a category and
                // is ignored.
                SoundButton sb = (SoundButton)sender;
                string proCategoryName = sb.Text;
                if (proCategoryName == "")
                {
                    return;
                }
                //首先把所有商品品类恢复默认颜色
                foreach (SoundButton sbta in cbuttons)
                {
                    // All six buttons are repainted to the normal color before the clicked one is
                    // highlighted, so only one category shows as selected.
                    sbta.Appearance.BackColor = Color.FromArgb(104, 131, 244);
                    sbta.Appearance.BorderColor = Color.White;
                }
                sb.Appearance.BackColor = Color.FromArgb(59, 188, 106);
                sb.Appearance.BorderColor = Color.White;
                // Takes the first category whose name equals the button text; if two categories
                // share a name, the first in sequence order is used.
                List<ProductCategoryModel> lpcmTemp = categoryList.Where(w => w.CATEGORY_NAME == proCategoryName).ToList();
                getPro(lpcmTemp[0].PRODUCT_CATEGORY_ID);
                // Shows the first page of the new list: each button gets id, name, unit, type and
                // price from proList at the same index, and buttons past the end of the list get
                // empty text.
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
                    else buttons[i].Text = "";
                }
                // Reset so product paging starts from the first page of the new category.
                currentGoodsPage = 1;
            }
            catch (Exception ex)
            {
                logger.Error("OnLineStocktakingGetWeightWin Error: sb_Click " + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "获取盘点商品分类失败！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        //返回主页
        private void btnBackHome_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel keeps the screen and its pending lines; confirming leaves them behind,
                // since items lives only in this form.
                if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.HThree, "退出后未完成退货数据将会清空！") == DialogResult.Cancel)
                {
                    return;
                }
                // The main form is shown again before this one closes; after the close the method
                // still runs getPosSync.
                if (formBase != null)
                {
                    formBase.Visible = true;
                    formBase.BringToFront();
                    this.Close();
                }
                else
                {
                    this.Close();
                }
                //底盘数据通讯
                getPosSync();
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnBackHome_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 按钮拍照数据通讯
        /// </summary>
        public void getPosSync()
        {
            try
            {
                // Reads scaleId from pos.ini in the working directory; only "01" counts as the
                // master scale allowed to start a sync, and a missing entry yields the empty
                // default.
                string sId = OperateIniFile.ReadIniData("System", "scaleId", "", ".\\pos.ini");
                bool isMasterBalance = sId.Equals("01") ? true : false;
                //判断是否有网络连接
                if (!DevMethod.IsConnectInternet())
                {
                    PosCommons.UI.TipsDialog.show("提示信息", "网络异常，请检查网络！");
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }

                // First call: stamps dt2, starts the sync on the master and clears isEnable; every
                // later call goes through the one-minute wait below.
                if (isEnable)
                {

                    dt2 = DateTime.Now;
                    if (isMasterBalance)
                    {
                        callSync(1);//执行拍照数据
                        isEnable = false;//只要点击按钮，标注变量
                    }
                    else
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                }
                else
                {
                    if (dt2 == null) dt2 = DateTime.Now;
                    DateTime dt1 = DateTime.Now;
                    // The wait compares the elapsed minutes with 1: a press 40 seconds after dt2 is
                    // refused, a press 70 seconds after it starts the sync.
                    if (((TimeSpan)(dt1 - (DateTime)dt2)).TotalMinutes < 1)
                    {
                        PosCommons.UI.TipsDialog.show("提示信息", "已进行通讯，如需进行再次通讯，请一分钟后再试！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    else
                    {
                        if (isMasterBalance)
                        {
                            callSync(1);//执行拍照数据
                            isEnable = false;//只要点击按钮，标注变量
                            // After a later sync dt2 is cleared; the next press stamps dt2 with
                            // its own time, so the minute is then counted from that press.
                            dt2 = null;
                        }
                        else
                        {
                            PosCommons.UI.TipsDialog.show("提示信息", "请在主秤上进行数据通讯！");
                            PosCommons.UI.TipsDialog.second = 3;
                            PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("NewOnLineProductReturnTransfer getPosSync:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);
            }
        }

        /// <summary>
        /// 数据通讯
        /// </summary>
        /// <returns></returns>
        public bool callSync()
        {
            // Synchronous variant; returns whatever common.callSync reports.
            return common.callSync();
        }

        /// <summary>
        /// 数据通讯
        /// </summary>
        /// <returns></returns>
        public bool callSync(int num)
        {
            try
            {
                // Runs the sync on a new foreground thread so the screen is not blocked; this try
                // covers only creating and starting the thread, not the work inside it.
                Thread thread = new Thread(() =>
                {
                    common.callSync(num);
                });
                thread.Start();
            }
            catch (Exception e)
            {
                logger.Error("NewOnLineProductReturnTransfer callSync:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);
            }
            // Returns true as soon as the thread starts, before the sync finishes, so the result
            // says nothing about the sync's outcome.
            return true;
        }
        #endregion

        /// <summary>
        /// 商品按钮添加
        /// </summary>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            try
            {
                ProductBtn sb = (ProductBtn)sender;
                productId = sb.proId;
                // With lines present, a product already in items is refused so each product
                // appears once; an empty code is simply ignored.
                if (items != null && items.Count > 0)
                {
                    List<DeliveryItemDtlModel> lstemp = items.Where(w => w.PRODUCT_ID == productId).ToList();
                    if (!string.IsNullOrEmpty(productId.Trim()) && lstemp.Count == 0)
                    {
                        addProduct();
                    }
                    else if (lstemp.Count > 0)
                    {
                        TipsDialog.show("提示信息", "已存在该退货商品，请删除该商品后再添加！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(productId.Trim()))
                    {
                        addProduct();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnProduct_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "商品按钮添加失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 在库存中获取该商品，并且判断是用几个单位进行计算
        /// </summary>
        private void addProduct()
        {
            try
            {
                // typeF is cleared first so that, with an empty grid, the dialog gets no preset
                // left from an earlier add.
                typeF = "";
                // The code must be in proList, the products currently loaded; a code from another
                // category gets the not-found tip.
                pm = proList.FirstOrDefault(p => p.PRODUCT_ID.Equals(productId));
                if (pm != null)
                {
                    string prodCatalogId = ffrm.prodCatalogId;
                    //获取退货类型之前的需要对退货类型进行预设置
                    if (gvData.RowCount > 0)
                    {
                        // Presets the return type from the focused row's FAULT_TYPE_MEMO, which
                        // rows added here always carry.
                        typeF = gvData.GetRowCellValue(gvData.FocusedRowHandle, "FAULT_TYPE_MEMO").ToString();
                    }
                    NewOnLineRetreatType type = new NewOnLineRetreatType(this);
                    // Nothing is added unless the dialog returns OK with a return type chosen; its
                    // reason may still be null.
                    if (DialogResult.OK == type.ShowDialog() && type.type != null)
                    {
                        //如果是称重
                        if (!string.IsNullOrEmpty(pm.PRIMARY_UNIT) && pm.PRIMARY_UNIT.Equals("WT_kg"))
                        {
                            // The shared GetWeightWin instance's timer is turned off before a
                            // fresh window with its own running timer opens; getWeight_Click is
                            // hooked to that window's confirm button to capture the weight.
                            GetWeightWin.getInstance().timer1.Enabled = false;
                            form = new GetWeightWin();
                            form.isPeel = false;
                            form.timer1.Enabled = true;
                            form.label2.Text = pm.PRODUCT_NAME;
                            form.label8.Text = pm.SALE_PRICE == null ? "0.00" : pm.SALE_PRICE.ToString();
                            form.confirmBtn.Click += getWeight_Click;
                            //如果去皮成功，则
                            if (DialogResult.OK == form.ShowDialog())
                            {
                                // items may be null after a whole-document delete or a query, so
                                // it is recreated before adding.
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }

                                DeliveryItemDtlModel di = new DeliveryItemDtlModel();
                                di.PRODUCT_ID = pm.PRODUCT_ID;
                                di.PRODUCT_NAME = pm.PRODUCT_NAME;
                                di.QUANTITY = weight;
                                di.PRICE = pm.SALE_PRICE;
                                di.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                                di.CATEGORY_NAME = pm.CATEGORY_NAME;
                                di.UNIT_DESC = pm.UNIT_MEMO;
                                di.FAULT_TYPE_ID = type.type.FAULT_TYPE_ID;
                                di.FAULT_TYPE_MEMO = type.type.MEMO;
                                // Line amount is unit price times weight, e.g. 12.50 x 0.850 kg =
                                // 10.625, shown as 10.63 in the grid's n2 column and added into
                                // its footer sum.
                                di.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE)*weight;
                                if (type.reason != null)
                                {
                                    di.REASON_ID = type.reason.FX_CODE;
                                    di.REASON_STR = type.reason.FX_NAME;
                                    di.ATTNAME1 = type.reason.FL_CODE;
                                    di.ATTNAME2 = type.reason.FX_NAME;
                                }
                                else
                                {
                                    // Without a chosen reason the line gets REASON_ID "9999" with
                                    // the fixed text, and ATTNAME1 and ATTNAME2 stay unset.
                                    di.REASON_ID = "9999";
                                    di.REASON_STR = "未维护原因";
                                }

                                // MERGE and REASON_MERGE are two-line strings for the grid's memo
                                // columns: name over code, and return type over reason.
                                di.MERGE = di.PRODUCT_NAME + Environment.NewLine + di.PRODUCT_ID;
                                di.REASON_MERGE = di.FAULT_TYPE_MEMO + Environment.NewLine + di.REASON_STR;
                                items.Add(di);
                                // Rebinding the same list and refreshing makes the grid re-read
                                // it; moving focus to the new last row also updates the grid
                                // paging buttons through FocusedRowChanged.
                                gcData.DataSource = items;
                                gcData.RefreshDataSource();
                                gvData.FocusedRowHandle = items.Count - 1;
                                // pm and weight are reset so a later add cannot reuse this product
                                // or this weight.
                                pm = null;
                                weight = 0;
                            }
                            form.timer1.Enabled = false;
                            form.Dispose();

                        }
                        //如果是计数
                        else
                        {
                            // Counted products take their quantity from ConfirmNum; the line is
                            // built as in the weighed branch, with amount price times count, e.g.
                            // 4.00 x 3 = 12.00.
                            ConfirmNum num = new ConfirmNum(pm.PRODUCT_ID, pm.PRODUCT_NAME, true);
                            if (DialogResult.OK == num.ShowDialog())
                            {
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }
                                DeliveryItemDtlModel di = new DeliveryItemDtlModel();
                                di.PRODUCT_ID = pm.PRODUCT_ID;
                                di.PRODUCT_NAME = pm.PRODUCT_NAME;
                                di.QUANTITY = num.num;
                                di.PRICE = pm.SALE_PRICE;
                                di.PRIMARY_UNIT = pm.PRIMARY_UNIT;
                                di.CATEGORY_NAME = pm.CATEGORY_NAME;
                                di.UNIT_DESC = pm.UNIT_MEMO;
                                di.FAULT_TYPE_ID = type.type.FAULT_TYPE_ID;
                                di.FAULT_TYPE_MEMO = type.type.MEMO;
                                di.SALES_PRICE = Convert.ToDecimal(pm.SALE_PRICE) * num.num;

                                if (type.reason != null)
                                {
                                    di.REASON_ID = type.reason.FX_CODE;
                                    di.REASON_STR = type.reason.FX_NAME;
                                    di.ATTNAME1 = type.reason.FL_CODE;
                                    di.ATTNAME2 = type.reason.FX_NAME;
                                }
                                else
                                {
                                    di.REASON_ID = "9999";
                                    di.REASON_STR = "未维护原因";
                                }
                                di.MERGE = di.PRODUCT_NAME + Environment.NewLine + di.PRODUCT_ID;
                                di.REASON_MERGE = di.FAULT_TYPE_MEMO + Environment.NewLine + di.REASON_STR;
                                items.Add(di);
                                gcData.DataSource = items;
                                gcData.RefreshDataSource();
                                gvData.FocusedRowHandle = items.Count - 1;
                                pm = null;
                            }
                            else
                            {
                                // A cancelled count clears pm and adds nothing.
                                pm = null;
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the chosen code is not among the products currently loaded.
                    TipsDialog.show("提示信息", "没有查询到此商品！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
            }
            catch (Exception e)
            {
                logger.Error("NewOnLineProductReturnTransfer addProduct:" + e.Message + "获取导致当前异常的示例：" + e.InnerException);
            }
        }

        //表格滚动事件
        private void gvData_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // currentP is ceil((row + 1) / pageS): focus on row 6, the seventh, gives 7 / 6 =
                // 1 plus 1 for the remainder, page 2; row 5 gives exactly page 1.
                currentP = (e.FocusedRowHandle + 1) / pageS;
                if ((e.FocusedRowHandle + 1) % pageS > 0)
                {
                    currentP = currentP + 1;
                }
                // A computed page of 0, e.g. from a handle of -1, is treated as page 1.
                if (currentP == 0)
                {
                    currentP = 1;
                }
                // Up is disabled on the first row and down on the last, so with a single row both
                // are disabled.
                if (e.FocusedRowHandle == 0)
                {
                    btnDataUP.Enabled = false;
                }
                else
                {
                    btnDataUP.Enabled = true;
                }
                if (e.FocusedRowHandle == gvData.RowCount - 1)
                {
                    btnDataDown.Enabled = false;
                }
                else
                {
                    btnDataDown.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer gvData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 获取重量！
        /// </summary>
        private void getWeight_Click(object sender, EventArgs e)
        {
            try
            {
                // Under- or overload text on the scale display means no usable reading, so the
                // click does nothing and the window stays open.
                if (form.label4.Text == "欠载" || form.label4.Text == "过载")
                {
                    return;
                }
                // Accepts only a positive reading while stableStatus shows red; any other
                // non-numeric label text throws in Convert.ToDecimal and is only logged.
                if (Convert.ToDecimal(form.label4.Text) > 0.000M && form.stableStatus.bColor == Color.Red)
                {
                    // The parsed value goes straight into the weight field, which addProduct or
                    // btnOK_Click copies once the dialog has closed.
                    bool b = decimal.TryParse(form.label4.Text, out weight);
                    if (!b)
                    {
                        TipsDialog.show("提示信息", "获取净重失败！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // Stops the window's timer, then closes the modal window with OK by setting
                    // its DialogResult.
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
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer getWeight_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 回退
        /// </summary>
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // SendKeys types into the focused control; the keypad buttons have AllowFocus off, so
            // input keeps going to txtProductId, which btnQuickInput_Click focuses.
            SendKeys.Send("{BACKSPACE}");
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the typed code; grid lines are untouched.
            txtProductId.Text = "";
        }

        /// <summary>
        /// 键盘点击事件
        /// </summary>
        private void number_Click(object sender, EventArgs e)
        {
            // Sends the button's text as keystrokes, so "00" types two zeros; txtProductId accepts
            // at most 10 characters.
            SendKeys.Send(((SoundButton)sender).Text);
        }

        /// <summary>
        /// 确认事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank code does nothing; otherwise the code is looked up on the server instead
                // of in proList, so any product of the catalog and factory can be entered whatever
                // category is shown.
                if (!string.IsNullOrEmpty(txtProductId.Text.Trim()))
                {
                    List<ProductModel> pmodel = null;
                    // Same endpoint as getPro, with productId instead of a category; the code is
                    // sent as typed, while productId below holds the trimmed text.
                    string url = CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectProductList?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&prodCatalogId=" + this.prodCatalogId + "&factoryId=" + partyId + "&productId=" + txtProductId.Text.ToString();

                    string res = RestClient.getProduct(url);
                    JObject jo = (JObject)JsonConvert.DeserializeObject(res);
                    string code = jo["code"].ToString();
                    p_pageNumber = 0;
                    p_currentPage = 1;
                    if (jo["data"] == null)
                    {
                        return;
                    }
                    var ja = jo["data"].ToList<JToken>();
                    if (code == "0" && ja.Count > 0)
                    {
                        pmodel = new List<ProductModel>();
                        for (int i = 0; i < ja.Count(); i++)
                        {
                            ProductModel pm = new ProductModel();
                            if (ja[i]["uom"] != null)
                            {
                                pm.UNIT_MEMO = ja[i]["uom"].ToString();
                            }
                            if (ja[i]["productId"] != null)
                            {
                                pm.PRODUCT_ID = ja[i]["productId"].ToString();
                            }
                            if (ja[i]["uomId"] != null)
                            {
                                pm.PRIMARY_UNIT = ja[i]["uomId"].ToString();
                            }
                            if (ja[i]["xsPrice"] != null)
                            {
                                pm.SALE_PRICE = Convert.ToDecimal(ja[i]["xsPrice"].ToString());
                            }
                            else
                            {
                                pm.SALE_PRICE = 0;
                            }
                            if (ja[i]["productName"] != null)
                            {
                                pm.PRODUCT_NAME = ja[i]["productName"].ToString();
                            }
                            // This path also reads the category name from the reply and copies it
                            // to the line.
                            if (ja[i]["productCategoryName"] != null)
                            {
                                pm.CATEGORY_NAME = ja[i]["productCategoryName"].ToString();
                            }
                            pmodel.Add(pm);
                        }
                    }

                    // An unknown code or an empty reply reaches this tip; when several products
                    // match, only the first is used below.
                    if (pmodel == null || pmodel.Count == 0)
                    {
                        TipsDialog.show("提示信息", "没有查询到此商品数据！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    //验证完毕，跳出退货类型和退款原因选择框
                    productId = txtProductId.Text.Trim();
                    if (items != null && items.Any(w => w.PRODUCT_ID == pmodel[0].PRODUCT_ID))
                    {
                        TipsDialog.show("提示信息", "已存在该退货商品，请删除该商品后再添加！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    string prodCatalogId = ffrm.prodCatalogId;
                    // typeF is not refreshed on this path, so the dialog sees whatever the last
                    // button add left in it.
                    NewOnLineRetreatType type = new NewOnLineRetreatType(this);
                    if (DialogResult.OK == type.ShowDialog() && type.type != null)
                    {
                        //如果是称重
                        if (!string.IsNullOrEmpty(pmodel[0].PRIMARY_UNIT) && pmodel[0].PRIMARY_UNIT.Equals("WT_kg"))
                        {
                            // Weighed branch matching addProduct's, but product data comes from
                            // pmodel[0].
                            GetWeightWin.getInstance().timer1.Enabled = false;
                            form = new GetWeightWin();
                            form.isPeel = false;
                            form.timer1.Enabled = true;
                            form.label2.Text = pmodel[0].PRODUCT_NAME;
                            form.label8.Text = pmodel[0].SALE_PRICE == null ? "0.00" : pmodel[0].SALE_PRICE.ToString();
                            form.confirmBtn.Click += getWeight_Click;
                            //如果去皮成功，则
                            if (DialogResult.OK == form.ShowDialog())
                            {
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }

                                DeliveryItemDtlModel di = new DeliveryItemDtlModel();
                                di.PRODUCT_ID = pmodel[0].PRODUCT_ID;
                                di.PRODUCT_NAME = pmodel[0].PRODUCT_NAME;
                                di.QUANTITY = weight;
                                di.PRICE = pmodel[0].SALE_PRICE;
                                di.PRIMARY_UNIT = pmodel[0].PRIMARY_UNIT;
                                di.CATEGORY_NAME = pmodel[0].CATEGORY_NAME;
                                di.UNIT_DESC = pmodel[0].UNIT_MEMO;
                                di.FAULT_TYPE_ID = type.type.FAULT_TYPE_ID;
                                di.FAULT_TYPE_MEMO = type.type.MEMO;
                                di.SALES_PRICE = Convert.ToDecimal(pmodel[0].SALE_PRICE) * weight;
                                // Here an empty FX_CODE falls back to "9999", REASON_STR is not
                                // set and REASON_MERGE carries only the return type memo.
                                if (type.reason != null && !string.IsNullOrEmpty(type.reason.FX_CODE))
                                {
                                    di.REASON_ID = type.reason.FX_CODE;
                                }
                                else
                                {
                                    di.REASON_ID = "9999";
                                }
                                di.REASON_MERGE = di.FAULT_TYPE_MEMO;
                                di.MERGE = di.PRODUCT_NAME + Environment.NewLine + di.PRODUCT_ID;
                                items.Add(di);
                                gcData.DataSource = items;
                                gcData.RefreshDataSource();
                                gvData.FocusedRowHandle = items.Count - 1;
                                weight = 0;
                            }
                            form.timer1.Enabled = false;
                            form.Dispose();
                        }
                        //如果是计数
                        else
                        {
                            ConfirmNum num = new ConfirmNum(pmodel[0].PRODUCT_ID, pmodel[0].PRODUCT_NAME, true);
                            if (DialogResult.OK == num.ShowDialog())
                            {
                                if (items == null)
                                {
                                    items = new List<DeliveryItemDtlModel>();
                                }
                                DeliveryItemDtlModel di = new DeliveryItemDtlModel();
                                di.PRODUCT_ID = pmodel[0].PRODUCT_ID;
                                di.PRODUCT_NAME = pmodel[0].PRODUCT_NAME;
                                di.QUANTITY = num.num;
                                di.PRICE = pmodel[0].SALE_PRICE;
                                di.PRIMARY_UNIT = pmodel[0].PRIMARY_UNIT;
                                di.CATEGORY_NAME = pmodel[0].CATEGORY_NAME;
                                di.UNIT_DESC = pmodel[0].UNIT_MEMO;
                                di.FAULT_TYPE_ID = type.type.FAULT_TYPE_ID;
                                di.FAULT_TYPE_MEMO = type.type.MEMO;
                                di.SALES_PRICE = Convert.ToDecimal(pmodel[0].SALE_PRICE) * num.num;
                                if (type.reason != null && !string.IsNullOrEmpty(type.reason.FX_CODE))
                                {
                                    di.REASON_ID = type.reason.FX_CODE;
                                }
                                else
                                {
                                    di.REASON_ID = "9999";
                                }
                                di.REASON_MERGE = di.FAULT_TYPE_MEMO;
                                di.MERGE = di.PRODUCT_NAME + Environment.NewLine + di.PRODUCT_ID;
                                items.Add(di);
                                gcData.DataSource = items;
                                gcData.RefreshDataSource();
                                gvData.FocusedRowHandle = items.Count - 1;
                            }
                        }
                    }
                    // The typed code is cleared whether the line was added or a dialog was
                    // cancelled.
                    txtProductId.Text = "";

                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnOK_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "商品确认失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 退货完成事件
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid makes completion a no-op.
                if (gvData.RowCount <= 0)
                {
                    return;
                }
                List<FacilityModel> lfm = new List<FacilityModel>();
                // Looks up the store's facilities; the first with facilityTypeId WAREHOUSE becomes
                // FACILITY_ID on every line, and finding none stops completion with a
                // configuration tip.
                string url = CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/deliveryDB/facility?storeId=" + UserLoginModel.PRODUCT_STORE_ID;
                string res = RestClient.getProduct(url);
                JObject jo = (JObject)JsonConvert.DeserializeObject(res);
                string code = jo["code"].ToString();
                string facilityId = null;
                if (jo["data"] == null)
                {
                    btnComplete.Enabled = true;
                    return;
                }
                var ja = jo["data"].ToList<JToken>();
                if (code == "0" && ja.Count > 0)
                {
                    for (int i = 0; i < ja.Count(); i++)
                    {
                        FacilityModel fm = new FacilityModel();
                        fm.facilityId = ja[i]["facilityId"].ToString();
                        fm.facilityTypeId = ja[i]["facilityTypeId"].ToString();
                        fm.facilityName = ja[i]["facilityName"].ToString();
                        lfm.Add(fm);
                    }
                    if (lfm == null || lfm.Count == 0 || lfm.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")) == null)
                    {
                        btnComplete.Enabled = true;
                        TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }

                    //组装发货仓
                    facilityId = lfm.FirstOrDefault(p => !string.IsNullOrEmpty(p.facilityTypeId) && p.facilityTypeId.Equals("WAREHOUSE")).facilityId;
                }
                else
                {
                    btnComplete.Enabled = true;
                    TipsDialog.show("提示信息", "发货仓库为空,请联系管理员配置！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                // A fresh document id on each attempt; cancelling the confirmation returns with
                // items kept, and the next attempt gets a different id.
                headDocId = SetUpUUID.getStoreReturnUUID();
                if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.HThree, "门店退货申请为：\n" + headDocId) == DialogResult.Cancel)
                {
                    return;
                }
                DeliveryDsthModel header = new DeliveryDsthModel();
                header.DOC_ID = headDocId;
                // The header object carries DATA_SOURCE "0", while the JSON built by insertDB
                // sends dataSource "1".
                header.DATA_SOURCE = "0";
                // Formatting and parsing back drops fractions of a second from the timestamp.
                header.DOC_DATE = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                DateTime postingDate = new DateTime();
                // The posting date is read again at submission rather than reused from load, so
                // the header carries the value current now.
                ReturnBaseModel returnModel = Transfer.BLL.DbBLL.getPostingData(UserLoginModel.PRODUCT_STORE_ID, ref postingDate);
                if (!returnModel.flag.Equals("S"))
                {
                    TipsDialog.show("提示信息", "获取业务日期失败，请稍后再试！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }
                header.POSTING_DATE = postingDate;
                header.DZ_DATE = postingDate;
                // ReturnVoucher "Y" gives DocStatus.NoClew and any other value YesClew, stored as
                // the enum's integer text; insertDB reads the same parameter to decide whether the
                // QR step runs.
                string sparam = CommonMethod.SystemCommon.getStringSystemParam("ReturnVoucher");
                if (sparam == "Y")
                {
                    header.DOC_STATUS = Convert.ToInt32(DocStatus.NoClew).ToString();
                }
                else
                {
                    header.DOC_STATUS = Convert.ToInt32(DocStatus.YesClew).ToString();
                }
                header.PRINT_NUM = "1";
                // The header takes the return type of the first line only; each line keeps its own
                // FAULT_TYPE_ID.
                header.FAULT_TYPE_ID = items.FirstOrDefault().FAULT_TYPE_ID;
                header.MOVEMENT_TYPE_ID = "ZGD";//暂时写死，对应系统表数据
                header.PRODUCT_STORE_ID = UserLoginModel.PRODUCT_STORE_ID;
                header.PRODUCT_STORE_ID_TO = partyId;//复用成合作伙伴，用于外加工领料
                // USER_ID is filled with the store id, not the login id.
                header.USER_ID = UserLoginModel.PRODUCT_STORE_ID;
                header.IS_SYNC = "0";
                header.CREATED_STAMP = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                header.UPDATED_STAMP = header.CREATED_STAMP;
                // Numbers lines from 1 in grid order and stamps the doc id and target on the items
                // themselves, which insertDB later passes to the slip printer.
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].LINE_NO = i + 1;
                    items[i].DOC_ID = header.DOC_ID;
                    items[i].PRODUCT_STORE_ID_TO = header.PRODUCT_STORE_ID_TO;
                }
                // Projects the lines into the submission model; FACILITY_ID_TO is partyId with "R"
                // appended, e.g. "F01" becomes "F01R".
                List<DeliveryDsthItemModel> ditem = items.Select(p => new DeliveryDsthItemModel
                {
                    DOC_ID = p.DOC_ID,
                    BASE_ENTRY = header.BASE_ENTRY,
                    LINE_NO = p.LINE_NO,
                    QUANTITY = p.QUANTITY,
                    PRODUCT_ID = p.PRODUCT_ID,
                    PRODUCT_NAME = p.PRODUCT_NAME,
                    FACILITY_ID = facilityId,
                    FACILITY_ID_TO = partyId + "R",
                    PRICE = p.PRICE,
                    MINOR_QUANTITY = p.MINOR_QUANTITY,
                    BATCH_ID = p.BATCH_ID,
                    CREATED_STAMP = header.CREATED_STAMP,
                    UPDATED_STAMP = header.UPDATED_STAMP,
                    IS_SYNC = "0",
                    PRIMARY_UNIT = p.PRIMARY_UNIT,
                    MINOR_UNIT = p.MINOR_UNIT,
                    FAULT_TYPE_ID = p.FAULT_TYPE_ID,
                    REASON_ID = p.REASON_ID,
                    ATTNAME1 = p.ATTNAME1,
                    ATTNAME2 = p.ATTNAME2,
                    SALES_PRICE = p.SALES_PRICE
                }).ToList();
                // Posting and printing happen in insertDB; items keep the stamped LINE_NO and
                // DOC_ID until it clears them.
                insertDB(header, ditem);
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnComplete_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "网络异常，无法进行工厂退货申请，请通过门店助手小程序录入！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 提交退货申请并打印
        /// </summary>
        /// <returns></returns>
        public void insertDB(DeliveryDsthModel header, List<DeliveryDsthItemModel> ditem)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The request body is built by string concatenation in a fixed field order;
                // docDate is the time of submission, and postingDate and dzDate are both the
                // header's POSTING_DATE as yyyy-MM-dd.
                sb.Append("{\"docId\":\"" + (header.DOC_ID) + "\"," + "\"dataSource\":\"" + (1).ToString() + "\"," + "\"docDate\":\"" + (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "\"," + "\"postingDate\":\"" + (Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd")) + "\"," + "\"dzDate\":\"" + (Convert.ToDateTime(header.POSTING_DATE).ToString("yyyy-MM-dd")) + "\"," + "\"docStatus\":\"" + (header.DOC_STATUS.ToString()) + "\"," + "\"printNum\":\"" + (header.PRINT_NUM) + "\"," + "\"faultTypeId\":\"" + (header.FAULT_TYPE_ID) + "\"," + "\"movementTypeId\":\"" + (header.MOVEMENT_TYPE_ID) + "\"," + "\"productStoreId\":\"" + (header.PRODUCT_STORE_ID) + "\"," + "\"productStoreIdTo\":\"" + (header.PRODUCT_STORE_ID_TO) + "\"," + "\"userId\":\"" + (header.USER_ID) + "\"," + "\"items\":[");
                if (ditem != null && ditem.Count > 0)
                {
                    foreach (DeliveryDsthItemModel item in ditem)
                    {
                        sb.Append("{");
                        // Every item field is sent as a quoted string, and price2 repeats price.
                        sb.Append("\"lineNo\":\"" + (item.LINE_NO.ToString()) + "\"," + "\"productName\":" + JsonConvert.ToString(item.PRODUCT_NAME ?? "") + "," + "\"baseEntry\":\"" + (item.BASE_ENTRY) + "\"," + "\"quantity\":\"" + (item.QUANTITY.ToString()) + "\"," + "\"facilityId\":\"" + (item.FACILITY_ID) + "\"," + "\"productId\":\"" + (item.PRODUCT_ID) + "\"," + "\"facilityIdTo\":\"" + (item.FACILITY_ID_TO) + "\"," + "\"price\":\"" + (item.PRICE.ToString()) + "\"," + "\"price2\":\"" + (item.PRICE.ToString()) + "\"," + "\"minorQuantity\":\"" + (item.MINOR_QUANTITY.ToString()) + "\"," + "\"batchId\":\"" + (item.BATCH_ID) + "\"," + "\"primaryUnit\":\"" + (item.PRIMARY_UNIT) + "\"," + "\"minorUnit\":\"" + (item.MINOR_UNIT) + "\"," + "\"faultTypeId\":\"" + (item.FAULT_TYPE_ID) + "\"," + "\"reasonId\":\"" + (item.REASON_ID) + "\"},");
                    }
                }
                // Each item ends with a comma; TrimEnd removes the last one before the array
                // closes, and with no items the body ends in "items":[]}.
                string bodydata = sb.ToString().TrimEnd(',') + "]}";
                string url = CommonMethod.SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/insert";
                string ret = RestClient.prodductPost(url, bodydata.ToString());
                JObject jo = (JObject)JsonConvert.DeserializeObject(ret);
                string msg = jo["msg"].ToString(); ;
                string code = jo["code"].ToString();
                // Success needs both code "0" and "success" in msg; otherwise the reply's msg is
                // shown and the lines stay for another attempt.
                if (msg.Contains("success") && code == "0")
                {
                    string sparam = CommonMethod.SystemCommon.getStringSystemParam("ReturnVoucher");
                    if (sparam == "Y")
                    {
                        // With ReturnVoucher "Y" the document id is shown as a QR code for
                        // uploading photos; OK goes on to print, any other result clears the lines
                        // without printing.
                        DialogResult dr1 = QRMessageDialog.showDialog("提示信息", QRMessageDialog.MessageDialogStyle.HThree, "请扫描右边二维码\n上传退货照片完成退货申请", header.DOC_ID);
                        if (dr1 == DialogResult.OK)
                        {
                            //打印门店名称
                            List<ProductStore> lps = new List<ProductStore>();
                            // The slip's store name is the first store returned for loginId; a
                            // failed lookup clears the lines and returns before printing.
                            ReturnBaseModel result = Transfer.BLL.DbBLL.getProductStore(loginId, ref lps);
                            if (result.flag == "F" || lps == null || lps.Count == 0)
                            {
                                TipsDialog.show("提示信息", "门店名称获取失败！");
                                TipsDialog.second = 3;
                                TipsDialog.dialog.timer1.Enabled = true;
                                items.Clear();
                                gcData.DataSource = null;
                                return;
                            }
                            storeName = lps[0].storeName;
                            DateTime postingDate = new DateTime();
                            // The slip's posting date is read through the Transfer DbBLL with
                            // loginId; a null or failed result clears the lines and stops before
                            // printing.
                            ReturnBaseModel returnModel = Transfer.BLL.DbBLL.getPostingData(loginId, ref postingDate);
                            if (returnModel == null || returnModel.flag == "F")
                            {
                                TipsDialog.show("提示信息", "获取门店过账日期失败！");
                                TipsDialog.second = 3;
                                TipsDialog.dialog.timer1.Enabled = true;
                                items.Clear();
                                gcData.DataSource = null;
                                return;
                            }
                            this.postingDate = postingDate.ToString("yyyy-MM-dd");
                            string currentDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                            //打印
                            string printPaperType = string.IsNullOrEmpty(isPrintParameter.printPaperType) ? "1" : isPrintParameter.printPaperType;
                            // Empty print settings fall back to paper type "1" and a fixed
                            // placeholder printer name; the paper type picks the print route
                            // below.
                            string scPrintName = string.IsNullOrEmpty(isPrintParameter.scPrintName) ? "不打印" : isPrintParameter.scPrintName;
                            string scPrintId = string.IsNullOrEmpty(isPrintParameter.scPrintId) ? "不打印" : isPrintParameter.scPrintId;
                            //打印模式暂时只支持标签和小票打印1乡2乡
                            if (printPaperType.Equals("2"))
                            {
                                // Paper type "2" prints directly on a printer whose name contains
                                // "58mm Series Printer"; any other printer gets template data from
                                // DeliveryItemForPrintTemp, which runs through
                                // PosPrintTemplate.dll only when non-empty.
                                if (scPrintName.Contains("58mm Series Printer"))
                                {
                                    PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                                }
                                else
                                {
                                    String retP = PrintTicket.DeliveryItemForPrintTemp(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                                    if (!string.IsNullOrEmpty(retP))
                                    {
                                        object obj;
                                        DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run", "DeliveryDsthTempPrint", new object[] { retP }, out obj);
                                    }
                                }
                            }
                            else if (printPaperType.Equals("1"))
                            {
                                // Types "1" and "3" use the same direct print; any other type
                                // prints nothing, but the lines are still cleared.
                                PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                            }
                            else if (printPaperType.Equals("3"))//打印A4纸张
                            {
                                PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                            }
                            //清空条目
                            if (items != null)
                            {
                                // Clear empties the list in place, keeping the instance, and the
                                // grid is then unbound so it shows no rows.
                                items.Clear();
                            }
                            gcData.DataSource = null;
                            PosCommons.UI.TipsDialog.show("提示信息", "添加成功！");
                            PosCommons.UI.TipsDialog.second = 3;
                            PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                        }
                        else
                        {
                            //清空条目
                            if (items != null)
                            {
                                // The request is already submitted at this point, so the lines are
                                // cleared even though no slip is printed.
                                items.Clear();
                            }
                            gcData.DataSource = null;
                        }
                    }
                    else
                    {
                        //打印门店名称
                        List<ProductStore> lps = new List<ProductStore>();
                        // Without the QR step, the store-name, posting-date, print and clear
                        // sequence matches the confirmed QR branch.
                        ReturnBaseModel result = Transfer.BLL.DbBLL.getProductStore(loginId, ref lps);
                        if (result.flag == "F" || lps == null || lps.Count == 0)
                        {
                            TipsDialog.show("提示信息", "门店名称获取失败！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            items.Clear();
                            gcData.DataSource = null;
                            return;
                        }
                        storeName = lps[0].storeName;
                        DateTime postingDate = new DateTime();
                        ReturnBaseModel returnModel = Transfer.BLL.DbBLL.getPostingData(loginId, ref postingDate);
                        if (returnModel == null || returnModel.flag == "F")
                        {
                            TipsDialog.show("提示信息", "获取门店过账日期失败！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            items.Clear();
                            gcData.DataSource = null;
                            return;
                        }
                        this.postingDate = postingDate.ToString("yyyy-MM-dd");
                        string currentDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                        //打印
                        string printPaperType = string.IsNullOrEmpty(isPrintParameter.printPaperType) ? "1" : isPrintParameter.printPaperType;
                        string scPrintName = string.IsNullOrEmpty(isPrintParameter.scPrintName) ? "不打印" : isPrintParameter.scPrintName;
                        string scPrintId = string.IsNullOrEmpty(isPrintParameter.scPrintId) ? "不打印" : isPrintParameter.scPrintId;
                        //打印模式暂时只支持标签和小票打印1乡2乡
                        if (printPaperType.Equals("2"))
                        {
                            if (scPrintName.Contains("58mm Series Printer"))
                            {
                                PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                            }
                            else
                            {
                                String retP = PrintTicket.DeliveryItemForPrintTemp(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                                if (!string.IsNullOrEmpty(retP))
                                {
                                    object obj;
                                    DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run", "DeliveryDsthTempPrint", new object[] { retP }, out obj);
                                }
                            }
                        }
                        else if (printPaperType.Equals("1"))
                        {
                            PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                        }
                        else if (printPaperType.Equals("3"))//打印A4纸张
                        {
                            PrintTicket.DeliveryItemForPrint(storeName, loginId, items, header.DOC_ID, this.postingDate, currentDate, printNum);
                        }
                        //清空条目
                        if (items != null)
                        {
                            items.Clear();
                        }
                        gcData.DataSource = null;
                        PosCommons.UI.TipsDialog.show("提示信息", "添加成功！");
                        PosCommons.UI.TipsDialog.second = 3;
                        PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;

                    }
                }
                else
                {
                    logger.Error("NewOnLineProductReturnTransfer insertDB: code=" + code + " msg=" + msg);
                    PosCommons.UI.TipsDialog.show("提示信息", "退货申请提交失败：" + msg);
                    PosCommons.UI.TipsDialog.second = 3;
                    PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer insertDB:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "退货申请提交异常，请查询单据确认是否提交成功！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 品质退货时表格操作删除事件
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    // Deletes after a confirmation naming the focused row's product id; with the
                    // grid's default single-row selection, the selected row is the focused one.
                    DeliveryItemDtlModel ddim = (DeliveryItemDtlModel)gvData.GetFocusedRow();
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.HThree, "您确认要删除[" + ddim.PRODUCT_ID + "]吗?") == DialogResult.OK)
                    {
                        gvData.DeleteSelectedRows();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer repositoryItemButtonEdit1_ButtonClick:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    // Pending lines trigger a confirmation; both branches then drop the lines and
                    // open the query screen.
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.HThree, "存在未保存数据,确定要查询单据吗？") == DialogResult.Cancel)
                    {
                        return;
                    }
                    //清空表格数据
                    gcData.DataSource = null;
                    // items is set to null, not cleared, so the next add creates a fresh list.
                    items = null;
                    NewOnLineProductReturnTransferQuery oprtt = new NewOnLineProductReturnTransferQuery();
                    oprtt.TopLevel = true;
                    oprtt.TopMost = false;
                    oprtt.ControlBox = false;
                    oprtt.Location = new Point(0, 0);
                    oprtt.Dock = DockStyle.Fill;
                    oprtt.ShowIcon = false;//将图标藏起来
                    oprtt.ShowInTaskbar = false;//将任务栏藏起来
                    // The query form fills the screen modally; this screen resumes, with an empty
                    // grid, when it closes.
                    oprtt.ShowDialog();
                    oprtt.BringToFront();
                }
                else
                {
                    //清空表格数据
                    gcData.DataSource = null;
                    items = null;
                    NewOnLineProductReturnTransferQuery oprtt = new NewOnLineProductReturnTransferQuery();
                    oprtt.TopLevel = true;
                    oprtt.TopMost = false;
                    oprtt.ControlBox = false;
                    oprtt.Location = new Point(0, 0);
                    oprtt.Dock = DockStyle.Fill;
                    oprtt.ShowIcon = false;//将图标藏起来
                    oprtt.ShowInTaskbar = false;//将任务栏藏起来
                    oprtt.ShowDialog();
                    oprtt.BringToFront();
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnQuery_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "查询残渣报损单据失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 上翻
        /// </summary>
        private void btnDataUP_Click(object sender, EventArgs e)
        {
            try
            {

                Control con = this.ActiveControl;
                // Paging acts only while the grid is the active control.
                if (con != null && con.Name == "gcData")
                {
                    // Moves to the start of the focused row's page, or to the start of the
                    // previous page when focus is already at a page start: with pageS 6, row 8
                    // (page 2) goes to row 6, and row 6 gets intM 1 and goes to row 0.
                    if (currentP * pageS - pageS > 0)
                    {
                        int intM = 0;
                        if (gvData.FocusedRowHandle % pageS == 0)
                        {
                            intM = 1;
                        }
                        gvData.FocusedRowHandle = (currentP - 1 - intM) * pageS;
                    }
                    else
                    {
                        gvData.FocusedRowHandle = 0;
                    }
                    // TopRowIndex follows the focused row so the target row scrolls to the top.
                    gvData.TopRowIndex = gvData.FocusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnDataUP_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 下翻
        /// </summary>
        private void btnDataDown_Click(object sender, EventArgs e)
        {
            try
            {
                Control con = this.ActiveControl;
                if (con != null && con.Name == "gcData")
                {
                    // Moves to the first row of the next page when there is one, otherwise to the
                    // last row: from page 1 with 10 rows focus goes to row 6, with 5 rows to row
                    // 4.
                    if ((currentP - 1) * pageS + pageS < gvData.RowCount)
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
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnDataDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    if (NewMessageDialog.showDialog("提示", NewMessageDialog.MessageDialogStyle.HThree, "您确认要删除当前单据吗?") == DialogResult.OK)
                    {
                        // Drops the whole pending document after confirmation; items becomes null
                        // and is recreated by the next add.
                        items = null;
                        gcData.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer btnDeleteAll_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// 键盘输入按钮
        /// </summary>
        private void btnQuickInput_Click(object sender, EventArgs e)
        {
            // Toggles between the keypad and the category and product panels; showing the keypad
            // focuses txtProductId so keypad keystrokes land there.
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
                txtProductId.Focus();
            }
        }

        /// <summary>
        /// 商品品类上下按钮加载
        /// </summary>
        private void productUpDownButton2_Load(object sender, EventArgs e)
        {
            // Hooks the inner up and down buttons when the paging control loads, since they exist
            // only inside it.
            productUpDownButton2.up.Click += productUpDownButton2_up_Click;
            productUpDownButton2.down.Click += productUpDownButton2_down_Click;
        }

        /// <summary>
        /// 品类上翻按钮事件
        /// </summary>
        private void productUpDownButton2_up_Click(object sender, EventArgs e)
        {
            try
            {
                // Category pages hold six names, page p showing categoryList[(p - 1) * 6 + i]; up
                // from page 1 does nothing.
                int count = (int)Math.Ceiling(Convert.ToDouble(categoryList.Count) / Convert.ToDouble(cbuttons.Count));
                if (currentCategoryPage > 1)
                {
                    currentCategoryPage--;
                    for (int i = 0; i < cbuttons.Count; i++)
                    {
                        // Only Text changes here; sb_Click looks the category up by name, not by
                        // Tag.
                        cbuttons[i].Text = categoryList[i + (currentCategoryPage - 1) * 6].CATEGORY_NAME;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductStockTrNewOnLineProductReturnTransferansfer productUpDownButton2_up_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店退货申请分类上翻按钮点击失败，请联系管理员！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 品类下翻按钮事件
        /// </summary>
        private void productUpDownButton2_down_Click(object sender, EventArgs e)
        {
            try
            {
                // With 14 categories count = ceil(14 / 6) = 3: moving to page 2 shows indexes 6 to
                // 11, and moving to page 3 shows 12 and 13 and blanks the other four buttons.
                int count = (int)Math.Ceiling(Convert.ToDouble(categoryList.Count) / Convert.ToDouble(cbuttons.Count));
                if (currentCategoryPage < count)
                {
                    currentCategoryPage++;
                    if (currentCategoryPage < count)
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
                            // On the last page only categoryList.Count - 6 * (page - 1) buttons
                            // get names; the rest become empty, which sb_Click ignores.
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
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer productUpDownButton2_down_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "门店退货申请分类下翻按钮点击失败，请联系管理员！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }


        /// <summary>
        /// 商品上下按钮加载
        /// </summary>
        private void upDownButton1_Load(object sender, EventArgs e)
        {
            // Hooks the inner up and down buttons of the product pager once it has loaded.
            upDownButton1.up.Click += upDownButton1_up_Click;
            upDownButton1.down.Click += upDownButton1_down_Click;
        }

        /// <summary>
        /// 上翻按钮事件
        /// </summary>
        private void upDownButton1_up_Click(object sender, EventArgs e)
        {
            try
            {
                // Product pages hold 27 entries, page p showing proList[(p - 1) * 27 + i]; going
                // up rewrites every button's text and product fields, with prices shown to two
                // decimals.
                int count = (int)Math.Ceiling(Convert.ToDouble(proList.Count) / Convert.ToDouble(buttons.Count));
                if (currentGoodsPage > 1)
                {
                    currentGoodsPage--;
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
                else return;
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer upDownButton1_up_Click exception:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "失败原因：商品上翻加载数据异常,请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 下翻按钮事件
        /// </summary>
        private void upDownButton1_down_Click(object sender, EventArgs e)
        {
            try
            {
                // count is the number of pages at buttons.Count products per page; below the last
                // page the next page is shown, and at the last page down wraps back to page 1.
                int count = (int)Math.Ceiling(Convert.ToDouble(proList.Count) / Convert.ToDouble(buttons.Count));
                if (currentGoodsPage < count)
                {
                    currentGoodsPage++;
                    // A page before the last is full, so every button is filled.
                    if (currentGoodsPage < count)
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
                            // On the last page, e.g. 60 products with 27 buttons, page 3 holds 60
                            // - 54 = 6 products; buttons 6 onward are blanked, including proId, so
                            // clicking them adds nothing.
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
                                buttons[i].malingWay = "";
                                buttons[i].malingDigits = 0;
                            }
                        }
                    }
                }
                //表示已经到最后一页了
                else if (currentGoodsPage == count)
                {
                    // Wrap-around: back to page 1, filling as many buttons as there are products
                    // and blanking the rest.
                    currentGoodsPage = 1;
                    for (int i = 0; i < buttons.Count; i++)
                    {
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
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransfer upDownButton1_down_Click exception:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "失败原因：商品下翻加载数据异常,请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }
    }
}
