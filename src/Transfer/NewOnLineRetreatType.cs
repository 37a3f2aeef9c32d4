/*
 * Lets a cashier pick a return type and then a return reason for one product, and closes with
 * DialogResult.OK so the caller can read the public type, reason and reasonType fields. On load it
 * fetches the product's return types from the CREDIT_URL server into the upper grid. Each time the
 * focused type changes, it fetches that type's reasons into the lower grid. Confirming asks the
 * server whether the product was already returned today under that type, and requires the type to
 * match the caller's first pending item. Both grids page six rows at a time through their own
 * buttons; the reason buttons take their page from the focused reason.
 */
using PosCommons;
using PosCommons.CommonMethod;
using PosCommons.Model;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.NetWork;
using PosCommons.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using NLog;

namespace Transfer
{
    public partial class NewOnLineRetreatType : Form
    {
        /// <summary>
        /// Parent form (NewOnLineProductReturnTransfer, or OnLineProductReturnTransfer through
        /// OnLineRetreatType): supplies productId, typeF and postingDate at construction and its items
        /// list at confirm time; btnConfirm dereferences it, so only the parameterised constructor
        /// gives a working confirm.
        /// </summary>
        dynamic ffrm;
        /// <summary>
        /// Outputs read by the caller after DialogResult.OK: the focused type row and, when the
        /// reason grid had rows, the focused reason row.
        /// </summary>
        public FaultTypeModel type = null;
        public ZdevParamContent reason = null;
        string productId = null;
        /// <summary>
        /// Return type text taken from the parent; when it is not "", the type list is narrowed to
        /// rows whose MEMO equals it.
        /// </summary>
        string fuct = null;
        List<FaultTypeModel> list = null;
        public List<ZdevParamContent> zd = new List<ZdevParamContent>();
        Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Stays "" unless the confirmed type has reason rows, and the confirmation text leaves out
        /// the reason line while it is empty.
        /// </summary>
        public string reasonType = "";
        public string postingDate = "";
        /// <summary>
        /// Rows per page for both grids; the paging buttons jump in steps of this size.
        /// </summary>
        Int32 pageS = 6;
        /// <summary>
        /// One-based page of the focused type for the type paging buttons, recomputed in
        /// gvData_FocusedRowChanged.
        /// </summary>
        Int32 currentP = 1;
        /// <summary>
        /// Page count, rounded up: 13 rows with pageS 6 gives 13/6 = 2 plus 1 for the remainder, so
        /// 3.
        /// </summary>
        Int32 pageT = 0;

