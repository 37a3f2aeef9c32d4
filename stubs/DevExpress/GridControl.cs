// Stand-in for the grid control of the DevExpress WinForms suite (DevExpress.XtraGrid and its
// Columns and Views.Base namespaces), which no package registry here serves. A GridControl is a
// container holding a plain DataGridView and a footer strip; its MainView (a GridView) keeps the
// columns, the rows of the bound list in view order, the focused row and the events, and fills
// the DataGridView from them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The grid: a container, so that a click in its rows makes it, under its own Name, the form's
    /// ActiveControl. DataSource takes a list of model objects (or null); RefreshDataSource re-reads it.
    /// </summary>
    public class GridControl : ContainerControl, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            Grid = new DataGridView { Dock = DockStyle.Fill, BackgroundColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
            ScrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false, LargeChange = 1 };
            Footer = new Panel { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(Grid);
            Controls.Add(ScrollBar);
            Controls.Add(Footer);
        }

        internal DataGridView Grid { get; }
        internal VScrollBar ScrollBar { get; }
        internal Panel Footer { get; }

        public NavigatorSettings EmbeddedNavigator { get; } = new NavigatorSettings();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        /// <summary>Editors kept with the grid; a column may use an editor kept elsewhere.</summary>
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
            }
        }

        /// <summary>The bound list. A new list focuses its first row; the same list again keeps the focused row.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                bool newSource = !ReferenceEquals(value, dataSource);
                dataSource = value;
                if (mainView != null) mainView.DataChanged(newSource);
            }
        }

        /// <summary>Re-reads the bound list after it changed (items added, removed or edited).</summary>
        public void RefreshDataSource()
        {
            if (mainView != null) mainView.DataChanged(false);
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (mainView != null) mainView.DataChanged(false);
        }
    }

    /// <summary>The navigator bar under the rows; the stand-in has none, so Enabled changes nothing.</summary>
    public class NavigatorSettings
    {
        public bool Enabled { get; set; }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        /// <summary>The field summed; empty means the column's own field.</summary>
        public string FieldName { get; set; }
        /// <summary>A composite format for the value, e.g. "合计:{0}" or "{0:n2}"; empty shows the value alone.</summary>
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType) : this(summaryType, null, null)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A grid column showing the row member named by FieldName; shown when Visible, in VisibleIndex order.</summary>
    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public bool Visible { get { return visible; } set { visible = value; } }

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set { visibleIndex = value; visible = value >= 0; }
        }

        internal int Order { get { return visibleIndex; } }
    }

    /// <summary>Cells are read-only in the stand-in; in-cell buttons work whatever these say.</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Never }

    public enum ShowFilterPanelMode { Default, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            DataChanged(false);
        }

        /// <summary>Re-reads the grid's data source; a new source moves the focus to its first row.</summary>
        internal abstract void DataChanged(bool newSource);
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The screens import this namespace and use nothing from it.</summary>
    public static class GridViewInfoStandIn
    {
    }
}
