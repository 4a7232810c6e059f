using System;
using ElvoBex.API;

namespace ElvoBex
{
    /// <summary>The varietals grown, read only: the service has no call to save a varietal.</summary>
    public partial class FrmConfigurationViticultureVarietals : Telerik.WinControls.UI.RadForm
    {
        public FrmConfigurationViticultureVarietals()
        {
            InitializeComponent();
        }

        private void FrmConfigurationViticultureVarietals_Load(object sender, EventArgs e)
        {
            radGridViewVarietals.DataSource = databaseFunctions.loadVarietalsGrown();
            radGridViewVarietals.Columns["Name"].Sort(Telerik.WinControls.UI.RadSortOrder.Ascending, false);
        }
    }
}
