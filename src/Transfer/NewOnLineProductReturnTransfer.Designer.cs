namespace Transfer
{
    partial class NewOnLineProductReturnTransfer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnBackHome = new PosCommons.UI.SoundButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_productId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_productName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_faultType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_searonType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.time1 = new PosCommons.UI.TimeLable();
            this.panel_product_catalog = new System.Windows.Forms.Panel();
            this.productUpDownButton2 = new PosCommons.UI.ProductUpDownButton2();
            this.upDownButton1 = new PosCommons.UI.ProductUpDownButton();
            this.proBtnPan1 = new PosCommons.UI.ProBtnPanModel();
            this.panel_input = new System.Windows.Forms.Panel();
            this.txtProductId = new System.Windows.Forms.TextBox();
            this.lblProductId = new System.Windows.Forms.Label();
            this.btn_0 = new PosCommons.UI.SoundButton();
            this.btn_1 = new PosCommons.UI.SoundButton();
            this.btn_4 = new PosCommons.UI.SoundButton();
            this.btn_7 = new PosCommons.UI.SoundButton();
            this.btn_00 = new PosCommons.UI.SoundButton();
            this.btn_2 = new PosCommons.UI.SoundButton();
            this.btn_5 = new PosCommons.UI.SoundButton();
            this.btn_8 = new PosCommons.UI.SoundButton();
            this.btn_Empty = new PosCommons.UI.SoundButton();
            this.btn_3 = new PosCommons.UI.SoundButton();
            this.btn_6 = new PosCommons.UI.SoundButton();
            this.btn_9 = new PosCommons.UI.SoundButton();
            this.btnOK = new PosCommons.UI.SoundButton();
            this.btnClear = new PosCommons.UI.SoundButton();
            this.btnBackSpace = new PosCommons.UI.SoundButton();
            this.btnQuery = new PosCommons.UI.SoundButton();
            this.btnComplete = new PosCommons.UI.SoundButton();
            this.btnDataUP = new PosCommons.UI.SoundButton();
            this.btnDataDown = new PosCommons.UI.SoundButton();
            this.btnDeleteAll = new PosCommons.UI.SoundButton();
            this.btnQuickInput = new PosCommons.UI.SoundButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Category1 = new PosCommons.UI.SoundButton();
            this.Category6 = new PosCommons.UI.SoundButton();
            this.Category5 = new PosCommons.UI.SoundButton();
            this.Category2 = new PosCommons.UI.SoundButton();
            this.Category4 = new PosCommons.UI.SoundButton();
            this.Category3 = new PosCommons.UI.SoundButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.panel_product_catalog.SuspendLayout();
            this.panel_input.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemMemoEdit3.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.FromArgb(104, 131, 244);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // btnBackHome
            // 
            this.btnBackHome.AllowFocus = false;
            this.btnBackHome.Appearance.BackColor = System.Drawing.Color.FromArgb(96, 93, 234);
            this.btnBackHome.Appearance.BorderColor = System.Drawing.Color.FromArgb(96, 93, 234);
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
            this.btnBackHome.Text = "返回主页";
            this.btnBackHome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnBackHome.Click += new System.EventHandler(this.btnBackHome_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(96, 93, 234);
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 45);
            this.lblTitle.TabIndex = 172;
            this.lblTitle.Text = "门店退货申请";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gcData
            // 
            this.gcData.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcData.EmbeddedNavigator.Enabled = false;
            this.gcData.Location = new System.Drawing.Point(0, 45);
            this.gcData.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(400, 470);
            this.gcData.TabIndex = 176;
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
            this.gridColumn11,
            this.gridColumn2,
            this.gridColumn1});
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
            this.gvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvData_FocusedRowChanged);
            // 
            // gridColumn_productId
            // 
            this.gridColumn_productId.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn_productId.AppearanceCell.Options.UseFont = true;
            this.gridColumn_productId.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_productId.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_productId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_productId.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_productId.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn_productId.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_productId.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_productId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_productId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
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
            this.gridColumn_productName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn_productName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_productName.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_productName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_productName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_productName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_productName.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn_productName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_productName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_productName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_productName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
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
            this.gridColumn_faultType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.gridColumn_searonType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_searonType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_searonType.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn_searonType.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_searonType.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_searonType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_searonType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn_searonType.Caption = "退货原因";
            this.gridColumn_searonType.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn_searonType.FieldName = "REASON_STR";
            this.gridColumn_searonType.Name = "gridColumn_searonType";
            this.gridColumn_searonType.OptionsColumn.AllowEdit = false;
            this.gridColumn_searonType.OptionsColumn.AllowMove = false;
            this.gridColumn_searonType.OptionsColumn.ReadOnly = true;
            this.gridColumn_searonType.Width = 130;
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
            this.gridColumn_num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.gridColumn_num.Width = 58;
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
            this.gridColumn_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            this.gridColumn_price.Width = 58;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.Caption = "操作";
            this.gridColumn11.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn11.FieldName = "operate";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 46;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "商品名称\n商品编码";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn2.FieldName = "MERGE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 136;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "退货类型\n退货原因";
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn1.FieldName = "REASON_MERGE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // time1
            // 
            this.time1.BackColor = System.Drawing.Color.FromArgb(96, 93, 234);
            this.time1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.time1.ForeColor = System.Drawing.Color.White;
            this.time1.Location = new System.Drawing.Point(292, 9);
            this.time1.Margin = new System.Windows.Forms.Padding(0);
            this.time1.Name = "time1";
            this.time1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.time1.Size = new System.Drawing.Size(260, 29);
            this.time1.TabIndex = 217;
            // 
            // panel_product_catalog
            // 
            this.panel_product_catalog.Controls.Add(this.productUpDownButton2);
            this.panel_product_catalog.Controls.Add(this.upDownButton1);
            this.panel_product_catalog.Controls.Add(this.proBtnPan1);
            this.panel_product_catalog.Location = new System.Drawing.Point(400, 45);
            this.panel_product_catalog.Name = "panel_product_catalog";
            this.panel_product_catalog.Size = new System.Drawing.Size(400, 470);
            this.panel_product_catalog.TabIndex = 218;
            // 
            // productUpDownButton2
            // 
            this.productUpDownButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.productUpDownButton2.DownHeight = 35;
            this.productUpDownButton2.DownLeft = 0;
            this.productUpDownButton2.DownText = "下翻";
            this.productUpDownButton2.DownWidth = 100;
            this.productUpDownButton2.Location = new System.Drawing.Point(300, 0);
            this.productUpDownButton2.Margin = new System.Windows.Forms.Padding(0);
            this.productUpDownButton2.Name = "productUpDownButton2";
            this.productUpDownButton2.Size = new System.Drawing.Size(100, 70);
            this.productUpDownButton2.TabIndex = 210;
            this.productUpDownButton2.UpHeight = 35;
            this.productUpDownButton2.UpText = "上翻";
            this.productUpDownButton2.UpWidth = 100;
            this.productUpDownButton2.Load += new System.EventHandler(this.productUpDownButton2_Load);
            // 
            // upDownButton1
            // 
            this.upDownButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.upDownButton1.DownHeight = 60;
            this.upDownButton1.DownLeft = 50;
            this.upDownButton1.DownText = "下翻";
            this.upDownButton1.DownWidth = 50;
            this.upDownButton1.Location = new System.Drawing.Point(300, 410);
            this.upDownButton1.Margin = new System.Windows.Forms.Padding(0);
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(100, 60);
            this.upDownButton1.TabIndex = 209;
            this.upDownButton1.UpHeight = 60;
            this.upDownButton1.UpText = "上翻";
            this.upDownButton1.UpWidth = 50;
            this.upDownButton1.Load += new System.EventHandler(this.upDownButton1_Load);
            // 
            // proBtnPan1
            // 
            this.proBtnPan1.Location = new System.Drawing.Point(0, 70);
            this.proBtnPan1.Margin = new System.Windows.Forms.Padding(0);
            this.proBtnPan1.Name = "proBtnPan1";
            this.proBtnPan1.PanelBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.None;
            this.proBtnPan1.PanelColumns = 4;
            this.proBtnPan1.PanelHeight = 400;
            this.proBtnPan1.PanelRows = 7;
            this.proBtnPan1.PanelWidth = 400;
            this.proBtnPan1.Size = new System.Drawing.Size(400, 400);
            this.proBtnPan1.TabIndex = 208;
            // 
            // panel_input
            // 
            this.panel_input.Controls.Add(this.txtProductId);
            this.panel_input.Controls.Add(this.lblProductId);
            this.panel_input.Controls.Add(this.btn_0);
            this.panel_input.Controls.Add(this.btn_1);
            this.panel_input.Controls.Add(this.btn_4);
            this.panel_input.Controls.Add(this.btn_7);
            this.panel_input.Controls.Add(this.btn_00);
            this.panel_input.Controls.Add(this.btn_2);
            this.panel_input.Controls.Add(this.btn_5);
            this.panel_input.Controls.Add(this.btn_8);
            this.panel_input.Controls.Add(this.btn_Empty);
            this.panel_input.Controls.Add(this.btn_3);
            this.panel_input.Controls.Add(this.btn_6);
            this.panel_input.Controls.Add(this.btn_9);
            this.panel_input.Controls.Add(this.btnOK);
            this.panel_input.Controls.Add(this.btnClear);
            this.panel_input.Controls.Add(this.btnBackSpace);
            this.panel_input.Location = new System.Drawing.Point(433, 67);
            this.panel_input.Name = "panel_input";
            this.panel_input.Size = new System.Drawing.Size(329, 397);
            this.panel_input.TabIndex = 219;
            this.panel_input.Visible = false;
            // 
            // txtProductId
            // 
            this.txtProductId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductId.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductId.ForeColor = System.Drawing.Color.Black;
            this.txtProductId.Location = new System.Drawing.Point(95, 5);
            this.txtProductId.Margin = new System.Windows.Forms.Padding(0);
            this.txtProductId.MaxLength = 10;
            this.txtProductId.Name = "txtProductId";
            this.txtProductId.Size = new System.Drawing.Size(230, 34);
            this.txtProductId.TabIndex = 0;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductId.Location = new System.Drawing.Point(2, 7);
            this.lblProductId.Margin = new System.Windows.Forms.Padding(0);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(90, 21);
            this.lblProductId.TabIndex = 205;
            this.lblProductId.Text = "商品编码：";
            // 
            // btn_0
            // 
            this.btn_0.AllowFocus = false;
            this.btn_0.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_0.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_0.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_0.Appearance.Options.UseBackColor = true;
            this.btn_0.Appearance.Options.UseBorderColor = true;
            this.btn_0.Appearance.Options.UseFont = true;
            this.btn_0.Appearance.Options.UseForeColor = true;
            this.btn_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_0.Location = new System.Drawing.Point(0, 309);
            this.btn_0.Margin = new System.Windows.Forms.Padding(0);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new System.Drawing.Size(82, 82);
            this.btn_0.TabIndex = 203;
            this.btn_0.TabStop = false;
            this.btn_0.Text = "0";
            this.btn_0.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_1
            // 
            this.btn_1.AllowFocus = false;
            this.btn_1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_1.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_1.Appearance.Options.UseBackColor = true;
            this.btn_1.Appearance.Options.UseBorderColor = true;
            this.btn_1.Appearance.Options.UseFont = true;
            this.btn_1.Appearance.Options.UseForeColor = true;
            this.btn_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_1.Location = new System.Drawing.Point(0, 226);
            this.btn_1.Margin = new System.Windows.Forms.Padding(0);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(82, 82);
            this.btn_1.TabIndex = 202;
            this.btn_1.TabStop = false;
            this.btn_1.Text = "1";
            this.btn_1.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_4
            // 
            this.btn_4.AllowFocus = false;
            this.btn_4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_4.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_4.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_4.Appearance.Options.UseBackColor = true;
            this.btn_4.Appearance.Options.UseBorderColor = true;
            this.btn_4.Appearance.Options.UseFont = true;
            this.btn_4.Appearance.Options.UseForeColor = true;
            this.btn_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_4.Location = new System.Drawing.Point(0, 143);
            this.btn_4.Margin = new System.Windows.Forms.Padding(0);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(82, 82);
            this.btn_4.TabIndex = 201;
            this.btn_4.TabStop = false;
            this.btn_4.Text = "4";
            this.btn_4.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_7
            // 
            this.btn_7.AllowFocus = false;
            this.btn_7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_7.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_7.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_7.Appearance.Options.UseBackColor = true;
            this.btn_7.Appearance.Options.UseBorderColor = true;
            this.btn_7.Appearance.Options.UseFont = true;
            this.btn_7.Appearance.Options.UseForeColor = true;
            this.btn_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_7.Location = new System.Drawing.Point(0, 59);
            this.btn_7.Margin = new System.Windows.Forms.Padding(0);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(82, 82);
            this.btn_7.TabIndex = 200;
            this.btn_7.TabStop = false;
            this.btn_7.Text = "7";
            this.btn_7.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_00
            // 
            this.btn_00.AllowFocus = false;
            this.btn_00.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_00.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_00.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_00.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_00.Appearance.Options.UseBackColor = true;
            this.btn_00.Appearance.Options.UseBorderColor = true;
            this.btn_00.Appearance.Options.UseFont = true;
            this.btn_00.Appearance.Options.UseForeColor = true;
            this.btn_00.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_00.Location = new System.Drawing.Point(82, 309);
            this.btn_00.Margin = new System.Windows.Forms.Padding(0);
            this.btn_00.Name = "btn_00";
            this.btn_00.Size = new System.Drawing.Size(82, 82);
            this.btn_00.TabIndex = 199;
            this.btn_00.TabStop = false;
            this.btn_00.Text = "00";
            this.btn_00.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_2
            // 
            this.btn_2.AllowFocus = false;
            this.btn_2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_2.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_2.Appearance.Options.UseBackColor = true;
            this.btn_2.Appearance.Options.UseBorderColor = true;
            this.btn_2.Appearance.Options.UseFont = true;
            this.btn_2.Appearance.Options.UseForeColor = true;
            this.btn_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_2.Location = new System.Drawing.Point(82, 226);
            this.btn_2.Margin = new System.Windows.Forms.Padding(0);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(82, 82);
            this.btn_2.TabIndex = 198;
            this.btn_2.TabStop = false;
            this.btn_2.Text = "2";
            this.btn_2.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_5
            // 
            this.btn_5.AllowFocus = false;
            this.btn_5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_5.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_5.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_5.Appearance.Options.UseBackColor = true;
            this.btn_5.Appearance.Options.UseBorderColor = true;
            this.btn_5.Appearance.Options.UseFont = true;
            this.btn_5.Appearance.Options.UseForeColor = true;
            this.btn_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_5.Location = new System.Drawing.Point(82, 143);
            this.btn_5.Margin = new System.Windows.Forms.Padding(0);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(82, 82);
            this.btn_5.TabIndex = 197;
            this.btn_5.TabStop = false;
            this.btn_5.Text = "5";
            this.btn_5.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_8
            // 
            this.btn_8.AllowFocus = false;
            this.btn_8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_8.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_8.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_8.Appearance.Options.UseBackColor = true;
            this.btn_8.Appearance.Options.UseBorderColor = true;
            this.btn_8.Appearance.Options.UseFont = true;
            this.btn_8.Appearance.Options.UseForeColor = true;
            this.btn_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_8.Location = new System.Drawing.Point(82, 59);
            this.btn_8.Margin = new System.Windows.Forms.Padding(0);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(82, 82);
            this.btn_8.TabIndex = 196;
            this.btn_8.TabStop = false;
            this.btn_8.Text = "8";
            this.btn_8.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_Empty
            // 
            this.btn_Empty.AllowFocus = false;
            this.btn_Empty.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_Empty.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_Empty.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_Empty.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_Empty.Appearance.Options.UseBackColor = true;
            this.btn_Empty.Appearance.Options.UseBorderColor = true;
            this.btn_Empty.Appearance.Options.UseFont = true;
            this.btn_Empty.Appearance.Options.UseForeColor = true;
            this.btn_Empty.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_Empty.Location = new System.Drawing.Point(164, 309);
            this.btn_Empty.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Empty.Name = "btn_Empty";
            this.btn_Empty.Size = new System.Drawing.Size(82, 82);
            this.btn_Empty.TabIndex = 195;
            this.btn_Empty.TabStop = false;
            // 
            // btn_3
            // 
            this.btn_3.AllowFocus = false;
            this.btn_3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_3.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_3.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_3.Appearance.Options.UseBackColor = true;
            this.btn_3.Appearance.Options.UseBorderColor = true;
            this.btn_3.Appearance.Options.UseFont = true;
            this.btn_3.Appearance.Options.UseForeColor = true;
            this.btn_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_3.Location = new System.Drawing.Point(164, 226);
            this.btn_3.Margin = new System.Windows.Forms.Padding(0);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(82, 82);
            this.btn_3.TabIndex = 194;
            this.btn_3.TabStop = false;
            this.btn_3.Text = "3";
            this.btn_3.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_6
            // 
            this.btn_6.AllowFocus = false;
            this.btn_6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_6.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_6.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_6.Appearance.Options.UseBackColor = true;
            this.btn_6.Appearance.Options.UseBorderColor = true;
            this.btn_6.Appearance.Options.UseFont = true;
            this.btn_6.Appearance.Options.UseForeColor = true;
            this.btn_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_6.Location = new System.Drawing.Point(164, 143);
            this.btn_6.Margin = new System.Windows.Forms.Padding(0);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(82, 82);
            this.btn_6.TabIndex = 193;
            this.btn_6.TabStop = false;
            this.btn_6.Text = "6";
            this.btn_6.Click += new System.EventHandler(this.number_Click);
            // 
            // btn_9
            // 
            this.btn_9.AllowFocus = false;
            this.btn_9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btn_9.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btn_9.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btn_9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_9.Appearance.Options.UseBackColor = true;
            this.btn_9.Appearance.Options.UseBorderColor = true;
            this.btn_9.Appearance.Options.UseFont = true;
            this.btn_9.Appearance.Options.UseForeColor = true;
            this.btn_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_9.Location = new System.Drawing.Point(164, 59);
            this.btn_9.Margin = new System.Windows.Forms.Padding(0);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(82, 82);
            this.btn_9.TabIndex = 192;
            this.btn_9.TabStop = false;
            this.btn_9.Text = "9";
            this.btn_9.Click += new System.EventHandler(this.number_Click);
            // 
            // btnOK
            // 
            this.btnOK.AllowFocus = false;
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnOK.Appearance.BorderColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnOK.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseBorderColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnOK.Location = new System.Drawing.Point(246, 226);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 164);
            this.btnOK.TabIndex = 191;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClear
            // 
            this.btnClear.AllowFocus = false;
            this.btnClear.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnClear.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseBorderColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClear.Location = new System.Drawing.Point(246, 143);
            this.btnClear.Margin = new System.Windows.Forms.Padding(0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(82, 82);
            this.btnClear.TabIndex = 189;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.AllowFocus = false;
            this.btnBackSpace.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnBackSpace.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnBackSpace.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.btnBackSpace.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnBackSpace.Appearance.Options.UseBackColor = true;
            this.btnBackSpace.Appearance.Options.UseBorderColor = true;
            this.btnBackSpace.Appearance.Options.UseFont = true;
            this.btnBackSpace.Appearance.Options.UseForeColor = true;
            this.btnBackSpace.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnBackSpace.Location = new System.Drawing.Point(246, 59);
            this.btnBackSpace.Margin = new System.Windows.Forms.Padding(0);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.Size = new System.Drawing.Size(82, 82);
            this.btnBackSpace.TabIndex = 188;
            this.btnBackSpace.TabStop = false;
            this.btnBackSpace.Text = "退格";
            this.btnBackSpace.Click += new System.EventHandler(this.btnBackSpace_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.AllowFocus = false;
            this.btnQuery.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnQuery.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnQuery.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnQuery.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnQuery.Appearance.Options.UseBackColor = true;
            this.btnQuery.Appearance.Options.UseBorderColor = true;
            this.btnQuery.Appearance.Options.UseFont = true;
            this.btnQuery.Appearance.Options.UseForeColor = true;
            this.btnQuery.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnQuery.Location = new System.Drawing.Point(478, 545);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(117, 53);
            this.btnQuery.TabIndex = 225;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.AllowFocus = false;
            this.btnComplete.Appearance.BackColor = System.Drawing.Color.FromArgb(59, 188, 106);
            this.btnComplete.Appearance.BorderColor = System.Drawing.Color.FromArgb(59, 188, 106);
            this.btnComplete.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnComplete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnComplete.Appearance.Options.UseBackColor = true;
            this.btnComplete.Appearance.Options.UseBorderColor = true;
            this.btnComplete.Appearance.Options.UseFont = true;
            this.btnComplete.Appearance.Options.UseForeColor = true;
            this.btnComplete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnComplete.Location = new System.Drawing.Point(650, 545);
            this.btnComplete.Margin = new System.Windows.Forms.Padding(0);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(149, 53);
            this.btnComplete.TabIndex = 224;
            this.btnComplete.TabStop = false;
            this.btnComplete.Text = "完成退货";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // btnDataUP
            // 
            this.btnDataUP.AllowFocus = false;
            this.btnDataUP.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDataUP.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDataUP.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnDataUP.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDataUP.Appearance.Options.UseBackColor = true;
            this.btnDataUP.Appearance.Options.UseBorderColor = true;
            this.btnDataUP.Appearance.Options.UseFont = true;
            this.btnDataUP.Appearance.Options.UseForeColor = true;
            this.btnDataUP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDataUP.Location = new System.Drawing.Point(0, 545);
            this.btnDataUP.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataUP.Name = "btnDataUP";
            this.btnDataUP.Size = new System.Drawing.Size(67, 53);
            this.btnDataUP.TabIndex = 223;
            this.btnDataUP.TabStop = false;
            this.btnDataUP.Text = "上翻";
            this.btnDataUP.Click += new System.EventHandler(this.btnDataUP_Click);
            // 
            // btnDataDown
            // 
            this.btnDataDown.AllowFocus = false;
            this.btnDataDown.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDataDown.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDataDown.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnDataDown.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDataDown.Appearance.Options.UseBackColor = true;
            this.btnDataDown.Appearance.Options.UseBorderColor = true;
            this.btnDataDown.Appearance.Options.UseFont = true;
            this.btnDataDown.Appearance.Options.UseForeColor = true;
            this.btnDataDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDataDown.Location = new System.Drawing.Point(67, 545);
            this.btnDataDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDataDown.Name = "btnDataDown";
            this.btnDataDown.Size = new System.Drawing.Size(67, 53);
            this.btnDataDown.TabIndex = 222;
            this.btnDataDown.TabStop = false;
            this.btnDataDown.Text = "下翻";
            this.btnDataDown.Click += new System.EventHandler(this.btnDataDown_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.AllowFocus = false;
            this.btnDeleteAll.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDeleteAll.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDeleteAll.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnDeleteAll.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDeleteAll.Appearance.Options.UseBackColor = true;
            this.btnDeleteAll.Appearance.Options.UseBorderColor = true;
            this.btnDeleteAll.Appearance.Options.UseFont = true;
            this.btnDeleteAll.Appearance.Options.UseForeColor = true;
            this.btnDeleteAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDeleteAll.Location = new System.Drawing.Point(148, 545);
            this.btnDeleteAll.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(117, 53);
            this.btnDeleteAll.TabIndex = 221;
            this.btnDeleteAll.TabStop = false;
            this.btnDeleteAll.Text = "删除单据";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnQuickInput
            // 
            this.btnQuickInput.AllowFocus = false;
            this.btnQuickInput.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnQuickInput.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnQuickInput.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.btnQuickInput.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnQuickInput.Appearance.Options.UseBackColor = true;
            this.btnQuickInput.Appearance.Options.UseBorderColor = true;
            this.btnQuickInput.Appearance.Options.UseFont = true;
            this.btnQuickInput.Appearance.Options.UseForeColor = true;
            this.btnQuickInput.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnQuickInput.Location = new System.Drawing.Point(276, 545);
            this.btnQuickInput.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuickInput.Name = "btnQuickInput";
            this.btnQuickInput.Size = new System.Drawing.Size(117, 53);
            this.btnQuickInput.TabIndex = 220;
            this.btnQuickInput.TabStop = false;
            this.btnQuickInput.Text = "快速输入";
            this.btnQuickInput.Click += new System.EventHandler(this.btnQuickInput_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Location = new System.Drawing.Point(400, 45);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 70);
            this.panel1.TabIndex = 213;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.Category1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Category6, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.Category5, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.Category2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.Category4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.Category3, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(300, 70);
            this.tableLayoutPanel3.TabIndex = 211;
            // 
            // Category1
            // 
            this.Category1.AllowFocus = false;
            this.Category1.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.Category1.Appearance.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.Category1.Appearance.ForeColor = System.Drawing.Color.White;
            this.Category1.Appearance.Options.UseBackColor = true;
            this.Category1.Appearance.Options.UseFont = true;
            this.Category1.Appearance.Options.UseForeColor = true;
            this.Category1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Category1.Location = new System.Drawing.Point(0, 0);
            this.Category1.Margin = new System.Windows.Forms.Padding(0);
            this.Category1.Name = "Category1";
            this.Category1.Size = new System.Drawing.Size(100, 35);
            this.Category1.TabIndex = 3;
            this.Category1.TabStop = false;
            // 
            // Category6
            // 
            this.Category6.AllowFocus = false;
            this.Category6.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.Category6.Appearance.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.Category6.Appearance.ForeColor = System.Drawing.Color.White;
            this.Category6.Appearance.Options.UseBackColor = true;
            this.Category6.Appearance.Options.UseFont = true;
            this.Category6.Appearance.Options.UseForeColor = true;
            this.Category6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Category6.Location = new System.Drawing.Point(200, 35);
            this.Category6.Margin = new System.Windows.Forms.Padding(0);
            this.Category6.Name = "Category6";
            this.Category6.Size = new System.Drawing.Size(100, 35);
            this.Category6.TabIndex = 6;
            this.Category6.TabStop = false;
            // 
            // Category5
            // 
            this.Category5.AllowFocus = false;
            this.Category5.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.Category5.Appearance.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.Category5.Appearance.ForeColor = System.Drawing.Color.White;
            this.Category5.Appearance.Options.UseBackColor = true;
            this.Category5.Appearance.Options.UseFont = true;
            this.Category5.Appearance.Options.UseForeColor = true;
            this.Category5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Category5.Location = new System.Drawing.Point(100, 35);
            this.Category5.Margin = new System.Windows.Forms.Padding(0);
            this.Category5.Name = "Category5";
            this.Category5.Size = new System.Drawing.Size(100, 35);
            this.Category5.TabIndex = 7;
            this.Category5.TabStop = false;
            // 
            // Category2
            // 
            this.Category2.AllowFocus = false;
            this.Category2.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.Category2.Appearance.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.Category2.Appearance.ForeColor = System.Drawing.Color.White;
            this.Category2.Appearance.Options.UseBackColor = true;
            this.Category2.Appearance.Options.UseFont = true;
            this.Category2.Appearance.Options.UseForeColor = true;
            this.Category2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Category2.Location = new System.Drawing.Point(100, 0);
            this.Category2.Margin = new System.Windows.Forms.Padding(0);
            this.Category2.Name = "Category2";
            this.Category2.Size = new System.Drawing.Size(100, 35);
            this.Category2.TabIndex = 2;
            this.Category2.TabStop = false;
            // 
            // Category4
            // 
            this.Category4.AllowFocus = false;
            this.Category4.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.Category4.Appearance.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.Category4.Appearance.ForeColor = System.Drawing.Color.White;
            this.Category4.Appearance.Options.UseBackColor = true;
            this.Category4.Appearance.Options.UseFont = true;
            this.Category4.Appearance.Options.UseForeColor = true;
            this.Category4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Category4.Location = new System.Drawing.Point(0, 35);
            this.Category4.Margin = new System.Windows.Forms.Padding(0);
            this.Category4.Name = "Category4";
            this.Category4.Size = new System.Drawing.Size(100, 35);
            this.Category4.TabIndex = 8;
            this.Category4.TabStop = false;
            // 
            // Category3
            // 
            this.Category3.AllowFocus = false;
            this.Category3.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.Category3.Appearance.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.Category3.Appearance.ForeColor = System.Drawing.Color.White;
            this.Category3.Appearance.Options.UseBackColor = true;
            this.Category3.Appearance.Options.UseFont = true;
            this.Category3.Appearance.Options.UseForeColor = true;
            this.Category3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Category3.Location = new System.Drawing.Point(200, 0);
            this.Category3.Margin = new System.Windows.Forms.Padding(0);
            this.Category3.Name = "Category3";
            this.Category3.Size = new System.Drawing.Size(100, 35);
            this.Category3.TabIndex = 5;
            this.Category3.TabStop = false;
            // 
            // NewOnLineProductReturnTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnComplete);
            this.Controls.Add(this.btnDataUP);
            this.Controls.Add(this.btnDataDown);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnQuickInput);
            this.Controls.Add(this.panel_product_catalog);
            this.Controls.Add(this.panel_input);
            this.Controls.Add(this.time1);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.btnBackHome);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewOnLineProductReturnTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NewOnLineProductReturnTransfer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.NewOnLineProductReturnTransfer_Load);
            this.Resize += new System.EventHandler(this.NewOnLineProductReturnTransfer_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.panel_product_catalog.ResumeLayout(false);
            this.panel_input.ResumeLayout(false);
            this.panel_input.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PosCommons.UI.SoundButton btnBackHome;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_productName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_faultType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_searonType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_num;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_price;
        private PosCommons.UI.TimeLable time1;
        private System.Windows.Forms.Panel panel_product_catalog;
        private PosCommons.UI.ProductUpDownButton2 productUpDownButton2;
        private PosCommons.UI.ProductUpDownButton upDownButton1;
        private PosCommons.UI.ProBtnPanModel proBtnPan1;
        private System.Windows.Forms.Panel panel_input;
        private System.Windows.Forms.TextBox txtProductId;
        public System.Windows.Forms.Label lblProductId;
        private PosCommons.UI.SoundButton btn_0;
        private PosCommons.UI.SoundButton btn_1;
        private PosCommons.UI.SoundButton btn_4;
        private PosCommons.UI.SoundButton btn_7;
        private PosCommons.UI.SoundButton btn_00;
        private PosCommons.UI.SoundButton btn_2;
        private PosCommons.UI.SoundButton btn_5;
        private PosCommons.UI.SoundButton btn_8;
        private PosCommons.UI.SoundButton btn_Empty;
        private PosCommons.UI.SoundButton btn_3;
        private PosCommons.UI.SoundButton btn_6;
        private PosCommons.UI.SoundButton btn_9;
        private PosCommons.UI.SoundButton btnOK;
        private PosCommons.UI.SoundButton btnClear;
        private PosCommons.UI.SoundButton btnBackSpace;
        private PosCommons.UI.SoundButton btnQuery;
        private PosCommons.UI.SoundButton btnComplete;
        private PosCommons.UI.SoundButton btnDataUP;
        private PosCommons.UI.SoundButton btnDataDown;
        private PosCommons.UI.SoundButton btnDeleteAll;
        private PosCommons.UI.SoundButton btnQuickInput;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private PosCommons.UI.SoundButton Category1;
        private PosCommons.UI.SoundButton Category6;
        private PosCommons.UI.SoundButton Category5;
        private PosCommons.UI.SoundButton Category2;
        private PosCommons.UI.SoundButton Category4;
        private PosCommons.UI.SoundButton Category3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
