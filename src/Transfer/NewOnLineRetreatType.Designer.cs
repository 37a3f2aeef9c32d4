namespace Transfer
{
    partial class NewOnLineRetreatType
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

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_product_store_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_store_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.readonDown = new DevExpress.XtraEditors.SimpleButton();
            this.readonUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(96, 93, 234);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(480, 45);
            this.panel2.TabIndex = 206;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "退货类型";
            // 
            // gcData
            // 
            this.gcData.Cursor = System.Windows.Forms.Cursors.Default;
            this.gcData.Location = new System.Drawing.Point(1, 45);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(380, 231);
            this.gcData.TabIndex = 210;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gvData.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvData.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gvData.Appearance.HeaderPanel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.gvData.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvData.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvData.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gvData.Appearance.Row.ForeColor = System.Drawing.SystemColors.Highlight;
            this.gvData.Appearance.Row.Options.UseFont = true;
            this.gvData.Appearance.Row.Options.UseForeColor = true;
            this.gvData.ColumnPanelRowHeight = 35;
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_product_store_id,
            this.gridColumn_store_name});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsMenu.EnableFooterMenu = false;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.RowHeight = 30;
            this.gvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvData_FocusedRowChanged);
            // 
            // gridColumn_product_store_id
            // 
            this.gridColumn_product_store_id.Caption = "编号";
            this.gridColumn_product_store_id.FieldName = "FAULT_TYPE_ID";
            this.gridColumn_product_store_id.Name = "gridColumn_product_store_id";
            this.gridColumn_product_store_id.OptionsColumn.AllowEdit = false;
            this.gridColumn_product_store_id.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumn_product_store_id.Visible = true;
            this.gridColumn_product_store_id.VisibleIndex = 0;
            this.gridColumn_product_store_id.Width = 96;
            // 
            // gridColumn_store_name
            // 
            this.gridColumn_store_name.Caption = "退货类型描述";
            this.gridColumn_store_name.FieldName = "MEMO";
            this.gridColumn_store_name.Name = "gridColumn_store_name";
            this.gridColumn_store_name.OptionsColumn.AllowEdit = false;
            this.gridColumn_store_name.Visible = true;
            this.gridColumn_store_name.VisibleIndex = 1;
            this.gridColumn_store_name.Width = 260;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(1, 323);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(380, 198);
            this.gridControl1.TabIndex = 365;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.SystemColors.Highlight;
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "FX_CODE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 96;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "退货原因描述";
            this.gridColumn2.FieldName = "FX_NAME";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 260;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(0, 278);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(381, 40);
            this.panel1.TabIndex = 366;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label2.Location = new System.Drawing.Point(4, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "退货原因";
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            this.simpleButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton4.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.simpleButton4.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton4.Appearance.Options.UseBackColor = true;
            this.simpleButton4.Appearance.Options.UseBorderColor = true;
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Appearance.Options.UseForeColor = true;
            this.simpleButton4.Appearance.Options.UseTextOptions = true;
            this.simpleButton4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton4.Location = new System.Drawing.Point(380, 317);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(100, 68);
            this.simpleButton4.TabIndex = 377;
            // 
            // readonDown
            // 
            this.readonDown.AllowFocus = false;
            this.readonDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.readonDown.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.readonDown.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.readonDown.Appearance.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.readonDown.Appearance.ForeColor = System.Drawing.Color.White;
            this.readonDown.Appearance.Options.UseBackColor = true;
            this.readonDown.Appearance.Options.UseBorderColor = true;
            this.readonDown.Appearance.Options.UseFont = true;
            this.readonDown.Appearance.Options.UseForeColor = true;
            this.readonDown.Appearance.Options.UseTextOptions = true;
            this.readonDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.readonDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.readonDown.Location = new System.Drawing.Point(380, 249);
            this.readonDown.Name = "readonDown";
            this.readonDown.Size = new System.Drawing.Size(100, 68);
            this.readonDown.TabIndex = 376;
            this.readonDown.Text = "原因下翻";
            this.readonDown.Click += new System.EventHandler(this.readonDown_Click);
            // 
            // readonUp
            // 
            this.readonUp.AllowFocus = false;
            this.readonUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.readonUp.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.readonUp.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.readonUp.Appearance.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.readonUp.Appearance.ForeColor = System.Drawing.Color.White;
            this.readonUp.Appearance.Options.UseBackColor = true;
            this.readonUp.Appearance.Options.UseBorderColor = true;
            this.readonUp.Appearance.Options.UseFont = true;
            this.readonUp.Appearance.Options.UseForeColor = true;
            this.readonUp.Appearance.Options.UseTextOptions = true;
            this.readonUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.readonUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.readonUp.Location = new System.Drawing.Point(380, 181);
            this.readonUp.Name = "readonUp";
            this.readonUp.Size = new System.Drawing.Size(100, 68);
            this.readonUp.TabIndex = 375;
            this.readonUp.Text = "原因上翻";
            this.readonUp.Click += new System.EventHandler(this.readonUp_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.AllowFocus = false;
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnReturn.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnReturn.Appearance.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold);
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Appearance.Options.UseBackColor = true;
            this.btnReturn.Appearance.Options.UseBorderColor = true;
            this.btnReturn.Appearance.Options.UseFont = true;
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.Appearance.Options.UseTextOptions = true;
            this.btnReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReturn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnReturn.Location = new System.Drawing.Point(380, 385);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(100, 68);
            this.btnReturn.TabIndex = 374;
            this.btnReturn.Text = "返回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnDown
            // 
            this.btnDown.AllowFocus = false;
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDown.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDown.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnDown.Appearance.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.btnDown.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDown.Appearance.Options.UseBackColor = true;
            this.btnDown.Appearance.Options.UseBorderColor = true;
            this.btnDown.Appearance.Options.UseFont = true;
            this.btnDown.Appearance.Options.UseForeColor = true;
            this.btnDown.Appearance.Options.UseTextOptions = true;
            this.btnDown.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDown.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnDown.Location = new System.Drawing.Point(380, 113);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(100, 68);
            this.btnDown.TabIndex = 373;
            this.btnDown.Text = "类型下翻";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.AllowFocus = false;
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUp.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnUp.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnUp.Appearance.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.btnUp.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnUp.Appearance.Options.UseBackColor = true;
            this.btnUp.Appearance.Options.UseBorderColor = true;
            this.btnUp.Appearance.Options.UseFont = true;
            this.btnUp.Appearance.Options.UseForeColor = true;
            this.btnUp.Appearance.Options.UseTextOptions = true;
            this.btnUp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnUp.Location = new System.Drawing.Point(380, 45);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(100, 68);
            this.btnUp.TabIndex = 372;
            this.btnUp.Text = "类型上翻";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.AllowFocus = false;
            this.btnConfirm.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnConfirm.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 131, 244);
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseBorderColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Appearance.Options.UseForeColor = true;
            this.btnConfirm.Appearance.Options.UseTextOptions = true;
            this.btnConfirm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnConfirm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnConfirm.Location = new System.Drawing.Point(380, 453);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(100, 68);
            this.btnConfirm.TabIndex = 371;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // NewOnLineRetreatType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 523);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.readonDown);
            this.Controls.Add(this.readonUp);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewOnLineRetreatType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ".";
            this.Load += new System.EventHandler(this.NewOnLineRetreatType_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_product_store_id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_store_name;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton readonDown;
        private DevExpress.XtraEditors.SimpleButton readonUp;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
    }
}
