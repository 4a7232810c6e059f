/*
 * Lets the user choose which varietals a block grows, using a grid with a Grown checkbox column.
 * The constructor loads the varietal list and sets each varietal's grown flag from the block's
 * current varietals. The Load handler binds that list to the grid and sorts it by name. On OK, the
 * click handler rebuilds the block's varietal list from the same objects' grown flags. The two
 * formatting handlers restyle rows and cells each time the grid draws them.
 */
using ElvoBex.Models;
using System;
using System.Collections.Generic;
using ElvoBex.API;


namespace ElvoBex
{
    public partial class FrmSelectVarietals : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Loaded in the constructor, bound to the grid on Load, and read back by the OK handler.
        /// </summary>
        List<varietal> varietals;
        /// <summary>
        /// The OK handler clears and refills this block's varietals list in place, so the change
        /// reaches every holder of that list.
        /// </summary>
        block block;
        // One header font and one cell font serve every cell of every window of this form.
        static readonly System.Drawing.Font headerFont = new System.Drawing.Font("Segoe UI", 8.25f);
        static readonly System.Drawing.Font cellFont = new System.Drawing.Font("Segoe UI", 9f);

        public FrmSelectVarietals(ref block block)
        {
            InitializeComponent();
            this.block = block;
            varietals = databaseFunctions.loadVarietalsGrown();
            foreach (varietal varietal in varietals)
            {
                // A varietal counts as grown when the block already holds one with the same id.
                // For example, loaded ids 1, 2, 3 and block ids {2} give false, true, false.
                varietal.grown = block.varietals.Find(x => x.id == varietal.id) != null;
            }
        }

        private void FrmSelectVarietals_Load(object sender, EventArgs e)
        {
            radGridViewVarietals.DataSource = varietals;
            radGridViewVarietals.AutoGenerateColumns = false;
            // Rows appear sorted by name, so their on-screen order differs from the list's order,
            // which the row formatter takes into account.
            radGridViewVarietals.Columns["Name"].Sort(Telerik.WinControls.UI.RadSortOrder.Ascending, false);
        }

        private void radButtonSave_Click(object sender, EventArgs e)
        {
            // Clearing first and then adding only flagged varietals leaves exactly the ticked set.
            // Cancel never runs this, so the block stays unchanged.
            block.varietals.Clear();
            foreach (varietal varietal in varietals)
            {
                if (varietal.grown)
                {
                    // The loaded objects replace the block's earlier entries, even for ids that
                    // were already there.
                    block.varietals.Add(varietal);
                }
            }
        }

        private void radGridViewVarietals_Click(object sender, EventArgs e)
        {

        }

        private void RadGridViewVarietals_ViewRowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            // Solid single-colour fill makes the BackColor below show as a flat colour.
            e.RowElement.DrawFill = true;
            e.RowElement.NumberOfColors = 1;
            if (e.RowElement.IsCurrent)
            {
                e.RowElement.BackColor = System.Drawing.Color.FromArgb(159, 169, 194);
            }
            else if (e.RowElement.IsSelected)
            {
                e.RowElement.BackColor = System.Drawing.Color.FromArgb(209, 219, 244);
            }
            else
            {
                // The row's position among the template's ChildRows follows the sort; Index, its
                // place in the data, is used only when the row is not among them.
                var visibleRowIndex = e.RowElement.ViewTemplate.ChildRows.IndexOf(e.RowElement.RowInfo);
                if (visibleRowIndex == -1)
                    visibleRowIndex = e.RowElement.RowInfo.Index;

                // The lowest bit picks the stripe. Positions 0, 1 and 2 give white, grey and
                // white.
                if ((visibleRowIndex & 1) == 0)
                {
                    e.RowElement.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
                else
                {
                    e.RowElement.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                }
            }
        }

        private void RadGridViewVarietals_ViewCellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Exact type checks, not is, so any subclass of these elements falls through to the
            // data-cell styling below.
            if (e.CellElement.GetType() == typeof(Telerik.WinControls.UI.GridGroupExpanderCellElement)) return;
            if (e.CellElement.GetType() == typeof(Telerik.WinControls.UI.GridGroupContentCellElement))
            {
                e.CellElement.DrawFill = true;
                e.CellElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.CellElement.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                return;
            }

            // Header cells get the smaller font and a grey fill. The return skips the row-border
            // and current-cell logic below.
            if (e.CellElement.GetType() == typeof(Telerik.WinControls.UI.GridHeaderCellElement))
            {
                e.CellElement.Font = headerFont;
                e.CellElement.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
                return;
            }

            e.CellElement.Font = cellFont;
            // Every cell of the current row gets black top and bottom borders with pale sides,
            // outlining the whole row.
            if (e.CellElement.IsCurrentRow)
            {
                e.CellElement.BorderBoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
                e.CellElement.BorderTopColor = System.Drawing.Color.FromArgb(0, 0, 0);
                e.CellElement.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
                e.CellElement.BorderLeftColor = System.Drawing.Color.FromArgb(233, 236, 233);
                e.CellElement.BorderRightColor = System.Drawing.Color.FromArgb(233, 236, 233);
            }
            else
            {
                // Cell elements are reused as the grid scrolls, so local border values set for the
                // current row must be reset on every other row.
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderLeftColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BorderRightColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }

            // Only the single current cell gets this fill, the same colour the row formatter uses
            // for the current row.
            if (e.CellElement.IsCurrent)
            {
                e.CellElement.NumberOfColors = 1;
                e.CellElement.BackColor = System.Drawing.Color.FromArgb(159, 169, 194);
            }
            else
            {
                e.CellElement.NumberOfColors = 1;
                // Resets the local back colour so a reused cell doesn't keep the highlight from a
                // previous current cell.
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }
    }
}
