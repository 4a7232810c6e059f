namespace ElvoBex
{
    partial class FrmConfigurationViticultureBins
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView radGridViewBins;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;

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
            Telerik.WinControls.UI.GridViewDecimalColumn column1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn column3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn column4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn column5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn column6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            this.radGridViewBins = new Telerik.WinControls.UI.RadGridView();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBins.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridViewBins
            // 
            this.radGridViewBins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewBins.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            column1.HeaderText = "Weight Tag";
            column1.Name = "number";
            column1.ReadOnly = true;
            column2.HeaderText = "Weighed";
            column2.Name = "weighed";
            column2.ReadOnly = true;
            column3.HeaderText = "Gross (lbs)";
            column3.Name = "gross";
            column3.ReadOnly = true;
            column4.HeaderText = "Tare (lbs)";
            column4.Name = "tare";
            column4.ReadOnly = true;
            column5.HeaderText = "Multiple";
            column5.Name = "multiple";
            column5.ReadOnly = true;
            column6.HeaderText = "Net (lbs)";
            column6.Name = "net";
            column6.ReadOnly = true;
            this.radGridViewBins.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            column1,
            column2,
            column3,
            column4,
            column5,
            column6});
            this.radGridViewBins.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewBins.Name = "radGridViewBins";
            this.radGridViewBins.TabIndex = 0;
            this.radGridViewBins.ThemeName = "Fluent";
            // 
            // FrmConfigurationViticultureBins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.radGridViewBins);
            this.Name = "FrmConfigurationViticultureBins";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Bins";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.FrmConfigurationViticultureBins_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBins.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
