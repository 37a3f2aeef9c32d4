/*
 * InitLayout rebuilds the panel from scratch on every call: it clears the grid and btnList, splits
 * columns and rows into equal percentages, and adds buttons left to right, row by row. Callers
 * reach the buttons through btnList, for example to attach click handlers. The product data sits
 * on each ProductBtn's own fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PosCommons.Model.DistributeModel;

namespace PosCommons.UI
{
    /// <summary>
    /// A panel of product buttons laid out PanelColumns by PanelRows, filled from a product list.
    /// </summary>
    public class ProBtnPanModel : UserControl
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill };

        public ProBtnPanModel()
        {
            Controls.Add(table);
        }

        public TableLayoutPanelCellBorderStyle PanelBorderStyle
        {
            get { return table.CellBorderStyle; }
            set { table.CellBorderStyle = value; }
        }

        public int PanelColumns { get; set; } = 4;
        public int PanelRows { get; set; } = 7;
        public int PanelWidth { get; set; }
        public int PanelHeight { get; set; }

        /// <summary>The buttons made by the last InitLayout, in order.</summary>
        public List<ProductBtn> btnList { get; } = new List<ProductBtn>();

        /// <summary>Makes <paramref name="count"/> buttons; the first ones show the first products, the rest stay empty.</summary>
        public void InitLayout(List<ProductModel> products, int count)
        {
            // Paired with ResumeLayout at the end, so the grid lays out once rather than once per
            // added button.
            table.SuspendLayout();
            table.Controls.Clear();
            btnList.Clear();
            table.ColumnStyles.Clear();
            table.RowStyles.Clear();
            table.ColumnCount = PanelColumns;
            table.RowCount = PanelRows;
            // With the default 4 columns and 7 rows, each column gets 25% and each row about
            // 14.29%.
            for (int c = 0; c < PanelColumns; c++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / PanelColumns));
            for (int r = 0; r < PanelRows; r++) table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / PanelRows));
            // count is independent of the product list. With 28 buttons and 10 products, 10
            // buttons are filled and 18 stay blank.
            for (int i = 0; i < count; i++)
            {
                var button = new ProductBtn { Dock = DockStyle.Fill, Margin = new Padding(2), AllowFocus = false };
                button.Appearance.BackColor = Color.White;
                button.Appearance.Options.UseBackColor = true;
                // A null list leaves every button empty.
                if (products != null && i < products.Count)
                {
                    ProductModel product = products[i];
                    button.Text = product.PRODUCT_NAME + "\r\n" + product.PRODUCT_ID;
                    button.Tag = product.PRODUCT_ID;
                    button.proId = product.PRODUCT_ID;
                    button.proName = product.PRODUCT_NAME;
                    button.unitName = product.PRIMARY_UNIT;
                    button.productTypeId = product.PRODUCT_TYPE_ID;
                    // An unknown price becomes the empty string; otherwise it has two decimals, so
                    // 12.5 becomes "12.50".
                    button.unitPrice = product.SALE_PRICE == null ? "" : product.SALE_PRICE.Value.ToString("F2");
                }
                btnList.Add(button);
                // The cell comes from the index: with 4 columns, i = 5 lands in column 1, row 1.
                table.Controls.Add(button, i % PanelColumns, i / PanelColumns);
            }
            table.ResumeLayout();
        }
    }
}