        public NewOnLineRetreatType()
        {

            InitializeComponent();
        }
        /// <summary>
        /// Copies the parent's values before InitializeComponent, so they are already in place when
        /// the Load handler requests return types.
        /// </summary>
        public NewOnLineRetreatType(Form productReturnTransfer)
        {
            ffrm = productReturnTransfer;
            productId = ffrm.productId;
            fuct = ffrm.typeF;
            postingDate = ffrm.postingDate;
            InitializeComponent();
        }
        /// <summary>
        /// Gathers the focused type and reason, runs the server duplicate check and then the
        /// single-type-per-batch check, and only then asks for confirmation; every early return and
        /// every exception leaves the form open.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData.RowCount > 0)
                {
                    //grid控件的焦点的当前行从零开始
                    this.type = (FaultTypeModel)this.gvData.GetFocusedRow();
                    // With an empty reason grid, reason and reasonType are cleared, so a reason
                    // chosen for another type is not returned with this one.
                    this.reason = null;
                    this.reasonType = "";
                    if (gridView1.RowCount > 0)
                    {
                        this.reason = (ZdevParamContent)this.gridView1.GetFocusedRow();
                        this.reasonType = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "FX_NAME").ToString();
                    }
                    // The focused type goes into the query, whether or not it has reasons.
                    string faultTypeId = "";
                    if (gvData.RowCount > 0)
                    {
                        faultTypeId = this.gvData.GetRowCellValue(this.gvData.FocusedRowHandle, "FAULT_TYPE_ID").ToString();
                    }
                    // Asks whether this store already returned this product on postingDate under
                    // the chosen type.
                    string getUri = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectIsReturn?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&postingDate=" + postingDate + "&faultTypeId=" + faultTypeId + "&productId=" + productId;
                    //发请求获取数据
                    string data = RestClient.getProduct(getUri);
                    JObject jb = (JObject)JsonConvert.DeserializeObject(data);
                    string code = jb["code"].ToString();
                    // A reply without data ends the click silently and without closing.
                    if (jb["data"] == null)
                    {
                        return;
                    }
                    List<JToken> list = jb["data"].ToList();
                    // Code "0" with at least one row means a return already exists; the first
                    // row's product, type and quantity are shown and the confirm is refused.
                    if (code == "0" && list.Count > 0)
                    {
                        string productId = list[0]["productId"].ToString();
                        string productName = list[0]["productName"].ToString();
                        string faultTypeId1 = list[0]["faultTypeId"].ToString();
                        string faultTypeName = list[0]["faultTypeName"].ToString();
                        string quantity = list[0]["quantity"].ToString();
                        TipsDialog.show("提示信息", "今日【" + faultTypeName + "】中，【" + productId + "-" + productName + "】，已申请退货【" + quantity + "】，同一商品不允许多次退货！");
                        TipsDialog.second = 3;
                        TipsDialog.dialog.timer1.Enabled = true;
                        return;
                    }
                    // When the parent already holds items, the chosen type must equal the
                    // FAULT_TYPE_MEMO of its first item, so one batch keeps a single type.
                    if (ffrm.items != null && ffrm.items.Count > 0)
                    {
                        string faultTypeMemo = ffrm.items[0].FAULT_TYPE_MEMO;
                        if (faultTypeMemo != type.MEMO)
                        {

                            TipsDialog.show("提示信息", "已存在【" + faultTypeMemo + "】类型，请完成后，再进行其他类型退货！");
                            TipsDialog.second = 3;
                            TipsDialog.dialog.timer1.Enabled = true;
                            return;
                        }
                        // The prompt includes the reason line only when a reason name was read
                        // from the reason grid.
                        if (!string.IsNullOrEmpty(this.reasonType))
                        {
                            if (NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.YESNO, "是否确认\n退货类型：【" + faultTypeMemo + "】\n退货原因：【" + this.reasonType + "】?") == DialogResult.OK)
                            {
                                // Setting DialogResult closes a modally shown form; answering no
                                // keeps it open for another choice.
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            if (NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.YESNO, "是否确认\n退货原因是【" + faultTypeMemo + "】?") == DialogResult.OK)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(this.reasonType))
                        {
                            if (NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.YESNO, "是否确认\n退货类型：【" + type.MEMO + "】\n退货原因：【" + this.reasonType + "】?") == DialogResult.OK)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        else
                        {
                            if (NewMessageDialog.showDialog("提示信息", NewMessageDialog.MessageDialogStyle.YESNO, "是否确认\n退货原因是【" + type.MEMO + "】?") == DialogResult.OK)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only logged, so a failed check shows nothing to the cashier and the form stays
                // open.
                logger.Error("NewOnLineRetreatType btnConfirm_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        private void NewOnLineRetreatType_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the types only; reasons follow when the type grid's focused row changes.
                getMajorCategories();
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineRetreatType NewOnLineRetreatType_Load:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }

        }
        /// 获取退货类型
        public void getMajorCategories()
        {
            try
            {
                // Requests every return type the server allows for this product.
                string getUri = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectReasonType?productId=" + productId;
                //发请求获取数据
                string data = RestClient.getProduct(getUri);
                JObject jb = (JObject)JsonConvert.DeserializeObject(data);
                string code = jb["code"].ToString();
                if (jb["data"] == null)
                {
                    return;
                }
                // The local datalist holds the response, while the list field receives the built
                // models that are bound to the grid.
                List<JToken> datalist = jb["data"].ToList();
                if (code == "0" && datalist.Count > 0)
                {
                    list = new List<FaultTypeModel>();
                    for (int i = 0; i < datalist.Count(); i++)
                    {
                        FaultTypeModel m = new FaultTypeModel();
                        // A missing key leaves that property at its default instead of throwing.
                        if (datalist[i]["FAULTTYPEID"] != null)
                        {
                            m.FAULT_TYPE_ID = datalist[i]["FAULTTYPEID"].ToString();
                        }
                        if (datalist[i]["PRODUCTID"] != null)
                        {
                            m.PRODUCT_ID = datalist[i]["PRODUCTID"].ToString();
                        }
                        if (datalist[i]["MEMO"] != null)
                        {
                            m.MEMO = datalist[i]["MEMO"].ToString();
                        }
                        list.Add(m);
                    }
                    if (list != null && list.Count > 0)
                    {
                        // For example, fuct "A" keeps only the rows whose MEMO is "A"; an empty
                        // result still becomes the data source.
                        if (this.fuct != "")
                        {
                            list = list.Where(w => w.MEMO == fuct).ToList();
                        }
                        gcData.DataSource = list;
                        // Ceiling division: 7 types give 7/6 = 1, and the remainder 1 raises it to
                        // 2 pages.
                        pageT = list.Count / pageS;
                        if (list.Count % pageS > 0)
                        {
                            pageT++;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Unlike the confirm handler, a load failure is also shown to the cashier.
                logger.Error("NewOnLineRetreatType getMajorCategories:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "加载退货类型、退货原因失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves the type focus to the top of the current page, or to the previous page when focus
        /// is already on a page's first row.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // True from page 2 on; on page 1 the focus goes to row 0.
                if ((this.currentP * this.pageS) - this.pageS > 0)
                {
                    int a = 0;
                    // Example: on page 3 (rows 12 to 17), focus 14 gives a = 0 and goes to 12,
                    // while focus 12 gives a = 1 and goes to 6.
                    if (gvData.FocusedRowHandle % pageS == 0)
                    {
                        a = 1;
                    }
                    this.gvData.FocusedRowHandle = ((this.currentP - 1 - a) * this.pageS);
                }
                else
                {
                    this.gvData.FocusedRowHandle = 0;
                }
                // Scrolls the grid so the new focused row is the top visible row.
                gvData.TopRowIndex = this.gvData.FocusedRowHandle;
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineRetreatType btnUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Moves the type focus to the first row of the next page, or to the last row when there is
        /// no next page.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Example with 10 rows: on page 1, 6 < 10 moves focus to row 6; on page 2, 12 is
                // not < 10, so focus goes to row 9.
                if (((this.currentP - 1) * this.pageS) + this.pageS < this.gvData.RowCount)
                {
                    this.gvData.FocusedRowHandle = ((this.currentP - 1) * this.pageS) + this.pageS;
                }
                else
                {
                    this.gvData.FocusedRowHandle = this.gvData.RowCount - 1;
                }
                gvData.TopRowIndex = this.gvData.FocusedRowHandle;
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineRetreatType btnDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Reloads the reasons for the newly focused type, then recomputes currentP and enables the
        /// type paging buttons for the new position.
        /// </summary>
        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (this.gvData.RowCount > 0)
                {
                    string faultTypeId = this.gvData.GetRowCellValue(this.gvData.FocusedRowHandle, "FAULT_TYPE_ID").ToString();
                    // The old reasons and paging are cleared first, so a failed or empty reason
                    // load leaves an empty reason grid.
                    this.gridControl1.DataSource = null;
                    this.zd = null;
                    this.currentP = 1;
                    this.pageT = 0;
                    getSubcategory(faultTypeId);
                    int fucusRowHandle = 0;
                    if (this.gvData.RowCount == 0)
                    {
                        fucusRowHandle = 0;
                    }
                    else
                    {
                        fucusRowHandle = e.FocusedRowHandle;
                    }
                    // Rounds up to a one-based page: handle 12 gives 13/6 = 2 plus 1 for the
                    // remainder, so page 3; handle 11 gives 12/6 = 2, so page 2.
                    this.currentP = (fucusRowHandle + 1) / this.pageS;
                    if ((fucusRowHandle + 1) % pageS > 0)
                    {
                        this.currentP++;
                    }
                    // A handle of -1 gives 0/6 = 0 with no remainder, so it is raised to page 1.
                    if (this.currentP == 0)
                    {
                        this.currentP = 1;
                    }
                    // Up is disabled only on the first row.
                    if (fucusRowHandle == 0)
                    {
                        this.btnUp.Enabled = false;
                    }
                    else
                    {
                        this.btnUp.Enabled = true;
                    }
                    if (fucusRowHandle == 0 && this.gvData.RowCount == 0)
                    {
                        this.btnDown.Enabled = false;
                    }
                    else
                    {
                        // Down is disabled on the last row, so the buttons never step past either
                        // end.
                        if (e.FocusedRowHandle == this.gvData.RowCount - 1)
                        {
                            this.btnDown.Enabled = false;
                        }
                        else
                        {
                            this.btnDown.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineRetreatType gvData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
        /// 获取退货原因
        public void getSubcategory(string faultTypeId)
        {
            try
            {

                // Requests the reasons belonging to the given return type id.
                string getUri = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/returnGoods/selectReason?catalogId=" + faultTypeId;
                //发请求获取数据
                string data = RestClient.getProduct(getUri);
                JObject jb = (JObject)JsonConvert.DeserializeObject(data);
                string code = jb["code"].ToString();
                if (jb["data"] == null)
                {
                    return;
                }
                List<JToken> list = jb["data"].ToList();
                if (code == "0" && list.Count > 0)
                {
                    // A fresh list is built, so reasons from the previous type never mix in.
                    zd = new List<ZdevParamContent>();
                    for (int i = 0; i < list.Count(); i++)
                    {
                        ZdevParamContent m = new ZdevParamContent();
                        if (list[i]["flCode"] != null)
                        {
                            m.FL_CODE = list[i]["flCode"].ToString();
                        }
                        if (list[i]["fxName"] != null)
                        {
                            m.FX_NAME = list[i]["fxName"].ToString();
                        }
                        if (list[i]["fxCode"] != null)
                        {
                            m.FX_CODE = list[i]["fxCode"].ToString();
                        }
                        zd.Add(m);
                    }

                    if (zd != null && zd.Count > 0)
                    {
                        gridControl1.DataSource = zd;
                        if (zd.Count > 0)
                        {
                            // Overwrites pageT with the reason page count, e.g. 4 reasons give 0
                            // and then 1 page.
                            this.pageT = zd.Count / this.pageS;
                            if (zd.Count % pageS > 0)
                            {
                                this.pageT++;
                            }
                        }
                    }
                    else
                    {
                        gridControl1.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineRetreatType getSubcategory:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                PosCommons.UI.TipsDialog.show("提示信息", "加载退货类型、退货原因失败，请稍后再试！");
                PosCommons.UI.TipsDialog.second = 3;
                PosCommons.UI.TipsDialog.dialog.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// Border thickness in pixels; the form has no window border, so OnPaint draws this one.
        /// </summary>
        private const int BorderWidth = 2;
        Color borderColor = Color.Gray;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen p = new Pen(borderColor, BorderWidth))
            {
                Rectangle r = this.ClientRectangle;
                // Shrinks the rectangle by 1 pixel left and right and 2 top and bottom, so a
                // 480x523 client gives 478x519 at (1,2), keeping the 2-pixel pen inside the client
                // area.
                r.Inflate(-1, -2);
                g.DrawRectangle(p, r);
            }
        }

        /// <summary>
        /// Same steps as btnUp_Click applied to the reason grid, using the page of the focused
        /// reason.
        /// </summary>
        private void readonUp_Click(object sender, EventArgs e)
        {
            try
            {
                int reasonP = this.gridView1.FocusedRowHandle / this.pageS + 1;
                if ((reasonP * this.pageS) - this.pageS > 0)
                {
                    int a = 0;
                    if (gridView1.FocusedRowHandle % pageS == 0)
                    {
                        a = 1;
                    }
                    this.gridView1.FocusedRowHandle = ((reasonP - 1 - a) * this.pageS);
                }
                else
                {
                    this.gridView1.FocusedRowHandle = 0;
                }
                gridView1.TopRowIndex = this.gridView1.FocusedRowHandle;
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineRetreatType readonUp_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }

        /// <summary>
        /// Same steps as btnDown_Click applied to the reason grid; with 3 reasons on page 1, 6 is
        /// not &lt; 3, so focus goes to row 2.
        /// </summary>
        private void readonDown_Click(object sender, EventArgs e)
        {
            try
            {
                int reasonP = this.gridView1.FocusedRowHandle / this.pageS + 1;
                if (((reasonP - 1) * this.pageS) + this.pageS < this.gridView1.RowCount)
                {
                    this.gridView1.FocusedRowHandle = ((reasonP - 1) * this.pageS) + this.pageS;
                }
                else
                {
                    this.gridView1.FocusedRowHandle = this.gridView1.RowCount - 1;
                }
                gridView1.TopRowIndex = this.gridView1.FocusedRowHandle;
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineRetreatType readonDown_Click:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
            }
        }
    }
}
