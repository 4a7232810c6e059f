namespace ElvoBex
{
    partial class FrmConfigurationViticultureVarietals
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView radGridViewVarietals;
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
            Telerik.WinControls.UI.GridViewTextBoxColumn column1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn column2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radGridViewVarietals = new Telerik.WinControls.UI.RadGridView();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridViewVarietals
            // 
            this.radGridViewVarietals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewVarietals.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            column1.FieldName = "name";
            column1.HeaderText = "Name";
            column1.Name = "Name";
            column1.ReadOnly = true;
            column2.FieldName = "color";
            column2.HeaderText = "Color";
            column2.Name = "Color";
            column2.ReadOnly = true;
            this.radGridViewVarietals.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            column1,
            column2});
            this.radGridViewVarietals.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewVarietals.Name = "radGridViewVarietals";
            this.radGridViewVarietals.TabIndex = 0;
            this.radGridViewVarietals.ThemeName = "Fluent";
            // 
            // FrmConfigurationViticultureVarietals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.Controls.Add(this.radGridViewVarietals);
            this.Name = "FrmConfigurationViticultureVarietals";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Varietals";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.FrmConfigurationViticultureVarietals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
