using System;
using ElvoBex.API;
using ElvoBex.Models;
using Telerik.WinControls.UI;

namespace ElvoBex
{
    /// <summary>
    /// The bins of the open weight tags, read only: the service has no bin calls. The net is the
    /// gross less the tare times its common-tare multiple, as on the certificate.
    /// </summary>
    public partial class FrmConfigurationViticultureBins : RadForm
    {
        public FrmConfigurationViticultureBins()
        {
            InitializeComponent();
        }

        private void FrmConfigurationViticultureBins_Load(object sender, EventArgs e)
        {
            foreach (WeightTags weightTag in databaseFunctions.loadOpenWeightTags())
            {
                if (weightTag.bins == null)
                {
                    continue;
                }
                foreach (Bins bin in weightTag.bins)
                {
                    GridViewRowInfo row = radGridViewBins.Rows.AddNew();
                    row.Tag = bin;
                    row.Cells["number"].Value = weightTag.number;
                    row.Cells["weighed"].Value = bin.weighed.ToString("g");
                    row.Cells["gross"].Value = bin.grossWeight;
                    row.Cells["tare"].Value = bin.tareWeight;
                    row.Cells["multiple"].Value = bin.commonTareMultiple;
                    row.Cells["net"].Value = bin.grossWeight - bin.tareWeight * bin.commonTareMultiple;
                }
            }
        }
    }
}
