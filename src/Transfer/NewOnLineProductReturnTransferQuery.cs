/*
 * Lists a store's return documents for a chosen date range, plus the items of whichever document
 * is focused, using REST calls built on the CREDIT_URL system parameter. Changing either date runs
 * data(), which fills the left grid. Focusing a header row runs gvHeaderData_FocusedRowChanged,
 * which fills the right grid and caches the document id, store name, dates and item list in public
 * fields. The submit and print buttons read those cached fields, so printing only works after a
 * header row has been focused. The paging buttons act on whichever grid holds focus, and every
 * control is rescaled from its designed size when the form resizes.
 */
using Newtonsoft.Json.Linq;
using PosCommons.CommonMethod;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.Moudule;
using PosCommons.Moudule.DLL;
using PosCommons.NetWork;
using PosCommons.Print;
using PosCommons.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Transfer
{
    /// <summary>
    /// Borderless, maximized form whose public fields hold the focused document's details between
    /// the grid event that loads them and the button handlers that print from them.
    /// </summary>
    public class NewOnLineProductReturnTransferQuery : Form
    {
        private BaseMainForm formBase;
        /// <summary>
        /// When non-null, BackHome_Click shows this form and brings it to the front before closing
        /// the query form.
        /// </summary>
        private BaseForm formParent;
        /// <summary>
        /// Client width and height captured right after InitializeComponent. Every resize divides
        /// the new size by these values, so scaling is always relative to the designed layout.
        /// </summary>
        float x;
        float y;
        private PosCommons.UI.SoundButton btnBackHome;
        private System.Windows.Forms.Label lblTitle;
        private PosCommons.UI.TimeLable time1;
        private DevExpress.XtraGrid.GridControl gcHeaderData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHeaderData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ItemImageComboBox_SyncStatus;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_faultType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_searonType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_price;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private PosCommons.UI.SoundButton btnDataUP;
        private PosCommons.UI.SoundButton btnDataDown;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn MERGE1;
        private DevExpress.XtraGrid.Columns.GridColumn MERGE2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// An empty string stands in when no user is logged in. The value is passed to the receipt
        /// printer as the operator.
        /// </summary>
        string loginId = UserLoginModel.USER_LOGIN_ID == null ? "" : UserLoginModel.USER_LOGIN_ID;
        /// <summary>
        /// Copied from onLineStoreName each time a receipt is printed.
        /// </summary>
        string storeName = null;
        /// <summary>
        /// DOC_ID of the last focused header row. The submit and print paths only print when it is
        /// non-empty.
        /// </summary>
        public string rqId = "";
        /// <summary>
        /// Store name, posting date and creation time of the focused header, kept as strings.
        /// printConfirmBtn_Click parses onLinePostingDate back with Convert.ToDateTime, so it must
        /// hold a parseable date before printing.
        /// </summary>
        public string onLineStoreName = "";
        public string onLinePostingDate = "";
        public string onLineCurrentDate = "";
        /// <summary>
        /// Items of the focused document in LINE_NO order, replaced whenever an item load returns
        /// rows. printConfirmBtn_Click prints from this list, not from the grid.
        /// </summary>
        public List<DeliveryItemDtlModel> deliveryItemDtlModelsList = new List<DeliveryItemDtlModel>();
        NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Print count shown on the receipt. It is reset to "1" before each print, then replaced by
        /// the value the server returns from updatePrintNum.
        /// </summary>
        public string printNum = "1";
        /// <summary>
        /// Photo link of the last picture request, cleared before each lookup.
        /// </summary>
        public string urlAddress = "";
        /// <summary>
        /// Paging state. pageS, currentP and pageT hold the page size, current page and page count
        /// of the item grid (6 rows per page). The three fields ending in P do the same for the
        /// header grid (8 rows per page). Page counts round up, so 17 headers give 17 / 8 = 2 plus
        /// 1 for the remainder, which is 3 pages.
        /// </summary>
        private int pageS = 6;
        private int currentP = 1;
        private int pageT = 0;
        private int pageSP = 8;
        private int currentPP = 1;
        private int pageTP = 0;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because the captured size and the tags written by
        /// setTag are the designed values that later resizes scale from.
        /// </summary>
        public NewOnLineProductReturnTransferQuery()
        {
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
        }


        /// <summary>
        /// Same setup as the parameterless constructor, and also keeps the caller's main form in
        /// formBase.
        /// </summary>
        public NewOnLineProductReturnTransferQuery(BaseMainForm bmf)
        {
            formBase = bmf;
            InitializeComponent();
            x = this.Width;
            y = this.Height;
            setTag(this);
        }

        //把原始大小数据存在tag属性中
        private void setTag(Control cons)
        {
            // Recurses through every descendant and overwrites its Tag with
            // "width;height;left;top;fontSize". For example, the back button becomes
            // "200;45;600;0;18". The form itself gets no tag.
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;
                if (con.Controls.Count > 0)
                {
                    setTag(con);
                }
            }
        }


        //把设计控件界面与显示器界面尺寸的比例保存到Tag属性中,窗体改变大小后改变控件大小位置
        private void setControls(float newx, float newy, Control cons)
        {
            // Reads each control's stored tag and multiplies it by the ratios. Going from 800x600
            // to 1024x768 gives 1.28 for both, so a 200-wide button becomes 256 wide and its 18pt
            // font becomes about 23pt. Font size follows the vertical ratio only.
            try
            {
                foreach (Control con in cons.Controls)
                {
                    // Controls without a tag are skipped together with all their children, because
                    // the recursive call sits inside this check.
                    if (con.Tag != null)
                    {
                        string[] mytag = con.Tag.ToString().Split(';');
                        con.Width = Convert.ToInt32(Convert.ToSingle(mytag[0]) * newx);
                        con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newy);
                        con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newx);
                        con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newy);
                        Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                        // A new Font is built on every resize, keeping the name, style and unit
                        // and changing only the size.
                        con.Font = new System.Drawing.Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                        if (con.Controls.Count > 0)
                        {
                            setControls(newx, newy, con);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("setControls:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void NewOnLineProductReturnTransferQuery_Resize(object sender, EventArgs e)
        {
            // Ratios come from the designed size, not the previous size, so repeated resizes do
            // not compound rounding.
            float newx = (this.Width) / x;
            float newy = (this.Height) / y;
            setControls(newx, newy, this);
        }

        private void NewOnLineProductReturnTransferQuery_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the sync-status combo before the dates are set, so the lookup exists
                // before any data loads.
                syncStatus();

                // Each Text assignment raises EditValueChanged and so runs data(). The first run
                // happens while the end date is still unset, and the second run, with both dates
                // set to today, is the one left on screen.
                this.deStartDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.deEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery OnLineProductStockTransfer_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "残渣报损数据加载失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        private void BackHome_Click(object sender, EventArgs e)
        {
            // Restores the parent form, if one was given, before this form closes; otherwise the
            // form just closes.
            if (formParent != null)
            {
                this.formParent.Visible = true;
                this.formParent.BringToFront();
                this.Close();
            }
            else
            {
                this.Close();
            }
        }

        private void date_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by both date editors. data() catches its own errors, so this catch only
            // guards the call itself.
            try
            {
                data();

            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery date_EditValueChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "失败原因：时间改变加载数据异常，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the header grid for the chosen range. Both grids and all paging counters are
        /// reset first, so a failed or empty response leaves both grids empty and nothing on page
        /// 1.
        /// </summary>
        private void data()
        {
            try
            {
                List<DeliveryHeaderDtlModel> deliveryHeaderModelsShow = new List<DeliveryHeaderDtlModel>();
                this.gcHeaderData.DataSource = null;
                this.gcData.DataSource = null;
                pageTP = 0;
                this.currentPP = 1;
                this.currentP = 1;
                pageT = 0;
                // Convert.ToDateTime on an unset editor yields DateTime.MinValue rather than
                // throwing.
                DateTime seCommentOverDate = Convert.ToDateTime(deStartDate.EditValue);
                string sDate = seCommentOverDate.ToString("yyyy-MM-dd HH:mm:ss");
                seCommentOverDate = Convert.ToDateTime(deEndDate.EditValue);
                // One day is added to the end date so the whole end day is included. Picking the
                // same day for both editors sends that day at 00:00:00 as the start and the next
                // day at 00:00:00 as the end.
                seCommentOverDate = seCommentOverDate.AddDays(1);
                string eDate = seCommentOverDate.ToString("yyyy-MM-dd HH:mm:ss");
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/select?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&startPostingDate=" + sDate + "&endPostingDate=" + eDate;
                string resp = RestClient.getProduct(url);
                // A response that is not a JSON object, or one with no "code" key, throws and ends
                // in the catch below.
                JObject jo = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(resp);
                string rspCode = jo["code"].ToString();
                // A response without "rows" ends the load quietly with both grids already cleared.
                if (jo["rows"] == null)
                {
                    return;
                }
                List<JToken> nowDatas = jo["rows"].ToList();
                // Headers are built only when code is "0" and at least one row came back.
                if (rspCode == "0" && nowDatas.Count > 0)
                {
                    for (int i = 0; i < nowDatas.Count(); i++)
                    {
                        DeliveryHeaderDtlModel dhm = new DeliveryHeaderDtlModel();
                        // Each field is copied only when its key is present; a missing key leaves
                        // the model's default value.
                        if (nowDatas[i]["docId"] != null)
                        {
                            dhm.DOC_ID = nowDatas[i]["docId"].ToString();
                        }
                        if (nowDatas[i]["productStoreIdName"] != null)
                        {
                            dhm.STORE_NAME = nowDatas[i]["productStoreIdName"].ToString();
                        }
                        if (nowDatas[i]["productStoreIdToName"] != null)
                        {
                            dhm.STORE_NAME_TO = nowDatas[i]["productStoreIdToName"].ToString();
                        }
                        if (nowDatas[i]["itemsTotal"] != null)
                        {
                            // itemsTotal is read before docStatus because the status text embeds
                            // PRODUCT_COUNT. A non-integer value throws and aborts the whole list.
                            dhm.PRODUCT_COUNT = Convert.ToInt32(nowDatas[i]["itemsTotal"].ToString());
                        }
                        if (nowDatas[i]["docStatus"] != null)
                        {
                            // The status code is replaced by display text: a label, a line break,
                            // then "合计:" and the count. Status "1" with 3 items becomes the
                            // submitted label over "合计:3". The submit button later relies on this
                            // text containing the not-submitted label.
                            dhm.DOC_STATUS = nowDatas[i]["docStatus"].ToString();
                            if (dhm.DOC_STATUS == "0")
                            {
                                dhm.DOC_STATUS = "未提交" + System.Environment.NewLine + "合计:" + dhm.PRODUCT_COUNT.ToString();
                            }
                            else if (dhm.DOC_STATUS == "1")
                            {
                                dhm.DOC_STATUS = "已提交申请" + System.Environment.NewLine + "合计:" + dhm.PRODUCT_COUNT.ToString();
                            }
                            else if (dhm.DOC_STATUS == "2")
                            {
                                dhm.DOC_STATUS = "物流已确认" + System.Environment.NewLine + "合计:" + dhm.PRODUCT_COUNT.ToString();
                            }
                            else if (dhm.DOC_STATUS == "3")
                            {
                                dhm.DOC_STATUS = "工厂已审批" + System.Environment.NewLine + "合计:" + dhm.PRODUCT_COUNT.ToString();
                            }
                            else if (dhm.DOC_STATUS == "4")
                            {
                                dhm.DOC_STATUS = "已作废" + System.Environment.NewLine + "合计:" + dhm.PRODUCT_COUNT.ToString();
                            }
                            else if (dhm.DOC_STATUS == "5")
                            {
                                dhm.DOC_STATUS = "物流承担" + System.Environment.NewLine + "合计:" + dhm.PRODUCT_COUNT.ToString();
                            }
                            else
                            {
                                // Any code outside 0 to 5 gets the anomaly label but still shows
                                // its count.
                                dhm.DOC_STATUS = "异常" + System.Environment.NewLine + "合计:" + dhm.PRODUCT_COUNT.ToString();
                            }
                        }
                        if (nowDatas[i]["lastUpdatedStamp"] != null)
                        {
                            dhm.UPDATED_STAMP = Convert.ToDateTime(nowDatas[i]["lastUpdatedStamp"].ToString());
                        }
                        if (nowDatas[i]["postingDate"] != null)
                        {
                            dhm.POSTING_DATE = Convert.ToDateTime(nowDatas[i]["postingDate"].ToString());
                        }
                        if (nowDatas[i]["createdStamp"] != null)
                        {
                            dhm.CREATED_STAMP = Convert.ToDateTime(nowDatas[i]["createdStamp"].ToString());
                        }
                        if (nowDatas[i]["productStoreId"] != null)
                        {
                            dhm.PRODUCT_STORE_ID = nowDatas[i]["productStoreId"].ToString();
                        }
                        if (nowDatas[i]["productStoreIdTo"] != null)
                        {
                            dhm.PRODUCT_STORE_ID_TO = nowDatas[i]["productStoreIdTo"].ToString();
                        }
                        if (nowDatas[i]["attname3"] != null)
                        {
                            dhm.ATTNAME3= nowDatas[i]["attname3"].ToString();
                        }

                        // Two-line text for the combined number-and-time column. A header without
                        // createdStamp shows the default DateTime there.
                        dhm.MERGE = dhm.DOC_ID + System.Environment.NewLine + dhm.CREATED_STAMP.ToString();
                        deliveryHeaderModelsShow.Add(dhm);
                    }
                    // The list is ordered by last update time, but the view's own ascending sort
                    // on the created-time column sets the order on screen.
                    deliveryHeaderModelsShow = deliveryHeaderModelsShow.OrderBy(t => t.UPDATED_STAMP).ToList();
                    this.gcHeaderData.DataSource = deliveryHeaderModelsShow;
                    if (deliveryHeaderModelsShow != null && deliveryHeaderModelsShow.Count > 0)
                    {
                        // Ceiling division over 8 rows per page: 9 headers give 1 plus 1 for the
                        // remainder, which is 2 pages.
                        pageTP = deliveryHeaderModelsShow.Count / pageSP;
                        if (deliveryHeaderModelsShow.Count % pageSP > 0)
                        {
                            pageTP++;
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery data:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "获取残渣报损明细失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the focused document's items into the right grid and caches the header details
        /// used for printing. It then recomputes the header page and the enabled state of the
        /// paging buttons.
        /// </summary>
        private void gvHeaderData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (this.gvHeaderData.RowCount > 0)
                {
                    // The focused row is the bound DeliveryHeaderDtlModel itself, so its fields
                    // can be read directly.
                    DeliveryHeaderDtlModel deliveryHeaderDtlModel = (DeliveryHeaderDtlModel)this.gvHeaderData.GetFocusedRow();
                    if (deliveryHeaderDtlModel != null)
                    {
                        this.gcData.DataSource = null;
                        List<DeliveryItemDtlModel> deliveryItemDtlModels = new List<DeliveryItemDtlModel>();
                        currentP = 1;
                        pageT = 0;
                        // The cached fields are set before the item request, so they follow the
                        // newly focused header even if that request fails; its cached items then
                        // stay empty.
                        this.deliveryItemDtlModelsList = deliveryItemDtlModels;
                        this.rqId = deliveryHeaderDtlModel.DOC_ID;
                        this.onLineStoreName = deliveryHeaderDtlModel.STORE_NAME;
                        this.onLinePostingDate = deliveryHeaderDtlModel.POSTING_DATE.ToString();
                        this.onLineCurrentDate = deliveryHeaderDtlModel.CREATED_STAMP.ToString();
                        string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectItems?docId=" + deliveryHeaderDtlModel.DOC_ID;
                        string resp = RestClient.getProduct(url);
                        JObject jo = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(resp);
                        string rspCode = jo["code"].ToString();
                        // Item rows arrive under "data", not "rows" as in the header response. If
                        // the key is missing, the method returns before the paging buttons are
                        // updated.
                        if (jo["data"] == null)
                        {
                            return;
                        }
                        List<JToken> nowDatas = jo["data"].ToList();
                        if (rspCode == "0" && nowDatas.Count > 0)
                        {
                            for (int i = 0; i < nowDatas.Count(); i++)
                            {
                                DeliveryItemDtlModel dhm = new DeliveryItemDtlModel();
                                if (nowDatas[i]["docId"] != null)
                                {
                                    dhm.DOC_ID = nowDatas[i]["docId"].ToString();
                                }
                                if (nowDatas[i]["lineNo"] != null)
                                {
                                    dhm.LINE_NO = Convert.ToInt32(nowDatas[i]["lineNo"].ToString());
                                }
                                if (nowDatas[i]["lastUpdatedStamp"] != null)
                                {
                                    dhm.UPDATED_STAMP = Convert.ToDateTime(nowDatas[i]["lastUpdatedStamp"].ToString());
                                }
                                if (nowDatas[i]["productId"] != null)
                                {
                                    dhm.PRODUCT_ID = nowDatas[i]["productId"].ToString();
                                }
                                if (nowDatas[i]["productName"] != null)
                                {
                                    dhm.PRODUCT_NAME = nowDatas[i]["productName"].ToString();
                                }
                                // A missing or empty price becomes 0, so a blank value does not
                                // make Convert.ToDecimal throw.
                                if (nowDatas[i]["price"] != null && nowDatas[i]["price"].ToString() != "")
                                {
                                    dhm.PRICE = Convert.ToDecimal(nowDatas[i]["price"].ToString());
                                }
                                else
                                {
                                    dhm.PRICE = 0;
                                }
                                if (nowDatas[i]["quantity"] != null)
                                {
                                    dhm.QUANTITY = Convert.ToDecimal(nowDatas[i]["quantity"].ToString());
                                }
                                // attname1 fills both the return-type column field and ATTNAME1,
                                // which is carried onto printed items.
                                if (nowDatas[i]["attname1"] != null)
                                {
                                    dhm.FAULT_TYPE_MEMO = nowDatas[i]["attname1"].ToString();
                                }
                                if (nowDatas[i]["attname1"] != null)
                                {
                                    dhm.ATTNAME1 = nowDatas[i]["attname1"].ToString();
                                }
                                // attname2 likewise fills both ATTNAME2 and the reason column
                                // field REASON_STR.
                                if (nowDatas[i]["attname2"] != null)
                                {
                                    dhm.ATTNAME2 = nowDatas[i]["attname2"].ToString();
                                }
                                if (nowDatas[i]["attname2"] != null)
                                {
                                    dhm.REASON_STR = nowDatas[i]["attname2"].ToString();
                                }
                                // xsPrice feeds the retail-amount column and its footer sum. A
                                // missing or empty value becomes 0, so the sum still works.
                                if (nowDatas[i]["xsPrice"] != null && nowDatas[i]["xsPrice"].ToString() != "")
                                {
                                    dhm.SALES_PRICE = Convert.ToDecimal(nowDatas[i]["xsPrice"].ToString());
                                }
                                else
                                {
                                    dhm.SALES_PRICE = 0;
                                }
                                if (nowDatas[i]["facilityId"] != null)
                                {
                                    dhm.FACILITY_ID = nowDatas[i]["facilityId"].ToString();
                                }
                                if (nowDatas[i]["facilityIdTo"] != null)
                                {
                                    dhm.FACILITY_ID_TO = nowDatas[i]["facilityIdTo"].ToString();
                                }
                                if (nowDatas[i]["primaryUnit"] != null)
                                {
                                    dhm.PRIMARY_UNIT = nowDatas[i]["primaryUnit"].ToString();
                                }
                                if (nowDatas[i]["photoLink"] != null)
                                {
                                    dhm.PHOTO_LINK = nowDatas[i]["photoLink"].ToString();
                                }
                                // Two-line name-and-code text for the first visible item column.
                                dhm.MERGE1 = dhm.PRODUCT_NAME + System.Environment.NewLine + dhm.PRODUCT_ID;

                                // Two-line type-and-reason text. It is built after both parts are
                                // read, so a missing key leaves that line empty.
                                dhm.REASON_MERGE = dhm.FAULT_TYPE_MEMO + System.Environment.NewLine + dhm.REASON_STR;
                                deliveryItemDtlModels.Add(dhm);
                            }
                            // The item view has no sort of its own, so this LINE_NO order is the
                            // order on screen and on the printed receipt.
                            deliveryItemDtlModels= deliveryItemDtlModels.OrderBy(t => t.LINE_NO).ToList();
                            this.deliveryItemDtlModelsList = null;
                            // The same list instance is shared by the grid and by
                            // printConfirmBtn_Click.
                            this.deliveryItemDtlModelsList = deliveryItemDtlModels;
                            this.gcData.DataSource = deliveryItemDtlModels;
                            if (deliveryItemDtlModels.Count > 0)
                            {
                                // Ceiling division over 6 rows per page: 13 items give 2 plus 1
                                // for the remainder, which is 3 pages.
                                pageT = deliveryItemDtlModels.Count / pageS;
                                if (deliveryItemDtlModels.Count % pageS > 0)
                                {
                                    pageT++;
                                }
                            }
                        }
                    }

                    int row = 0;
                    if (this.gvHeaderData.RowCount == 0)
                    {
                        row = 0;
                    }
                    else
                    {
                        row = e.FocusedRowHandle;
                    }
                    // Header page of the focused row, rounded up. Row 0 gives page 1, row 7 gives
                    // 8 / 8 = 1 with no remainder, which is page 1, and row 8 gives 1 plus a
                    // remainder, which is page 2.
                    this.currentPP = (row + 1) / pageSP;
                    if ((row + 1) % pageSP > 0)
                    {
                        currentPP++;
                    }
                    // A row handle of -1 makes both parts zero, so the page is clamped to 1.
                    if (currentPP == 0)
                    {
                        currentPP = 1;
                    }
                    // Page up is disabled on the first row, because there is nothing above it.
                    if (row == 0)
                    {
                        this.btnDataUP.Enabled = false;
                    }
                    else
                    {
                        this.btnDataUP.Enabled = true;
                    }
                    if (row == 0 && this.gvHeaderData.RowCount == 0)
                    {
                        this.btnDataDown.Enabled = false;
                    }
                    else
                    {
                        // Page down is disabled on the last row and enabled anywhere else.
                        if (e.FocusedRowHandle == this.gvHeaderData.RowCount - 1)
                        {
                            this.btnDataDown.Enabled = false;
                        }
                        else
                        {
                            this.btnDataDown.Enabled = true;
                        }

                    }

                }

            }

            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery gvHeaderData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "获取残渣报损单据失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Builds a two-entry key/description table ("1" and "0" with their upload labels) and
        /// hands it to DevMethod.initCmb to fill the ItemImageComboBox_SyncStatus repository item.
        /// </summary>
        private void syncStatus()
        {
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("key", typeof(string));
                dataTable.Columns.Add("desc", typeof(string));
                DataRow row = dataTable.NewRow();
                row["key"] = "1";
                row["desc"] = "已上传";
                dataTable.Rows.Add(row);
                DataRow row1 = dataTable.NewRow();
                row1["key"] = "0";
                row1["desc"] = "未上传";
                dataTable.Rows.Add(row1);

                DevMethod.initCmb(this.ItemImageComboBox_SyncStatus, dataTable, "key", "desc", true);
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery syncStatus:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Moves focus to the start of the current or previous page in whichever grid is active.
        /// Both paging buttons have AllowFocus off, so clicking them leaves ActiveControl on the
        /// grid last used; if neither grid is active, nothing happens.
        /// </summary>
        private void btnDataUP_Click(object sender, EventArgs e)
        {
            try
            {
                Control currentCtrl = this.ActiveControl;

                if (currentCtrl != null && currentCtrl.Name == "gcHeaderData")
                {
                    // Runs only when the current page is 2 or later. From focused row 10 on page
                    // 2, 10 % 8 is 2, so focus goes to (2 - 1) * 8 = 8, the top of the same page.
                    // From row 8, already at the top of page 2, whereTop is 1 and focus goes to 0,
                    // the previous page.
                    if (currentPP * pageSP - pageSP > 0)
                    {
                        int whereTop = 0;
                        if (this.gvHeaderData.FocusedRowHandle % pageSP == 0)
                        {
                            whereTop = 1;
                        }
                        this.gvHeaderData.FocusedRowHandle = (currentPP - 1 - whereTop) * pageSP;
                    }
                    else
                    {
                        this.gvHeaderData.FocusedRowHandle = 0;
                    }
                    // Scrolls so the new focused row is the first one shown, because the view
                    // hides its scroll bars.
                    this.gvHeaderData.TopRowIndex = this.gvHeaderData.FocusedRowHandle;

                }
                if (currentCtrl != null && currentCtrl.Name == "gcData")
                {
                    // Same arithmetic as the header grid, using the item page size of 6 and
                    // currentP, the page of the focused item.
                    currentP = this.gvData.FocusedRowHandle / pageS + 1;
                    if (currentP * pageS - pageS > 0)
                    {
                        int whereTop = 0;
                        if (this.gvData.FocusedRowHandle % pageS == 0)
                        {
                            whereTop = 1;
                        }
                        this.gvData.FocusedRowHandle = (currentP - 1 - whereTop) * pageS;
                    }
                    else
                    {
                        this.gvData.FocusedRowHandle = 0;
                    }
                    this.gvData.TopRowIndex = this.gvData.FocusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery btnDataUP_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Moves focus to the first row of the next page, or to the last row when there is no next
        /// page.
        /// </summary>
        private void btnDataDown_Click(object sender, EventArgs e)
        {
            try
            {
                Control currentCtrl = this.ActiveControl;
                if (currentCtrl != null && currentCtrl.Name == "gcHeaderData")
                {
                    // With 17 headers and focus on row 3 (page 1), 8 < 17, so focus goes to row 8.
                    // From row 16 (page 3), 24 is not below 17, so focus goes to row 16, the last
                    // row. Moving the focus raises gvHeaderData_FocusedRowChanged, which reloads
                    // items and recomputes currentPP.
                    if ((currentPP - 1) * pageSP + pageSP < this.gvHeaderData.RowCount)
                    {
                        this.gvHeaderData.FocusedRowHandle = (currentPP - 1) * pageSP + pageSP;
                    }
                    else
                    {
                        this.gvHeaderData.FocusedRowHandle = this.gvHeaderData.RowCount - 1;
                    }
                    this.gvHeaderData.TopRowIndex = this.gvHeaderData.FocusedRowHandle;
                }
                if (currentCtrl != null && currentCtrl.Name == "gcData")
                {
                    currentP = this.gvData.FocusedRowHandle / pageS + 1;
                    if ((currentP - 1) * pageS + pageS < this.gvData.RowCount)
                    {
                        this.gvData.FocusedRowHandle = (currentP - 1) * pageS + pageS;
                    }
                    else
                    {
                        this.gvData.FocusedRowHandle = this.gvData.RowCount - 1;
                    }
                    this.gvData.TopRowIndex = this.gvData.FocusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery btnDataDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Picture button of the item grid. It reads the focused item's PHOTO_LINK, bound by the
        /// hidden gridColumn10, and opens ImageSee modally, or reports that there is no picture
        /// when the link is empty.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Caption == "查看图片")
                {
                    this.urlAddress = "";
                    if (this.gvData.RowCount > 0)
                    {
                        this.urlAddress= this.gvData.GetRowCellValue(this.gvData.FocusedRowHandle, "PHOTO_LINK").ToString();
                        if (this.urlAddress.ToString() != "")
                        {
                            ImageSee imageSee = new ImageSee(this.urlAddress);
                            imageSee.ShowDialog();
                        }
                        else
                        {
                            NewMessageDialog.showDialog("提示消息", NewMessageDialog.MessageDialogStyle.OK, "暂无图片！");
                            return;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery repositoryItemButtonEdit1_ButtonClick:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "打印小失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Dispatches the header grid's three buttons by caption, so these strings must match the
        /// captions given to the buttons in InitializeComponent.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Caption == "提交")
                {
                    // DOC_STATUS holds the display text built in data(), so the check below uses
                    // Contains on the not-submitted label instead of comparing a status code.
                    string docStatus= this.gvHeaderData.GetRowCellValue(this.gvHeaderData.FocusedRowHandle, "DOC_STATUS").ToString();
                    string docId= this.gvHeaderData.GetRowCellValue(this.gvHeaderData.FocusedRowHandle, "DOC_ID").ToString();

                    if (docStatus.ToString().Contains("未提交"))
                    {
                        // The QR dialog receives the document id. Only OK prints a receipt, using
                        // rqId cached for the same focused row.
                        if (QRMessageDialog.showDialog("提示信息", QRMessageDialog.MessageDialogStyle.OKCancel, "请扫描右边二维码\n上传退货照片完成退货申请", docId) == DialogResult.OK)
                        {
                            if (!String.IsNullOrEmpty(rqId) && this.gvHeaderData.RowCount > 0)
                            {
                                printConfirmBtn_Click(rqId);
                            }
                        }

                        // data() reloads the list after either answer, so a status change made
                        // through the QR upload shows up. Printing runs before it because the
                        // reload rebinds the header grid.
                        data();
                    }
                    else
                    {
                        // Any status other than not-submitted is refused, so a document is
                        // submitted only once.
                        NewMessageDialog.showDialog("提示消息", NewMessageDialog.MessageDialogStyle.OK, "退货单据不允许多次上传！");
                        return;
                    }
                }
                if (e.Button.Caption == "查看图片")
                {
                    this.urlAddress = "";
                    if (this.gvHeaderData.RowCount > 0)
                    {
                        // Header-level photo link, bound by the hidden gridColumn9.
                        this.urlAddress = this.gvHeaderData.GetRowCellValue(this.gvHeaderData.FocusedRowHandle, "ATTNAME3").ToString();
                        if (this.urlAddress.ToString() != "")
                        {
                            ImageSee imageSee = new ImageSee(urlAddress);
                            imageSee.ShowDialog();
                        }
                        else
                        {
                            NewMessageDialog.showDialog("提示消息", NewMessageDialog.MessageDialogStyle.OK, "暂无图片！");
                            return;
                        }
                    }
                }
                if (e.Button.Caption == "打印")
                {
                    // Reprinting asks for confirmation; Cancel returns before anything is sent to
                    // the server.
                    if (NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.OKCancel, "确认要重打小票吗?") == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (!String.IsNullOrEmpty(rqId) && this.gvHeaderData.RowCount > 0)
                    {
                        printConfirmBtn_Click(rqId);
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductReturnTransferQuery repositoryItemButtonEdit1_ButtonClick:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "打印小失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Prints the cached items of the focused document. It depends on
        /// gvHeaderData_FocusedRowChanged having filled onLineStoreName, onLinePostingDate,
        /// onLineCurrentDate and deliveryItemDtlModelsList; an unparseable posting date throws into
        /// the catch.
        /// </summary>
        public void printConfirmBtn_Click(string rqId)
        {

            try
            {
                storeName = onLineStoreName;
                List<DeliveryItemDtlModel> deliveryItemDtlModels = new List<DeliveryItemDtlModel>();
                Dictionary<String, Object> deliveryPostInfo = new Dictionary<string, object>();
                DateTime postDate = Convert.ToDateTime(onLinePostingDate);
                String currentDate = onLineCurrentDate;
                // With no cached items nothing is printed or counted, and a three-second tip is
                // shown instead.
                if (this.deliveryItemDtlModelsList.Count() > 0)
                {
                    // The count is reset to "1" and then overwritten by the server's value. If
                    // updatePrintNum fails, it shows its own tip and printing continues with "1".
                    printNum = "1";
                    updatePrintNum(rqId);
                    // Copies only the fields the receipt uses into fresh models; prices and line
                    // numbers are not carried over.
                    for (int i = 0; i < this.deliveryItemDtlModelsList.Count; i++)
                    {
                        DeliveryItemDtlModel dhm = new DeliveryItemDtlModel();
                        dhm.DOC_ID = this.deliveryItemDtlModelsList[i].DOC_ID;
                        dhm.PRODUCT_ID = this.deliveryItemDtlModelsList[i].PRODUCT_ID;
                        dhm.QUANTITY = this.deliveryItemDtlModelsList[i].QUANTITY;
                        dhm.PRODUCT_NAME = this.deliveryItemDtlModelsList[i].PRODUCT_NAME;
                        dhm.PRIMARY_UNIT = this.deliveryItemDtlModelsList[i].PRIMARY_UNIT;
                        dhm.FACILITY_ID = this.deliveryItemDtlModelsList[i].FACILITY_ID;
                        dhm.FACILITY_ID_TO = this.deliveryItemDtlModelsList[i].FACILITY_ID_TO;
                        dhm.FAULT_TYPE_MEMO = this.deliveryItemDtlModelsList[i].FAULT_TYPE_MEMO;
                        dhm.PRODUCT_STORE_ID_TO = this.deliveryItemDtlModelsList[i].FACILITY_ID_TO;
                        dhm.ATTNAME1 = this.deliveryItemDtlModelsList[i].ATTNAME1;
                        dhm.ATTNAME2 = this.deliveryItemDtlModelsList[i].ATTNAME2;
                        dhm.REASON_ID= this.deliveryItemDtlModelsList[i].REASON_ID;

                        deliveryItemDtlModels.Add(dhm);
                    }
                    // Unset print parameters fall back to paper type "1" and the placeholder
                    // printer name and id, so the branch below always has a value to test.
                    string printPaperType = (!String.IsNullOrEmpty(isPrintParameter.printPaperType)) ? isPrintParameter.printPaperType : "1";
                    string scPrintName = (!String.IsNullOrEmpty(isPrintParameter.scPrintName)) ? isPrintParameter.scPrintName : "不打印";
                    string scPrintId = (!String.IsNullOrEmpty(isPrintParameter.scPrintId)) ? isPrintParameter.scPrintId : "不打印";
                    // Paper types "1" and "3" print directly. Type "2" prints directly only for a
                    // printer whose name contains "58mm Series Printer"; otherwise it builds a
                    // template string and, if that string is non-empty, passes it to
                    // DeliveryDsthTempPrint of PosPrintTemplate.Run through DllInvoke. Any other
                    // type prints nothing.
                    if (printPaperType.Equals("2"))
                    {
                        if (scPrintName.Contains("58mm Series Printer"))
                        {
                            //重打小票
                            PrintTicket.DeliveryItemForPrint(this.storeName, this.loginId, deliveryItemDtlModels, rqId, postDate.ToString("yyyy-MM-dd"), currentDate, printNum);
                        }
                        else
                        {
                            string printDscTmp = PrintTicket.DeliveryItemForPrintTemp(this.storeName, this.loginId, deliveryItemDtlModels, rqId, postDate.ToString("yyyy-MM-dd"), currentDate, printNum);
                            if (!String.IsNullOrEmpty(printDscTmp))
                            {
                                Object resultPrintNdDsc;
                                DllInvoke.Invoke("PosPrintTemplate.dll", "PosPrintTemplate.Run", "DeliveryDsthTempPrint", new object[] {
                        printDscTmp},
                                  out resultPrintNdDsc);
                            }
                        }
                    }
                    else if (printPaperType.Equals("1"))
                    {
                        //重打小票
                        PrintTicket.DeliveryItemForPrint(this.storeName, this.loginId, deliveryItemDtlModels, rqId, postDate.ToString("yyyy-MM-dd"), currentDate, printNum);
                    }
                    else if (printPaperType.Equals("3"))
                    {
                        //重打小票
                        PrintTicket.DeliveryItemForPrint(this.storeName, this.loginId, deliveryItemDtlModels, rqId, postDate.ToString("yyyy-MM-dd"), currentDate, printNum);
                    }
                }
                else
                {
                    TipsDialog.show("提示信息", "该秤未进行过销售,无法重打小票！");
                    TipsDialog.second = 3;
                    TipsDialog.dialog.timer1.Enabled = true;
                    return;
                }


            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer printConfirmBtn_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "打印小票失败，请退出程序，重新登录！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Posts {"docId":"&lt;rqId&gt;"} to the print endpoint and, when msg contains "success"
        /// and code is "0", takes the returned data as the new print count. Any other reply leaves
        /// printNum unchanged.
        /// </summary>
        public void updatePrintNum(string rqId)
        {
            try
            {
                StringBuilder json1 = new StringBuilder();
                json1.Append("{\"docId\":\"" + rqId + "\"");
                string json2 = json1.ToString() + "}";
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/print";
                String resp = RestClient.prodductPost(url, json2.ToString());
                JObject jo = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(resp);
                string msg = jo["msg"].ToString();
                string rspCode = jo["code"].ToString();
                if (msg.Contains("success") && rspCode == "0")
                {
                    // The chained assignment also overwrites msg, which is no longer read after
                    // this point.
                    printNum = msg = jo["data"].ToString();
                }
            }
            catch (Exception ex)
            {
                logger.Error("OnLineProductReturnTransfer updatePrintNum:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "修改打印小票次数失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Releases designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 800x600 design layout: the title bar, the date pickers, the paging buttons,
        /// the header grid on the left and the item grid on the right. It also wires every event
        /// handler used above. The header view sorts ascending on the hidden created-time column,
        /// and the hidden columns for ATTNAME3 and PHOTO_LINK carry the photo links the picture
        /// buttons read.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnBackHome = new PosCommons.UI.SoundButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.time1 = new PosCommons.UI.TimeLable();
            this.gcHeaderData = new DevExpress.XtraGrid.GridControl();
            this.gvHeaderData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemImageComboBox_SyncStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_productId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_productName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_faultType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_searonType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MERGE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MERGE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.btnDataUP = new PosCommons.UI.SoundButton();
            this.btnDataDown = new PosCommons.UI.SoundButton();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeaderData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHeaderData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemImageComboBox_SyncStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject2.Options.UseForeColor = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject3.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "提交", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看图片", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "打印", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject4.Options.UseForeColor = true;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看图片", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // btnBackHome
            // 
            this.btnBackHome.AllowFocus = false;
            this.btnBackHome.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(93)))), ((int)(((byte)(234)))));
            this.btnBackHome.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(93)))), ((int)(((byte)(234)))));
            this.btnBackHome.Appearance.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.btnBackHome.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnBackHome.Appearance.Options.UseBackColor = true;
            this.btnBackHome.Appearance.Options.UseBorderColor = true;
            this.btnBackHome.Appearance.Options.UseFont = true;
            this.btnBackHome.Appearance.Options.UseForeColor = true;
            this.btnBackHome.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnBackHome.Image = global::Transfer.Properties.Resources.返回图标;
            this.btnBackHome.Location = new System.Drawing.Point(600, 0);
            this.btnBackHome.Margin = new System.Windows.Forms.Padding(0);
            this.btnBackHome.Name = "btnBackHome";
            this.btnBackHome.Size = new System.Drawing.Size(200, 45);
            this.btnBackHome.TabIndex = 175;
            this.btnBackHome.TabStop = false;
            this.btnBackHome.Text = "返回上一页";
            this.btnBackHome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnBackHome.Click += new System.EventHandler(this.BackHome_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(93)))), ((int)(((byte)(234)))));
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 45);
            this.lblTitle.TabIndex = 172;
            this.lblTitle.Text = "门店退货申请查询";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // time1
            // 
            this.time1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(93)))), ((int)(((byte)(234)))));
            this.time1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.time1.ForeColor = System.Drawing.Color.White;
            this.time1.Location = new System.Drawing.Point(292, 9);
            this.time1.Margin = new System.Windows.Forms.Padding(0);
            this.time1.Name = "time1";
            this.time1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.time1.Size = new System.Drawing.Size(260, 29);
            this.time1.TabIndex = 216;
            // 
            // gcHeaderData
            // 
            this.gcHeaderData.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcHeaderData.EmbeddedNavigator.Enabled = false;
            this.gcHeaderData.Location = new System.Drawing.Point(0, 106);
            this.gcHeaderData.MainView = this.gvHeaderData;
            this.gcHeaderData.Name = "gcHeaderData";
            this.gcHeaderData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemImageComboBox_SyncStatus,
            this.repositoryItemMemoEdit3,
            this.repositoryItemButtonEdit1});
            this.gcHeaderData.Size = new System.Drawing.Size(400, 494);
            this.gcHeaderData.TabIndex = 217;
            this.gcHeaderData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHeaderData});
            // 
            // gvHeaderData
            // 
            this.gvHeaderData.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
            this.gvHeaderData.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gvHeaderData.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.Transparent;
            this.gvHeaderData.AppearancePrint.GroupFooter.BackColor2 = System.Drawing.Color.Transparent;
            this.gvHeaderData.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.gvHeaderData.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gvHeaderData.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvHeaderData.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gvHeaderData.AppearancePrint.Lines.Options.UseFont = true;
            this.gvHeaderData.ColumnPanelRowHeight = 45;
            this.gvHeaderData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn9});
            this.gvHeaderData.FooterPanelHeight = 1;
            this.gvHeaderData.GridControl = this.gcHeaderData;
            this.gvHeaderData.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvHeaderData.Name = "gvHeaderData";
            this.gvHeaderData.OptionsCustomization.AllowColumnResizing = false;
            this.gvHeaderData.OptionsCustomization.AllowFilter = false;
            this.gvHeaderData.OptionsCustomization.AllowGroup = false;
            this.gvHeaderData.OptionsCustomization.AllowSort = false;
            this.gvHeaderData.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gvHeaderData.OptionsNavigation.AutoFocusNewRow = true;
            this.gvHeaderData.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvHeaderData.OptionsView.RowAutoHeight = true;
            this.gvHeaderData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvHeaderData.OptionsView.ShowGroupPanel = false;
            this.gvHeaderData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvHeaderData.OptionsView.ShowIndicator = false;
            this.gvHeaderData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvHeaderData.RowHeight = 45;
            this.gvHeaderData.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gvHeaderData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvHeaderData.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvHeaderData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvHeaderData_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "单号";
            this.gridColumn1.FieldName = "DOC_ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DOC_ID", "单据数量:{0}")});
            this.gridColumn1.Width = 176;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "制单时间";
            this.gridColumn2.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn2.FieldName = "CREATED_STAMP";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Width = 153;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "审批状态";
            this.gridColumn3.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn3.FieldName = "DOC_STATUS";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 73;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "合计";
            this.gridColumn5.FieldName = "PRODUCT_COUNT";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Width = 38;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "单号\n制单时间";
            this.gridColumn4.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn4.FieldName = "MERGE";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 168;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "操作";
            this.gridColumn6.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn6.FieldName = "operate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 180;
            // 
            // ItemImageComboBox_SyncStatus
            // 
            this.ItemImageComboBox_SyncStatus.AutoHeight = false;
            this.ItemImageComboBox_SyncStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemImageComboBox_SyncStatus.Name = "ItemImageComboBox_SyncStatus";
            // 
            // gcData
            // 
            this.gcData.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcData.EmbeddedNavigator.Enabled = false;
            this.gcData.Location = new System.Drawing.Point(401, 106);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemButtonEdit2});
            this.gcData.Size = new System.Drawing.Size(399, 494);
            this.gcData.TabIndex = 218;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
            this.gvData.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gvData.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.Transparent;
            this.gvData.AppearancePrint.GroupFooter.BackColor2 = System.Drawing.Color.Transparent;
            this.gvData.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.gvData.AppearancePrint.Lines.BorderColor = System.Drawing.Color.White;
            this.gvData.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvData.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gvData.AppearancePrint.Lines.Options.UseFont = true;
            this.gvData.ColumnPanelRowHeight = 45;
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_productId,
            this.gridColumn_productName,
            this.gridColumn_faultType,
            this.gridColumn_searonType,
            this.gridColumn_num,
            this.gridColumn_price,
            this.MERGE1,
            this.MERGE2,
            this.gridColumn8,
            this.gridColumn10});
            this.gvData.FooterPanelHeight = 1;
            this.gvData.GridControl = this.gcData;
            this.gvData.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvData.Name = "gvData";
            this.gvData.OptionsCustomization.AllowColumnResizing = false;
            this.gvData.OptionsCustomization.AllowFilter = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gvData.OptionsNavigation.AutoFocusNewRow = true;
            this.gvData.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvData.OptionsView.RowAutoHeight = true;
            this.gvData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvData.OptionsView.ShowIndicator = false;
            this.gvData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvData.RowHeight = 45;
            this.gvData.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gvData.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            // 
            // gridColumn_productId
            // 
            this.gridColumn_productId.Caption = "商品编码";
            this.gridColumn_productId.FieldName = "PRODUCT_ID";
            this.gridColumn_productId.Name = "gridColumn_productId";
            this.gridColumn_productId.OptionsColumn.AllowEdit = false;
            this.gridColumn_productId.OptionsColumn.AllowMove = false;
            this.gridColumn_productId.OptionsColumn.ReadOnly = true;
            this.gridColumn_productId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "PRODUCT_ID", "合计:{0}")});
            this.gridColumn_productId.Width = 110;
            // 
            // gridColumn_productName
            // 
            this.gridColumn_productName.Caption = "商品名称";
            this.gridColumn_productName.FieldName = "PRODUCT_NAME";
            this.gridColumn_productName.Name = "gridColumn_productName";
            this.gridColumn_productName.OptionsColumn.AllowEdit = false;
            this.gridColumn_productName.OptionsColumn.AllowMove = false;
            this.gridColumn_productName.OptionsColumn.ReadOnly = true;
            this.gridColumn_productName.Width = 210;
            // 
            // gridColumn_faultType
            // 
            this.gridColumn_faultType.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn_faultType.AppearanceCell.Options.UseFont = true;
            this.gridColumn_faultType.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_faultType.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_faultType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_faultType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_faultType.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn_faultType.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_faultType.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_faultType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_faultType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_faultType.Caption = "退货类型";
            this.gridColumn_faultType.FieldName = "FAULT_TYPE_MEMO";
            this.gridColumn_faultType.Name = "gridColumn_faultType";
            this.gridColumn_faultType.OptionsColumn.AllowEdit = false;
            this.gridColumn_faultType.OptionsColumn.AllowMove = false;
            this.gridColumn_faultType.OptionsColumn.ReadOnly = true;
            this.gridColumn_faultType.Width = 80;
            // 
            // gridColumn_searonType
            // 
            this.gridColumn_searonType.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn_searonType.AppearanceCell.Options.UseFont = true;
            this.gridColumn_searonType.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_searonType.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_searonType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_searonType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_searonType.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn_searonType.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_searonType.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_searonType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_searonType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_searonType.Caption = "退货原因";
            this.gridColumn_searonType.FieldName = "REASON_STR";
            this.gridColumn_searonType.Name = "gridColumn_searonType";
            this.gridColumn_searonType.OptionsColumn.AllowEdit = false;
            this.gridColumn_searonType.OptionsColumn.AllowMove = false;
            this.gridColumn_searonType.OptionsColumn.ReadOnly = true;
            this.gridColumn_searonType.Width = 80;
            // 
            // gridColumn_num
            // 
            this.gridColumn_num.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn_num.AppearanceCell.Options.UseFont = true;
            this.gridColumn_num.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_num.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_num.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_num.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_num.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn_num.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_num.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_num.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_num.Caption = "退货数量";
            this.gridColumn_num.DisplayFormat.FormatString = "n3";
            this.gridColumn_num.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_num.FieldName = "QUANTITY";
            this.gridColumn_num.Name = "gridColumn_num";
            this.gridColumn_num.OptionsColumn.AllowEdit = false;
            this.gridColumn_num.OptionsColumn.AllowMove = false;
            this.gridColumn_num.OptionsColumn.ReadOnly = true;
            this.gridColumn_num.Visible = true;
            this.gridColumn_num.VisibleIndex = 2;
            this.gridColumn_num.Width = 57;
            // 
            // gridColumn_price
            // 
            this.gridColumn_price.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn_price.AppearanceCell.Options.UseFont = true;
            this.gridColumn_price.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_price.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn_price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_price.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn_price.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_price.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_price.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_price.Caption = "零售金额";
            this.gridColumn_price.DisplayFormat.FormatString = "n2";
            this.gridColumn_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_price.FieldName = "SALES_PRICE";
            this.gridColumn_price.Name = "gridColumn_price";
            this.gridColumn_price.OptionsColumn.AllowEdit = false;
            this.gridColumn_price.OptionsColumn.AllowMove = false;
            this.gridColumn_price.OptionsColumn.ReadOnly = true;
            this.gridColumn_price.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SALES_PRICE", "零售合计:{0:n2}")});
            this.gridColumn_price.Visible = true;
            this.gridColumn_price.VisibleIndex = 3;
            this.gridColumn_price.Width = 57;
            // 
            // MERGE1
            // 
            this.MERGE1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.MERGE1.AppearanceCell.Options.UseFont = true;
            this.MERGE1.AppearanceCell.Options.UseForeColor = true;
            this.MERGE1.AppearanceCell.Options.UseTextOptions = true;
            this.MERGE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.MERGE1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.MERGE1.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MERGE1.AppearanceHeader.Options.UseFont = true;
            this.MERGE1.AppearanceHeader.Options.UseTextOptions = true;
            this.MERGE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MERGE1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.MERGE1.Caption = "商品名称\n商品编码";
            this.MERGE1.ColumnEdit = this.repositoryItemMemoEdit3;
            this.MERGE1.FieldName = "MERGE1";
            this.MERGE1.Name = "MERGE1";
            this.MERGE1.OptionsColumn.AllowEdit = false;
            this.MERGE1.OptionsColumn.AllowMove = false;
            this.MERGE1.OptionsColumn.ReadOnly = true;
            this.MERGE1.Visible = true;
            this.MERGE1.VisibleIndex = 0;
            this.MERGE1.Width = 120;
            // 
            // MERGE2
            // 
            this.MERGE2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.MERGE2.AppearanceCell.Options.UseFont = true;
            this.MERGE2.AppearanceCell.Options.UseForeColor = true;
            this.MERGE2.AppearanceCell.Options.UseTextOptions = true;
            this.MERGE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.MERGE2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.MERGE2.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MERGE2.AppearanceHeader.Options.UseFont = true;
            this.MERGE2.AppearanceHeader.Options.UseTextOptions = true;
            this.MERGE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MERGE2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.MERGE2.Caption = "图片";
            this.MERGE2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.MERGE2.FieldName = "MERGE2";
            this.MERGE2.Name = "MERGE2";
            this.MERGE2.Visible = true;
            this.MERGE2.VisibleIndex = 4;
            this.MERGE2.Width = 63;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.Caption = "退货类型\n退货原因";
            this.gridColumn8.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn8.FieldName = "REASON_MERGE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 100;
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(358, 64);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.AutoHeight = false;
            serializableAppearanceObject5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 35, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.deEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEndDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.deEndDate.Size = new System.Drawing.Size(170, 28);
            this.deEndDate.TabIndex = 222;
            this.deEndDate.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(105, 64);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F);
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.AutoHeight = false;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 35, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.deStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.deStartDate.Size = new System.Drawing.Size(170, 28);
            this.deStartDate.TabIndex = 221;
            this.deStartDate.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblEndDate.Location = new System.Drawing.Point(285, 70);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(70, 14);
            this.lblEndDate.TabIndex = 220;
            this.lblEndDate.Text = "结束日期:";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblStartDate.Location = new System.Drawing.Point(21, 70);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(70, 14);
            this.lblStartDate.TabIndex = 219;
            this.lblStartDate.Text = "开始日期:";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDataUP
            // 
            this.btnDataUP.AllowFocus = false;
            this.btnDataUP.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            this.btnDataUP.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            this.btnDataUP.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnDataUP.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDataUP.Appearance.Options.UseBackColor = true;
            this.btnDataUP.Appearance.Options.UseBorderColor = true;
            this.btnDataUP.Appearance.Options.UseFont = true;
            this.btnDataUP.Appearance.Options.UseForeColor = true;
            this.btnDataUP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDataUP.Location = new System.Drawing.Point(664, 50);
            this.btnDataUP.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataUP.Name = "btnDataUP";
            this.btnDataUP.Size = new System.Drawing.Size(67, 53);
            this.btnDataUP.TabIndex = 224;
            this.btnDataUP.TabStop = false;
            this.btnDataUP.Text = "上翻";
            this.btnDataUP.Click += new System.EventHandler(this.btnDataUP_Click);
            // 
            // btnDataDown
            // 
            this.btnDataDown.AllowFocus = false;
            this.btnDataDown.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            this.btnDataDown.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(131)))), ((int)(((byte)(244)))));
            this.btnDataDown.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnDataDown.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDataDown.Appearance.Options.UseBackColor = true;
            this.btnDataDown.Appearance.Options.UseBorderColor = true;
            this.btnDataDown.Appearance.Options.UseFont = true;
            this.btnDataDown.Appearance.Options.UseForeColor = true;
            this.btnDataDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDataDown.Location = new System.Drawing.Point(731, 50);
            this.btnDataDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataDown.Name = "btnDataDown";
            this.btnDataDown.Size = new System.Drawing.Size(67, 53);
            this.btnDataDown.TabIndex = 223;
            this.btnDataDown.TabStop = false;
            this.btnDataDown.Text = "下翻";
            this.btnDataDown.Click += new System.EventHandler(this.btnDataDown_Click);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "ATTNAME3";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "gridColumn10";
            this.gridColumn10.FieldName = "PHOTO_LINK";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // NewOnLineProductReturnTransferQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btnDataUP);
            this.Controls.Add(this.btnDataDown);
            this.Controls.Add(this.deEndDate);
            this.Controls.Add(this.deStartDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.gcHeaderData);
            this.Controls.Add(this.time1);
            this.Controls.Add(this.btnBackHome);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewOnLineProductReturnTransferQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NewOnLineProductReturnTransferQuery";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.NewOnLineProductReturnTransferQuery_Load);
            this.Resize += new System.EventHandler(this.NewOnLineProductReturnTransferQuery_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeaderData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHeaderData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemImageComboBox_SyncStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
