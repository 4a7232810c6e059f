/*
 * Opens a dialog for one vineyard: it loads the record or starts a blank one, shows its name, size
 * and units, and lists its blocks in a grid. Block add, edit, delete and unit changes all work on
 * the in-memory vineyard object and rebuild the grid from its blocks collection through
 * fillBlocksList. Each grid row keeps its block in Tag, and the edit and delete handlers use that
 * to find the block. Nothing reaches the database until OK, which first checks that the blocks fit
 * inside the vineyard size; Cancel closes without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElvoBex.Models;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using MessageBox = Telerik.WinControls.RadMessageBox;

namespace ElvoBex
{
    public partial class FrmVineyardProperties : RadForm
    {
        /// <summary>
        /// True when the form started from a blank vineyard, either because the id was Guid.Empty
        /// or because loading returned null; Load then leaves the controls at their defaults.
        /// </summary>
        private bool newVineyard;
        /// <summary>
        /// The working copy that every handler reads and changes; it is saved only in
        /// radButtonOK_Click.
        /// </summary>
        private ElvoBex.Models.vineyard vineyard;
        // One header font and one cell font serve every cell of every window of this form.
        private static readonly System.Drawing.Font headerFont = new System.Drawing.Font("Segoe UI", 8.25f);
        private static readonly System.Drawing.Font cellFont = new System.Drawing.Font("Segoe UI", 9f);

        public FrmVineyardProperties(Guid id)
        {
            //  Load the form for an existing vineyard or add a new one.
            if (id != Guid.Empty)
            {
                // A non-empty id whose load returns null still falls through to the new-vineyard
                // branch below.
                vineyard = ElvoBex.API.databaseFunctions.loadVineyard(id);
            }
            if (vineyard == null)
            {
                vineyard = new ElvoBex.Models.vineyard();
                this.newVineyard = true;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Copies name, size and unit index from the controls into the vineyard. The add and edit
        /// handlers call it before opening a block popup, so typed header values are kept in the
        /// model.
        /// </summary>
        private void setVineyard()
        {
            this.vineyard.name = this.radTextBoxControlName.Text;
            // Convert.ToInt16 throws if the text is out of Int16 range or not a plain number.
            this.vineyard.size = Convert.ToInt16(this.radMaskedEditBoxSize.Text);
            this.vineyard.sizeUnits = (short)this.radDropDownListSizeUnits.SelectedIndex;
        }

        private void getVineyard()
        {
            this.vineyard.name = this.radTextBoxControlName.Text;
            this.vineyard.size = Convert.ToInt16(this.radMaskedEditBoxSize.Text);
            this.vineyard.sizeUnits = (short)this.radDropDownListSizeUnits.SelectedIndex;
        }

        /// <summary>
        /// Saves only when the summed block sizes do not exceed the vineyard size. For example,
        /// blocks of 3 and 4 in a vineyard of 7 pass, but in a vineyard of 5 the sum is 7 &gt; 5
        /// and the dialog stays open.
        /// </summary>
        private void radButtonOK_Click(object sender, EventArgs e)
        {
            setVineyard();
            // The sum is an int, so many Int16 block sizes can add up without overflowing.
            int blockSizes = 0;
            foreach (block bp in this.vineyard.blocks)
            {
                blockSizes = blockSizes + bp.size;
            }
            if (blockSizes > this.vineyard.size)
            {
                MessageBox.Show(this, "The total size of all blocks exceeds the size of the vinyard. Please correct the the sizes before saving.", Application.ProductName,
                MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }
            // Blocks added, edited or removed in this dialog live only in the in-memory vineyard
            // until this save. A failed save keeps the dialog open with the edits.
            if (!ElvoBex.API.databaseFunctions.saveVineyard(this.vineyard))
            {
                MessageBox.Show(this, "The vineyard could not be saved. Please try again.", Application.ProductName,
                MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                return;
            }
            // Setting DialogResult tells the caller that a save succeeded.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Rebuilds every grid row from vineyard.blocks, so the grid always mirrors the model after
        /// any change.
        /// </summary>
        private void fillBlocksList()
        {
            //  Fill the grid with blocks for this vineyard
            this.radGridViewBlocks.Rows.Clear();
            foreach (block bp in this.vineyard.blocks)
            {
                Telerik.WinControls.UI.GridViewRowInfo rowInfo = this.radGridViewBlocks.Rows.AddNew();
                rowInfo.Cells["Id"].Value = bp.id.ToString();
                rowInfo.Cells["Name"].Value = bp.name;
                rowInfo.Cells["Size"].Value = bp.size;
                // Tag holds the block itself; the edit and delete handlers read it back to act on
                // the matching entry in vineyard.blocks.
                rowInfo.Tag = bp;
            }
            this.radGridViewBlocks.AutoGenerateColumns = false;
            // Rows are shown sorted by name, so grid order need not match the collection order.
            this.radGridViewBlocks.Columns["Name"].Sort(RadSortOrder.Ascending, false);
            if (this.radGridViewBlocks.Rows.Count > 0)
            {
                // ChildRows is the sorted view, so the first row by name becomes current, not the
                // first block added.
                this.radGridViewBlocks.ChildRows[0].IsCurrent = true;
            }
        }

        #region FormEvents
        /// <summary>
        /// The unit index is set before the grid is filled. At that point the grid has no rows, so
        /// the SelectedIndexChanging handler skips its recalculation prompt.
        /// </summary>
        private void FrmVineyardProperties_Load(object sender, EventArgs e)
        {
            //  Fill in the vineyard data in the control.
            this.radDropDownListSizeUnits.SelectedIndex = 0;
            if (!this.newVineyard)
            {
                this.radTextBoxControlName.Text = this.vineyard.name;
                this.radMaskedEditBoxSize.Text = Convert.ToString(this.vineyard.size);
                // sizeUnits is used directly as the list index: 0 is Acres and 1 is Hectares.
                this.radDropDownListSizeUnits.SelectedIndex = this.vineyard.sizeUnits;
            }
            fillBlocksList();
        }

        /// <summary>
        /// Styles each visible cell on every repaint. Telerik reuses cell elements as rows scroll,
        /// so each style set here for the current row or cell has a matching reset in the else
        /// branch. Without those resets, old highlights would stay on recycled cells.
        /// </summary>
        private void RadGridViewBlocks_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The type checks are exact matches, not inheritance checks, so only these concrete
            // element types take the early returns.
            if (e.CellElement.GetType() == typeof(GridGroupExpanderCellElement))
            {
                return;
            }
            if (e.CellElement.GetType() == typeof(GridGroupContentCellElement))
            {
                e.CellElement.DrawFill = true;
                e.CellElement.GradientStyle = GradientStyles.Solid;
                e.CellElement.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                return;
            }
            // Header cells get their font and grey fill and then return, so they never get the
            // current-row borders below.
            if (e.CellElement.GetType() == typeof(Telerik.WinControls.UI.GridHeaderCellElement))
            {
                e.CellElement.Font = headerFont;
                e.CellElement.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
                return;
            }
            else
            {
                e.CellElement.Font = cellFont;
            }
            if (e.CellElement.IsCurrentRow)
            {
                // The current row is marked by black top and bottom borders on each of its cells;
                // the pale side borders keep the column lines soft.
                e.CellElement.BorderBoxStyle = BorderBoxStyle.FourBorders;
                e.CellElement.BorderTopColor = System.Drawing.Color.FromArgb(0, 0, 0);
                e.CellElement.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
                e.CellElement.BorderLeftColor = System.Drawing.Color.FromArgb(233, 236, 233);
                e.CellElement.BorderRightColor = System.Drawing.Color.FromArgb(233, 236, 233);
            }
            else
            {
                // Removing only the local values returns the cell to its theme styling.
                e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderLeftColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BorderRightColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }

            // The current cell gets the same fill as the current row in
            // RadGridViewBlocks_ViewRowFormatting, so the highlight reads as one band.
            if (e.CellElement.IsCurrent)
            {
                e.CellElement.NumberOfColors = 1;
                e.CellElement.BackColor = System.Drawing.Color.FromArgb(159, 169, 194);
            }
            else
            {
                e.CellElement.NumberOfColors = 1;
                e.CellElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Row colours by priority: the current row gets the darkest fill, then selected rows, then
        /// an alternating white and grey pattern for the rest.
        /// </summary>
        private void RadGridViewBlocks_ViewRowFormatting(object sender, RowFormattingEventArgs e)
        {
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
                // The row's position among the visible, sorted child rows is used; Index, its
                // place in the data, only when it is not among them. Even positions are white and
                // odd ones light grey.
                int rowIndex = e.RowElement.ViewTemplate.ChildRows.IndexOf(e.RowElement.RowInfo);
                if (rowIndex == -1)
                {
                    rowIndex = e.RowElement.RowInfo.Index;
                }
                if ((rowIndex & 1) == 0)
                {
                    e.RowElement.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
                else
                {
                    e.RowElement.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                }
            }
        }
        #endregion
        /// <summary>
        /// Opens the edit popup for the double-clicked row by reusing the edit button handler,
        /// which works on CurrentRow.
        /// </summary>
        private void radGridViewBlocks_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A double-click reporting column -1 or row -1 is not on a data cell and is ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            RadButtonBlocksEdit_Click(sender, null);
        }

        /// <summary>
        /// Creates a block linked to this vineyard's id and adds it to the collection only if the
        /// popup returns OK; a cancelled popup leaves the block unused.
        /// </summary>
        private void radButtonBlocksAdd_Click(object sender, EventArgs e)
        {
            setVineyard();
            block bp = new block();
            bp.vineyard = this.vineyard.id;
            FrmBlockProperties popup = new FrmBlockProperties(bp);
            if (popup.ShowDialog() == DialogResult.OK)
            {
                this.vineyard.blocks.Add(bp);
                fillBlocksList();
            }
        }

        /// <summary>
        /// Opens the popup on the current row's block, taken from the Tag object that
        /// fillBlocksList stored, and refreshes the grid only on OK.
        /// </summary>
        private void RadButtonBlocksEdit_Click(object sender, EventArgs e)
        {
            if (this.radGridViewBlocks.CurrentRow == null)
            {
                return;
            }
            setVineyard();
            FrmBlockProperties popup = new FrmBlockProperties((block)this.radGridViewBlocks.CurrentRow.Tag);
            if (popup.ShowDialog() == DialogResult.OK)
            {
                fillBlocksList();
            }
        }

        /// <summary>
        /// After a Yes, removes the current row's block from the in-memory collection and rebuilds
        /// the grid; the database changes only when OK saves.
        /// </summary>
        private void RadButtonBlocksDelete_Click(object sender, EventArgs e)
        {
            if (this.radGridViewBlocks.CurrentRow == null)
            {
                return;
            }
            // The block name in the prompt is read from the row's Name cell.
            if (MessageBox.Show(this, "Are you sure you want to delete block " + this.radGridViewBlocks.CurrentRow.Cells["Name"].Value.ToString() + " from this vineyard?", Application.ProductName,
                MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
            {
                Cursor = Cursors.WaitCursor;
                this.vineyard.blocks.Remove((block)this.radGridViewBlocks.CurrentRow.Tag);
                fillBlocksList();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before the unit change is applied, so SelectedIndex still holds the old unit. When
        /// blocks exist, Cancel blocks the change, No changes the unit only, and Yes also converts
        /// every block size.
        /// </summary>
        private void RadDropDownListSizeUnits_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (this.radGridViewBlocks.Rows.Count > 0)
            {
                DialogResult yn = MessageBox.Show(this, "You are changing the size units for this vineyard. Do you want to recalculate the block sizes based on the new unit of measure?", 
                    Application.ProductName,
                    MessageBoxButtons.YesNoCancel, RadMessageIcon.Question);
                if (yn == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (yn == DialogResult.Yes)
                {
                    foreach(block b in this.vineyard.blocks)
                    {
                        // An old index of 0 means acres are being replaced by hectares. For
                        // example, 10 acres gives 10 × 0.405 = 4.05, which rounds to 4; converting
                        // back gives 4 × 2.47 = 9.88, which rounds to 10.
                        if (this.radDropDownListSizeUnits.SelectedIndex == 0)
                        {
                            //  Acres to hectares
                            b.size = (short)Math.Round(b.size * 0.405);
                        }
                        else
                        {
                            //  Hectares to acres
                            b.size = (short)Math.Round(b.size * 2.47);
                        }
                    }
                    // The grid is rebuilt so it shows the converted sizes.
                    fillBlocksList();
                }
            }
        }
 
        /// <summary>
        /// Closes without saving after a Yes. Blocks changed in memory are still not written back.
        /// </summary>
        private void RadButtonCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure you want to cancel changes to this vineyard?", Application.ProductName,
                MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Edit and delete are available only while at least one row is selected; both start
        /// disabled in the designer.
        /// </summary>
        private void RadGridViewBlocks_SelectionChanged(object sender, EventArgs e)
        {
            this.radButtonBlocksEdit.Enabled = (this.radGridViewBlocks.SelectedRows != null && this.radGridViewBlocks.SelectedRows.Count > 0);
            this.radButtonBlocksDelete.Enabled = (this.radGridViewBlocks.SelectedRows != null && this.radGridViewBlocks.SelectedRows.Count > 0);
        }      
    }
}
