// Stand-in for the grid view of the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Grid),
// which no package registry here serves. The view holds the columns and the rows of the bound list
// in view order (sorted by SortInfo), the focused row, FocusedRowChanged, and the in-cell buttons;
// it fills its GridControl's DataGridView (display text, formats, memo wrapping, appearance) and
// paints the footer summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum ScrollStyleFlags { Default, None }

    public class GridView : BaseView
    {
        private IList list;
        private List<object> rows = new List<object>();
        private int focused = -1;
        private object focusedRow;
        private bool syncing, filled;
        private int top;
        private DataGridView hooked;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int ColumnPanelRowHeight { get; set; }
        public int RowHeight { get; set; }
        /// <summary>The footer strip is shown by OptionsView.ShowFooter and sized to its font.</summary>
        public int FooterPanelHeight { get; set; }
        /// <summary>Columns always share the grid's width, so there is nothing to scroll across.</summary>
        public ScrollVisibility HorzScrollVisibility { get; set; }
        /// <summary>Never hides the scroll bar; the wheel and TopRowIndex still scroll.</summary>
        public ScrollVisibility VertScrollVisibility { get; set; }
        /// <summary>Scroll animation style; the stand-in scrolls by whole rows.</summary>
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        /// <summary>Printing appearance; the stand-in does not print grids.</summary>
        public ViewAppearances AppearancePrint { get; } = new ViewAppearances();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public OptionsNavigation OptionsNavigation { get; } = new OptionsNavigation();
        public OptionsView OptionsView { get; } = new OptionsView();

        /// <summary>Raised when the focused row handle, or the row at that handle, changes.</summary>
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int RowCount { get { return rows.Count; } }

        /// <summary>The focused row in view order, -1 when there are no rows; a set value is kept within the rows.</summary>
        public int FocusedRowHandle
        {
            get { return focused; }
            set { Focus(Clamp(value)); }
        }

        /// <summary>The first row shown; setting it scrolls, no further than the last rows filling the grid.</summary>
        public int TopRowIndex
        {
            get { return top; }
            set { ScrollTo(value); }
        }

        public object GetFocusedRow() { return focusedRow; }

        /// <summary>The value of the row's member <paramref name="fieldName"/>, shown or not; null for a missing row or member.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return rowHandle >= 0 && rowHandle < rows.Count ? Value(rows[rowHandle], fieldName) : null;
        }

        /// <summary>Removes the focused row's object from the bound list and re-reads it.</summary>
        public void DeleteSelectedRows()
        {
            if (focused < 0 || list == null) return;
            for (int i = 0; i < list.Count; i++)
            {
                if (ReferenceEquals(list[i], focusedRow))
                {
                    list.RemoveAt(i);
                    break;
                }
            }
            DataChanged(false);
        }

        /// <summary>What a click on an in-cell button does: focuses the row, then raises the editor's ButtonClick.</summary>
        public void ClickCellButton(int rowHandle, string caption)
        {
            foreach (GridColumn c in Columns)
            {
                var edit = c.ColumnEdit as RepositoryItemButtonEdit;
                EditorButton button = edit == null ? null : edit.Buttons.Find(b => b.Caption == caption);
                if (button == null) continue;
                FocusedRowHandle = rowHandle;
                edit.RaiseButtonClick(button);
                return;
            }
        }

        internal override void DataChanged(bool newSource)
        {
            list = GridControl == null ? null : GridControl.DataSource as IList;
            IEnumerable<object> all = list == null ? Enumerable.Empty<object>() : list.Cast<object>();
            IOrderedEnumerable<object> sorted = null;
            foreach (GridColumnSortInfo s in SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None))
            {
                string field = s.Column.FieldName;
                Func<object, object> key = r => Value(r, field);
                bool up = s.SortOrder == ColumnSortOrder.Ascending;
                sorted = sorted == null ? (up ? all.OrderBy(key) : all.OrderByDescending(key)) : (up ? sorted.ThenBy(key) : sorted.ThenByDescending(key));
            }
            rows = (sorted ?? all).ToList();
            int handle = Clamp(newSource ? 0 : focused);
            Fill();
            ScrollTo(newSource ? 0 : top);
            Focus(handle);
        }

        private static object Value(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(field, false);
            return p == null ? null : p.GetValue(row);
        }

        private int Clamp(int handle)
        {
            return rows.Count == 0 ? -1 : Math.Max(0, Math.Min(handle, rows.Count - 1));
        }

        private void Focus(int handle)
        {
            object row = handle < 0 ? null : rows[handle];
            bool changed = handle != focused || !ReferenceEquals(row, focusedRow);
            focused = handle;
            focusedRow = row;
            if (handle >= 0 && handle < top) ScrollTo(handle);
            else if (handle >= 0 && TopFor(handle) > top) ScrollTo(TopFor(handle));
            else ShowFocus();
            if (changed && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(handle));
        }

        /// <summary>
        /// Scrolls by hiding the DataGridView rows above the top row (its own scrolling is left off),
        /// so that row handles stay DataGridView row indexes.
        /// </summary>
        private void ScrollTo(int value)
        {
            int max = rows.Count == 0 ? 0 : TopFor(rows.Count - 1);
            top = Math.Max(0, Math.Min(value, max));
            DataGridView g = Grid;
            if (filled)
            {
                syncing = true;
                for (int i = 0; i < g.Rows.Count; i++)
                    if (g.Rows[i].Visible != i >= top) g.Rows[i].Visible = i >= top;
                syncing = false;
                VScrollBar bar = GridControl.ScrollBar;
                bar.Visible = VertScrollVisibility != ScrollVisibility.Never && max > 0;
                bar.Maximum = max;
                bar.Value = top;
            }
            ShowFocus();
        }

        /// <summary>The least top row that still shows row <paramref name="last"/> whole.</summary>
        private int TopFor(int last)
        {
            DataGridView g = Grid;
            if (!filled) return last;
            int room = g.ClientSize.Height - (g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0) - g.Rows[last].Height;
            int t = last;
            while (t > 0 && room >= g.Rows[t - 1].Height) room -= g.Rows[--t].Height;
            return t;
        }

        /// <summary>Makes the DataGridView's current row the focused row, or none when that row is scrolled away.</summary>
        private void ShowFocus()
        {
            DataGridView g = Grid;
            if (!filled) return;
            syncing = true;
            if (focused >= top && focused < g.Rows.Count) g.CurrentCell = g.Rows[focused].Cells[0];
            else g.CurrentCell = null;
            syncing = false;
        }

        private DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }

        /// <summary>Rebuilds the DataGridView's columns and rows from the view.</summary>
        private void Fill()
        {
            DataGridView g = Grid;
            if (g == null) return;
            Hook(g);
            syncing = true;
            g.Rows.Clear();
            g.Columns.Clear();
            g.ReadOnly = true;
            g.AllowUserToAddRows = g.AllowUserToDeleteRows = g.AllowUserToResizeRows = g.AllowUserToOrderColumns = false;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            g.EnableHeadersVisualStyles = false;
            g.ScrollBars = ScrollBars.None;
            bool horz = OptionsView.ShowHorizontalLines != DefaultBoolean.False, vert = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            g.CellBorderStyle = horz && vert ? DataGridViewCellBorderStyle.Single : horz ? DataGridViewCellBorderStyle.SingleHorizontal
                : vert ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.FontOr(GridControl.Font);
            g.ColumnHeadersDefaultCellStyle.ForeColor = Appearance.HeaderPanel.ForeOr(Color.Black);
            g.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            g.ColumnHeadersHeightSizeMode = ColumnPanelRowHeight > 0 ? DataGridViewColumnHeadersHeightSizeMode.DisableResizing : DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            if (ColumnPanelRowHeight > 0) g.ColumnHeadersHeight = ColumnPanelRowHeight;
            g.DefaultCellStyle.Font = Appearance.Row.FontOr(GridControl.Font);
            g.DefaultCellStyle.ForeColor = Appearance.Row.ForeOr(Color.Black);
            if (RowHeight > 0) g.RowTemplate.Height = g.RowTemplate.MinimumHeight = RowHeight;
            g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;

            GridColumn[] shown = Columns.Where(c => c.Visible).OrderBy(c => c.Order).ToArray();
            foreach (GridColumn c in shown)
            {
                var col = new DataGridViewTextBoxColumn { HeaderText = c.Caption, Name = c.Name, Tag = c, ReadOnly = true, MinimumWidth = 2,
                    FillWeight = Math.Max(1, c.Width), SortMode = DataGridViewColumnSortMode.NotSortable };
                Style(col.DefaultCellStyle, c.AppearanceCell);
                col.DefaultCellStyle.WrapMode = c.ColumnEdit is RepositoryItemMemoEdit ? DataGridViewTriState.True : DataGridViewTriState.False;
                Style(col.HeaderCell.Style, c.AppearanceHeader);
                g.Columns.Add(col);
            }
            if (shown.Length > 0)
                foreach (object row in rows)
                    g.Rows.Add(shown.Select(c => (object)CellText(row, c)).ToArray());
            // Rows keep RowHeight at least and grow to their text at the cells' font, all lines of a
            // memo cell included: Mono's DataGridView draws no text taller than its cell.
            foreach (DataGridViewRow r in g.Rows)
                r.Height = Math.Max(RowHeight, r.GetPreferredHeight(r.Index, DataGridViewAutoSizeRowMode.AllCells, true));
            syncing = false;
            filled = shown.Length > 0;

            GridControl.Footer.Visible = OptionsView.ShowFooter;
            GridControl.Footer.Height = Appearance.FooterPanel.FontOr(g.DefaultCellStyle.Font).Height + 10;
            GridControl.Footer.Invalidate();
        }

        private static string CellText(object row, GridColumn c)
        {
            object value = Value(row, c.FieldName);
            string text = c.DisplayFormat.Format(value);
            return c.ColumnEdit == null ? text : c.ColumnEdit.CellText(value, text);
        }

        private static void Style(DataGridViewCellStyle style, AppearanceObject a)
        {
            style.Font = a.FontOr(null);
            style.ForeColor = a.ForeOr(Color.Empty);
            int h = a.TextOptions.HAlignment == HorzAlignment.Center ? 1 : a.TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = a.TextOptions.VAlignment == VertAlignment.Top ? 0 : a.TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
            style.Alignment = (DataGridViewContentAlignment)(1 << (v * 4 + h));
        }

        private void Hook(DataGridView g)
        {
            if (hooked == g) return;
            hooked = g;
            g.CurrentCellChanged += (s, e) => { if (!syncing && g.CurrentCell != null) FocusedRowHandle = g.CurrentCell.RowIndex; };
            g.CellPainting += PaintButtons;
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                Rectangle cell = g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                List<EditorButton> buttons = CellButtons(g.Columns[e.ColumnIndex]);
                Rectangle[] rects = ButtonRects(new Rectangle(Point.Empty, cell.Size), buttons);
                // Raised once the DataGridView has finished with the click, as the handler may rebind it.
                for (int i = 0; i < rects.Length; i++)
                {
                    string caption = buttons[i].Caption;
                    if (rects[i].Contains(e.Location)) g.BeginInvoke(new Action(() => ClickCellButton(e.RowIndex, caption)));
                }
            };
            g.MouseWheel += (s, e) => TopRowIndex = top - Math.Sign(e.Delta);
            g.SizeChanged += (s, e) => ScrollTo(top);
            GridControl.ScrollBar.Scroll += (s, e) => TopRowIndex = e.NewValue;
            g.ColumnWidthChanged += (s, e) => GridControl.Footer.Invalidate();
            GridControl.Footer.Paint += PaintFooter;
        }

        /// <summary>The caption buttons that a column's button editor shows in each cell.</summary>
        private static List<EditorButton> CellButtons(DataGridViewColumn col)
        {
            var edit = ((GridColumn)col.Tag).ColumnEdit as RepositoryItemButtonEdit;
            return edit == null ? new List<EditorButton>() : edit.Buttons.Where(b => b.Kind == ButtonPredefines.Glyph).ToList();
        }

        /// <summary>Lays the buttons side by side in the cell: fixed widths as set, the rest share what is left.</summary>
        private static Rectangle[] ButtonRects(Rectangle cell, List<EditorButton> buttons)
        {
            Rectangle inner = Rectangle.Inflate(cell, -3, -4);
            int gap = 4, fixedWidth = buttons.Where(b => b.Width > 0).Sum(b => b.Width), free = buttons.Count(b => b.Width <= 0);
            int share = free == 0 ? 0 : Math.Max(0, (inner.Width - fixedWidth - gap * (buttons.Count - 1)) / free);
            var rects = new Rectangle[buttons.Count];
            int x = inner.X;
            for (int i = 0; i < buttons.Count; i++)
            {
                int w = buttons[i].Width > 0 ? buttons[i].Width : share;
                rects[i] = new Rectangle(x, inner.Y, w, inner.Height);
                x += w + gap;
            }
            return rects;
        }

        private void PaintButtons(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            List<EditorButton> buttons = CellButtons(Grid.Columns[e.ColumnIndex]);
            if (buttons.Count == 0)
            {
                PaintText(e);
                return;
            }
            e.PaintBackground(e.ClipBounds, true);
            Rectangle[] rects = ButtonRects(e.CellBounds, buttons);
            for (int i = 0; i < rects.Length; i++)
            {
                AppearanceObject a = buttons[i].Appearance;
                e.Graphics.FillRectangle(SystemBrushes.Control, rects[i]);
                ControlPaint.DrawBorder(e.Graphics, rects[i], SystemColors.ControlDark, ButtonBorderStyle.Solid);
                using (var brush = new SolidBrush(a.ForeOr(Color.Black)))
                using (StringFormat f = a.Format(StringAlignment.Center))
                    e.Graphics.DrawString(buttons[i].Caption, a.FontOr(e.CellStyle.Font), brush, rects[i], f);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Draws a cell's text, every line of it: Mono's DataGridView leaves out a line (or the whole
        /// text) that does not fit its cell whole.
        /// </summary>
        private void PaintText(DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var brush = new SolidBrush(selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor))
            using (StringFormat f = ((GridColumn)Grid.Columns[e.ColumnIndex].Tag).AppearanceCell.Format(StringAlignment.Near))
                e.Graphics.DrawString(Convert.ToString(e.FormattedValue), e.CellStyle.Font, brush, Rectangle.Inflate(e.CellBounds, -2, 0), f);
            e.Handled = true;
        }

        private void PaintFooter(object sender, PaintEventArgs e)
        {
            DataGridView g = Grid;
            AppearanceObject a = Appearance.FooterPanel;
            Panel footer = GridControl.Footer;
            e.Graphics.Clear(a.BackOr(SystemColors.Control));
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
            using (var brush = new SolidBrush(a.ForeOr(Color.Black)))
            using (StringFormat f = a.Format(StringAlignment.Near))
            {
                foreach (DataGridViewColumn col in g.Columns)
                {
                    var c = (GridColumn)col.Tag;
                    Rectangle r = g.GetColumnDisplayRectangle(col.Index, false);
                    if (c.Summary.Count == 0 || r.Width == 0) continue;
                    string text = string.Join(" ", c.Summary.Select(s => SummaryText(s, c)));
                    e.Graphics.DrawString(text, a.FontOr(g.DefaultCellStyle.Font), brush, new Rectangle(r.X + 2, 1, r.Width - 4, footer.Height - 1), f);
                }
            }
        }

        /// <summary>A summary over all rows: Count counts them, Sum adds the field's values; then DisplayFormat.</summary>
        internal string SummaryText(GridSummaryItem s, GridColumn c)
        {
            string field = string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName;
            object value;
            if (s.SummaryType == SummaryItemType.Count) value = rows.Count;
            else if (s.SummaryType == SummaryItemType.Sum) value = rows.Sum(r => Convert.ToDecimal(Value(r, field) ?? 0m));
            else return "";
            return string.Format(string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat, value);
        }
    }

    /// <summary>The appearances of a view's parts (rows, column headers, footer and, for printing, group footers and lines).</summary>
    public class ViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
    }

    /// <summary>AllowColumnResizing is applied; the stand-in has no user sorting, filtering or grouping.</summary>
    public class OptionsCustomization
    {
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>Context-menu settings; the stand-in has no grid menus.</summary>
    public class OptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    /// <summary>The stand-in has no new-item row, so AutoFocusNewRow changes nothing.</summary>
    public class OptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
    }

    /// <summary>ShowFooter, ShowIndicator, RowAutoHeight and the grid lines are applied; there is no group or filter panel.</summary>
    public class OptionsView
    {
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; }
    }
}
