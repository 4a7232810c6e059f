namespace ElvoBex
{
    partial class FrmSelectVarietals
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGridView radGridViewVarietals;
        private Telerik.WinControls.UI.RadButton radButtonSave;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radGridViewVarietals = new Telerik.WinControls.UI.RadGridView();
            this.radButtonSave = new Telerik.WinControls.UI.RadButton();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridViewVarietals
            // 
            this.radGridViewVarietals.AutoSizeRows = true;
            this.radGridViewVarietals.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridViewVarietals.Location = new System.Drawing.Point(12, 12);
            // 
            // 
            // 
            this.radGridViewVarietals.MasterTemplate.AllowAddNewRow = false;
            this.radGridViewVarietals.MasterTemplate.AllowColumnChooser = false;
            this.radGridViewVarietals.MasterTemplate.AllowColumnReorder = false;
            this.radGridViewVarietals.MasterTemplate.AllowDeleteRow = false;
            this.radGridViewVarietals.MasterTemplate.AllowDragToGroup = false;
            this.radGridViewVarietals.MasterTemplate.AllowRowResize = false;
            this.radGridViewVarietals.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewCheckBoxColumn1.FieldName = "Grown";
            gridViewCheckBoxColumn1.HeaderText = "Grown";
            gridViewCheckBoxColumn1.Name = "Grown";
            gridViewCheckBoxColumn1.Width = 49;
            gridViewTextBoxColumn1.FieldName = "Name";
            gridViewTextBoxColumn1.HeaderText = "Name";
            gridViewTextBoxColumn1.Name = "Name";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 141;
            gridViewTextBoxColumn2.AllowHide = false;
            gridViewTextBoxColumn2.FieldName = "Color";
            gridViewTextBoxColumn2.HeaderText = "Color";
            gridViewTextBoxColumn2.Name = "Color";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.FieldName = "ID";
            gridViewTextBoxColumn3.HeaderText = "ID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ID";
            this.radGridViewVarietals.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.radGridViewVarietals.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridViewVarietals.MasterTemplate.EnableGrouping = false;
            this.radGridViewVarietals.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysHide;
            this.radGridViewVarietals.MasterTemplate.ShowFilteringRow = false;
            this.radGridViewVarietals.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewVarietals.MasterTemplate.VerticalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.radGridViewVarietals.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridViewVarietals.Name = "radGridViewVarietals";
            this.radGridViewVarietals.ShowGroupPanel = false;
            this.radGridViewVarietals.Size = new System.Drawing.Size(259, 335);
            this.radGridViewVarietals.TabIndex = 5;
            this.radGridViewVarietals.ThemeName = "Fluent";
            this.radGridViewVarietals.ViewRowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.RadGridViewVarietals_ViewRowFormatting);
            this.radGridViewVarietals.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.RadGridViewVarietals_ViewCellFormatting);
            this.radGridViewVarietals.Click += new System.EventHandler(this.radGridViewVarietals_Click);
            // 
            // radButtonSave
            // 
            this.radButtonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radButtonSave.Location = new System.Drawing.Point(12, 364);
            this.radButtonSave.Name = "radButtonSave";
            this.radButtonSave.Size = new System.Drawing.Size(86, 24);
            this.radButtonSave.TabIndex = 6;
            this.radButtonSave.Text = "OK";
            this.radButtonSave.ThemeName = "Fluent";
            this.radButtonSave.Click += new System.EventHandler(this.radButtonSave_Click);
            // 
            // radButton2
            // 
            this.radButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButton2.Location = new System.Drawing.Point(104, 364);
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(86, 24);
            this.radButton2.TabIndex = 7;
            this.radButton2.Text = "CANCEL";
            this.radButton2.ThemeName = "Fluent";
            // 
            // FrmSelectVarietals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 400);
            this.ControlBox = false;
            this.Controls.Add(this.radButton2);
            this.Controls.Add(this.radButtonSave);
            this.Controls.Add(this.radGridViewVarietals);
            this.Name = "FrmSelectVarietals";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Select Varietals";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.FrmSelectVarietals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
