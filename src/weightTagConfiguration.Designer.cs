namespace ElvoBex
{
    partial class weightTagConfiguration
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView radGridViewVineyards;
        private Telerik.WinControls.UI.RadButton radButtonAdd;
        private Telerik.WinControls.UI.RadButton radButtonEdit;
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radGridViewVineyards = new Telerik.WinControls.UI.RadGridView();
            this.radButtonAdd = new Telerik.WinControls.UI.RadButton();
            this.radButtonEdit = new Telerik.WinControls.UI.RadButton();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVineyards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVineyards.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridViewVineyards
            // 
            this.radGridViewVineyards.Location = new System.Drawing.Point(12, 12);
            this.radGridViewVineyards.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.HeaderText = "Name";
            gridViewTextBoxColumn1.Name = "name";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 220;
            gridViewDecimalColumn1.HeaderText = "Size";
            gridViewDecimalColumn1.Name = "size";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.HeaderText = "Units";
            gridViewTextBoxColumn2.Name = "units";
            gridViewTextBoxColumn2.ReadOnly = true;
            this.radGridViewVineyards.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn2});
            this.radGridViewVineyards.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewVineyards.Name = "radGridViewVineyards";
            this.radGridViewVineyards.Size = new System.Drawing.Size(420, 280);
            this.radGridViewVineyards.TabIndex = 0;
            this.radGridViewVineyards.ThemeName = "Fluent";
            this.radGridViewVineyards.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewVineyards_CellDoubleClick);
            // 
            // radButtonAdd
            // 
            this.radButtonAdd.Location = new System.Drawing.Point(444, 12);
            this.radButtonAdd.Name = "radButtonAdd";
            this.radButtonAdd.Size = new System.Drawing.Size(86, 24);
            this.radButtonAdd.TabIndex = 1;
            this.radButtonAdd.Text = "ADD";
            this.radButtonAdd.ThemeName = "Fluent";
            this.radButtonAdd.Click += new System.EventHandler(this.radButtonAdd_Click);
            // 
            // radButtonEdit
            // 
            this.radButtonEdit.Location = new System.Drawing.Point(444, 42);
            this.radButtonEdit.Name = "radButtonEdit";
            this.radButtonEdit.Size = new System.Drawing.Size(86, 24);
            this.radButtonEdit.TabIndex = 2;
            this.radButtonEdit.Text = "EDIT";
            this.radButtonEdit.ThemeName = "Fluent";
            this.radButtonEdit.Click += new System.EventHandler(this.radButtonEdit_Click);
            // 
            // weightTagConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 304);
            this.Controls.Add(this.radButtonEdit);
            this.Controls.Add(this.radButtonAdd);
            this.Controls.Add(this.radGridViewVineyards);
            this.Name = "weightTagConfiguration";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Vineyards";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.weightTagConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVineyards.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVineyards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
