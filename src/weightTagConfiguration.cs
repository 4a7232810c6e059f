/*
 * Fills a grid with the vineyards from databaseFunctions.loadVineyards, keeping each vineyard
 * object in its row's Tag so that editing can read its id. ADD passes Guid.Empty to
 * FrmVineyardProperties and EDIT passes the current row's id; a double-click on a data row takes
 * the EDIT path.
 */
using System;
using System.Windows.Forms;
using ElvoBex.API;
using ElvoBex.Models;
using Telerik.WinControls.UI;

namespace ElvoBex
{
    /// <summary>
    /// The vineyard list. ADD and EDIT open Vineyard Properties and reload the list after OK; the
    /// service has no call to delete a vineyard.
    /// </summary>
    public partial class weightTagConfiguration : RadForm
    {
        public weightTagConfiguration()
        {
            InitializeComponent();
        }

        private void fillVineyardList()
        {
            // Clearing first makes each reload replace the rows instead of adding to them.
            radGridViewVineyards.Rows.Clear();
            foreach (vineyard vineyard in databaseFunctions.loadVineyards())
            {
                GridViewRowInfo row = radGridViewVineyards.Rows.AddNew();
                row.Tag = vineyard;
                row.Cells["name"].Value = vineyard.name;
                row.Cells["size"].Value = vineyard.size;
                // A sizeUnits of 1 shows as Hectares; every other value, 0 included, shows as
                // Acres.
                row.Cells["units"].Value = vineyard.sizeUnits == 1 ? "Hectares" : "Acres";
            }
            radGridViewVineyards.Columns["name"].Sort(RadSortOrder.Ascending, false);
        }

        private void openVineyard(Guid id)
        {
            FrmVineyardProperties popup = new FrmVineyardProperties(id);
            // A cancelled dialog leaves the grid as it was, without a reload.
            if (popup.ShowDialog() == DialogResult.OK)
            {
                fillVineyardList();
            }
        }

        private void weightTagConfiguration_Load(object sender, EventArgs e)
        {
            fillVineyardList();
        }

        private void radButtonAdd_Click(object sender, EventArgs e)
        {
            openVineyard(Guid.Empty);
        }

        private void radButtonEdit_Click(object sender, EventArgs e)
        {
            // With no current row, as when the list is empty, EDIT does nothing.
            if (radGridViewVineyards.CurrentRow != null)
            {
                openVineyard(((vineyard)radGridViewVineyards.CurrentRow.Tag).id);
            }
        }

        private void radGridViewVineyards_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A double-click on the header row opens nothing.
            if (e.RowIndex == -1) return;
            radButtonEdit_Click(sender, e);
        }
    }
}
