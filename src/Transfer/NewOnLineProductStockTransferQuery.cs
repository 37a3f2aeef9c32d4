/*
 * Lists the store's residue loss reports for a chosen date range and the lines of whichever
 * report is focused, opened full-screen and modal by the 查询 button of
 * NewOnLineProductStockTransfer. Changing either date runs data(), which fills the header grid
 * from residue/select; focusing a header row fills the line grid from residue/selectItems. The
 * back button closes the form and so returns to the entry screen.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PosCommons.CommonMethod;
using PosCommons.Model.DistributeModel;
using PosCommons.Model.UserModel;
using PosCommons.NetWork;
using PosCommons.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Transfer
{
    public class NewOnLineProductStockTransferQuery : Form
    {
        private PosCommons.UI.SoundButton btnBackHome;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraGrid.GridControl gcHeaderData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHeaderData;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public NewOnLineProductStockTransferQuery()
        {
            InitializeComponent();
        }

        private void NewOnLineProductStockTransferQuery_Load(object sender, EventArgs e)
        {
            // Both dates start at today (set before their handlers are wired), so one load runs.
            data();
        }

        private void BackHome_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void date_EditValueChanged(object sender, EventArgs e)
        {
            data();
        }

        /// <summary>
        /// Reloads the header grid for the chosen range; the end date counts in full, so the
        /// request's end is the next day at 00:00:00. Both grids are cleared first, so a failed or
        /// empty reply leaves them empty.
        /// </summary>
        private void data()
        {
            try
            {
                gcHeaderData.DataSource = null;
                gcData.DataSource = null;
                string sDate = Convert.ToDateTime(deStartDate.EditValue).ToString("yyyy-MM-dd HH:mm:ss");
                string eDate = Convert.ToDateTime(deEndDate.EditValue).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/residue/select?productStoreId=" + UserLoginModel.PRODUCT_STORE_ID + "&startPostingDate=" + sDate + "&endPostingDate=" + eDate;
                JObject jo = (JObject)JsonConvert.DeserializeObject(RestClient.getProduct(url));
                if (jo["code"].ToString() == "0" && jo["rows"] != null)
                {
                    gcHeaderData.DataSource = jo["rows"].Select(r => new DeliveryHeaderDtlModel
                    {
                        DOC_ID = (string)r["docId"],
                        STORE_NAME = (string)r["storeName"],
                        POSTING_DATE = (DateTime)r["postingDate"],
                        CREATED_STAMP = (DateTime)r["createTime"],
                        PRODUCT_COUNT = (int)r["itemsTotal"]
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductStockTransferQuery data:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "获取残渣报损单据失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the line grid with the focused report's lines; every residue line is of the one
        /// loss type, and its retail amount is price times quantity.
        /// </summary>
        private void gvHeaderData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                gcData.DataSource = null;
                DeliveryHeaderDtlModel header = (DeliveryHeaderDtlModel)gvHeaderData.GetFocusedRow();
                if (header == null)
                {
                    return;
                }
                string url = SystemCommon.getStringSystemParam("CREDIT_URL") + "/api/system/pos/residue/selectItems?docId=" + header.DOC_ID;
                JObject jo = (JObject)JsonConvert.DeserializeObject(RestClient.getProduct(url));
                if (jo["code"].ToString() == "0" && jo["data"] != null)
                {
                    gcData.DataSource = jo["data"].Select(r => new DeliveryItemDtlModel
                    {
                        DOC_ID = (string)r["docId"],
                        PRODUCT_ID = (string)r["productId"],
                        PRODUCT_NAME = (string)r["productName"],
                        MERGE = r["productName"] + System.Environment.NewLine + r["productId"],
                        PRICE = (decimal?)r["price"],
                        QUANTITY = (decimal?)r["quantity"],
                        SALES_PRICE = (decimal?)r["price"] * (decimal?)r["quantity"],
                        PRIMARY_UNIT = (string)r["unit"],
                        FAULT_TYPE_MEMO = "残渣退货"
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                logger.Error("NewOnLineProductStockTransferQuery gvHeaderData_FocusedRowChanged:" + ex.Message + "获取导致当前异常的示例：" + ex.InnerException);
                TipsDialog.show("提示信息", "获取残渣报损明细失败，请稍后再试！");
                TipsDialog.second = 3;
                TipsDialog.dialog.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// An 800x600 layout that follows the window's size: the title bar with the back button,
        /// the two dates, then the report list on the left and the focused report's lines on the
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBackHome = new PosCommons.UI.SoundButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.gcHeaderData = new DevExpress.XtraGrid.GridControl();
            this.gvHeaderData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // btnBackHome
            // 
            this.btnBackHome.AllowFocus = false;
            this.btnBackHome.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBackHome.Appearance.BackColor = System.Drawing.Color.FromArgb(96, 93, 234);
            this.btnBackHome.Appearance.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.btnBackHome.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnBackHome.Location = new System.Drawing.Point(600, 0);
            this.btnBackHome.Name = "btnBackHome";
            this.btnBackHome.Size = new System.Drawing.Size(200, 45);
            this.btnBackHome.Text = "返回上一页";
            this.btnBackHome.Click += new System.EventHandler(this.BackHome_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(96, 93, 234);
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 45);
            this.lblTitle.Text = "门店残渣报损查询";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartDate, deStartDate, lblEndDate, deEndDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblStartDate.Location = new System.Drawing.Point(21, 70);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Text = "开始日期:";
            this.deStartDate.EditValue = DateTime.Today;
            this.deStartDate.Location = new System.Drawing.Point(105, 64);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Size = new System.Drawing.Size(170, 28);
            this.deStartDate.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("宋体", 10F);
            this.lblEndDate.Location = new System.Drawing.Point(285, 70);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Text = "结束日期:";
            this.deEndDate.EditValue = DateTime.Today;
            this.deEndDate.Location = new System.Drawing.Point(358, 64);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Size = new System.Drawing.Size(170, 28);
            this.deEndDate.EditValueChanged += new System.EventHandler(this.date_EditValueChanged);
            // 
            // gcHeaderData: 单号 / 制单时间 / 品项合计, oldest first
            // 
            this.gcHeaderData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.gcHeaderData.Location = new System.Drawing.Point(0, 106);
            this.gcHeaderData.MainView = this.gvHeaderData;
            this.gcHeaderData.Name = "gcHeaderData";
            this.gcHeaderData.Size = new System.Drawing.Size(400, 494);
            this.gvHeaderData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "单号", FieldName = "DOC_ID", VisibleIndex = 0, Width = 150 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "制单时间", FieldName = "CREATED_STAMP", VisibleIndex = 1, Width = 150, DisplayFormat = { FormatString = "yyyy-MM-dd HH:mm:ss" } },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "品项合计", FieldName = "PRODUCT_COUNT", VisibleIndex = 2, Width = 80 }});
            this.gvHeaderData.SortInfo.Add(new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gvHeaderData.Columns[1], DevExpress.Data.ColumnSortOrder.Ascending));
            this.gvHeaderData.Name = "gvHeaderData";
            this.gvHeaderData.OptionsView.ShowGroupPanel = false;
            this.gvHeaderData.OptionsView.ShowIndicator = false;
            this.gvHeaderData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvHeaderData_FocusedRowChanged);
            // 
            // gcData: 商品名称\n商品编码 / 报损原因 / 报损数量 / 零售金额
            // 
            this.gcData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcData.Location = new System.Drawing.Point(400, 106);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(400, 494);
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "商品名称\n商品编码", FieldName = "MERGE", ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit(), VisibleIndex = 0, Width = 140 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "报损原因", FieldName = "FAULT_TYPE_MEMO", VisibleIndex = 1, Width = 90 },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "报损数量", FieldName = "QUANTITY", VisibleIndex = 2, Width = 80, DisplayFormat = { FormatString = "n3", FormatType = DevExpress.Utils.FormatType.Numeric } },
            new DevExpress.XtraGrid.Columns.GridColumn { Caption = "零售金额", FieldName = "SALES_PRICE", VisibleIndex = 3, Width = 80, DisplayFormat = { FormatString = "n2", FormatType = DevExpress.Utils.FormatType.Numeric } }});
            this.gvData.Name = "gvData";
            this.gvData.OptionsView.RowAutoHeight = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.OptionsView.ShowIndicator = false;
            // 
            // NewOnLineProductStockTransferQuery
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btnBackHome);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.deStartDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.deEndDate);
            this.Controls.Add(this.gcHeaderData);
            this.Controls.Add(this.gcData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewOnLineProductStockTransferQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NewOnLineProductStockTransferQuery";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.NewOnLineProductStockTransferQuery_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
