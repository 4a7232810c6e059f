namespace ElvoBex
{
    partial class FrmVineyardProperties
    {
        private System.ComponentModel.IContainer components = null;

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVineyardProperties));
            this.radButtonBlocksAdd = new Telerik.WinControls.UI.RadButton();
            this.radGridViewBlocks = new Telerik.WinControls.UI.RadGridView();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radTextBoxControlName = new Telerik.WinControls.UI.RadTextBoxControl();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownListSizeUnits = new Telerik.WinControls.UI.RadDropDownList();
            this.radMaskedEditBoxSize = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radButtonOK = new Telerik.WinControls.UI.RadButton();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            this.fluentTheme2 = new Telerik.WinControls.Themes.FluentTheme();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radButtonBlocksEdit = new Telerik.WinControls.UI.RadButton();
            this.radButtonBlocksDelete = new Telerik.WinControls.UI.RadButton();
            this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonBlocksAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBlocks.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxControlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListSizeUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMaskedEditBoxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonBlocksEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonBlocksDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButtonBlocksAdd
            // 
            this.radButtonBlocksAdd.Location = new System.Drawing.Point(652, 31);
            this.radButtonBlocksAdd.Name = "radButtonBlocksAdd";
            this.radButtonBlocksAdd.Size = new System.Drawing.Size(86, 24);
            this.radButtonBlocksAdd.TabIndex = 8;
            this.radButtonBlocksAdd.Text = "ADD";
            this.radButtonBlocksAdd.ThemeName = "Fluent";
            this.radButtonBlocksAdd.Click += new System.EventHandler(this.radButtonBlocksAdd_Click);
            // 
            // radGridViewBlocks
            // 
            this.radGridViewBlocks.AutoSizeRows = true;
            this.radGridViewBlocks.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridViewBlocks.Location = new System.Drawing.Point(260, 31);
            // 
            // 
            // 
            this.radGridViewBlocks.MasterTemplate.AllowAddNewRow = false;
            this.radGridViewBlocks.MasterTemplate.AllowColumnChooser = false;
            this.radGridViewBlocks.MasterTemplate.AllowColumnReorder = false;
            this.radGridViewBlocks.MasterTemplate.AllowDeleteRow = false;
            this.radGridViewBlocks.MasterTemplate.AllowDragToGroup = false;
            this.radGridViewBlocks.MasterTemplate.AllowRowResize = false;
            this.radGridViewBlocks.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.HeaderText = "Id";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "Id";
            gridViewTextBoxColumn1.Width = 42;
            gridViewTextBoxColumn2.HeaderText = "Name";
            gridViewTextBoxColumn2.Name = "Name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 275;
            gridViewDecimalColumn1.HeaderText = "Size";
            gridViewDecimalColumn1.Name = "Size";
            gridViewDecimalColumn1.Width = 92;
            this.radGridViewBlocks.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1});
            this.radGridViewBlocks.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridViewBlocks.MasterTemplate.EnableGrouping = false;
            this.radGridViewBlocks.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysHide;
            this.radGridViewBlocks.MasterTemplate.ShowFilteringRow = false;
            this.radGridViewBlocks.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewBlocks.MasterTemplate.VerticalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.radGridViewBlocks.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridViewBlocks.Name = "radGridViewBlocks";
            this.radGridViewBlocks.ShowGroupPanel = false;
            this.radGridViewBlocks.Size = new System.Drawing.Size(386, 293);
            this.radGridViewBlocks.TabIndex = 7;
            this.radGridViewBlocks.ThemeName = "Fluent";
            this.radGridViewBlocks.ViewRowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.RadGridViewBlocks_ViewRowFormatting);
            this.radGridViewBlocks.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.RadGridViewBlocks_ViewCellFormatting);
            this.radGridViewBlocks.SelectionChanged += new System.EventHandler(this.RadGridViewBlocks_SelectionChanged);
            this.radGridViewBlocks.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewBlocks_CellDoubleClick);
            // 
            // radLabel1
            // 
            this.radLabel1.ForeColor = System.Drawing.Color.Black;
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(36, 18);
            this.radLabel1.TabIndex = 4;
            this.radLabel1.Text = "Name";
            this.radLabel1.ThemeName = "Fluent";
            // 
            // radTextBoxControlName
            // 
            this.radTextBoxControlName.Location = new System.Drawing.Point(13, 31);
            this.radTextBoxControlName.Name = "radTextBoxControlName";
            this.radTextBoxControlName.Size = new System.Drawing.Size(230, 24);
            this.radTextBoxControlName.TabIndex = 5;
            this.radTextBoxControlName.ThemeName = "Fluent";
            // 
            // radLabel2
            // 
            this.radLabel2.ForeColor = System.Drawing.Color.Black;
            this.radLabel2.Location = new System.Drawing.Point(13, 63);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(26, 18);
            this.radLabel2.TabIndex = 6;
            this.radLabel2.Text = "Size";
            this.radLabel2.ThemeName = "Fluent";
            // 
            // radDropDownListSizeUnits
            // 
            this.radDropDownListSizeUnits.AutoCompleteDisplayMember = null;
            this.radDropDownListSizeUnits.AutoCompleteValueMember = null;
            this.radDropDownListSizeUnits.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "Acres";
            radListDataItem2.Text = "Hectares ";
            this.radDropDownListSizeUnits.Items.Add(radListDataItem1);
            this.radDropDownListSizeUnits.Items.Add(radListDataItem2);
            this.radDropDownListSizeUnits.Location = new System.Drawing.Point(104, 82);
            this.radDropDownListSizeUnits.Name = "radDropDownListSizeUnits";
            this.radDropDownListSizeUnits.Size = new System.Drawing.Size(76, 24);
            this.radDropDownListSizeUnits.TabIndex = 8;
            this.radDropDownListSizeUnits.ThemeName = "Fluent";
            this.radDropDownListSizeUnits.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.RadDropDownListSizeUnits_SelectedIndexChanging);
            // 
            // radMaskedEditBoxSize
            // 
            this.radMaskedEditBoxSize.Location = new System.Drawing.Point(13, 82);
            this.radMaskedEditBoxSize.Mask = "N0";
            this.radMaskedEditBoxSize.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.radMaskedEditBoxSize.Name = "radMaskedEditBoxSize";
            this.radMaskedEditBoxSize.Size = new System.Drawing.Size(85, 24);
            this.radMaskedEditBoxSize.TabIndex = 9;
            this.radMaskedEditBoxSize.TabStop = false;
            this.radMaskedEditBoxSize.Text = "0";
            this.radMaskedEditBoxSize.ThemeName = "Fluent";
            // 
            // radButtonOK
            // 
            this.radButtonOK.Location = new System.Drawing.Point(12, 300);
            this.radButtonOK.Name = "radButtonOK";
            this.radButtonOK.Size = new System.Drawing.Size(71, 24);
            this.radButtonOK.TabIndex = 10;
            this.radButtonOK.Text = "OK";
            this.radButtonOK.ThemeName = "Fluent";
            this.radButtonOK.Click += new System.EventHandler(this.radButtonOK_Click);
            // 
            // radLabel3
            // 
            this.radLabel3.ForeColor = System.Drawing.Color.Black;
            this.radLabel3.Location = new System.Drawing.Point(104, 63);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(32, 18);
            this.radLabel3.TabIndex = 12;
            this.radLabel3.Text = "Units";
            this.radLabel3.ThemeName = "Fluent";
            // 
            // radLabel4
            // 
            this.radLabel4.ForeColor = System.Drawing.Color.Black;
            this.radLabel4.Location = new System.Drawing.Point(263, 12);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(38, 18);
            this.radLabel4.TabIndex = 13;
            this.radLabel4.Text = "Blocks";
            this.radLabel4.ThemeName = "Fluent";
            // 
            // radButtonBlocksEdit
            // 
            this.radButtonBlocksEdit.Enabled = false;
            this.radButtonBlocksEdit.Location = new System.Drawing.Point(651, 63);
            this.radButtonBlocksEdit.Name = "radButtonBlocksEdit";
            this.radButtonBlocksEdit.Size = new System.Drawing.Size(86, 24);
            this.radButtonBlocksEdit.TabIndex = 14;
            this.radButtonBlocksEdit.Text = "EDIT";
            this.radButtonBlocksEdit.ThemeName = "Fluent";
            this.radButtonBlocksEdit.Click += new System.EventHandler(this.RadButtonBlocksEdit_Click);
            // 
            // radButtonBlocksDelete
            // 
            this.radButtonBlocksDelete.Enabled = false;
            this.radButtonBlocksDelete.Location = new System.Drawing.Point(652, 93);
            this.radButtonBlocksDelete.Name = "radButtonBlocksDelete";
            this.radButtonBlocksDelete.Size = new System.Drawing.Size(86, 24);
            this.radButtonBlocksDelete.TabIndex = 9;
            this.radButtonBlocksDelete.Text = "DELETE";
            this.radButtonBlocksDelete.ThemeName = "Fluent";
            this.radButtonBlocksDelete.Click += new System.EventHandler(this.RadButtonBlocksDelete_Click);
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.Location = new System.Drawing.Point(89, 300);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(86, 24);
            this.radButtonCancel.TabIndex = 15;
            this.radButtonCancel.Text = "CANCEL";
            this.radButtonCancel.ThemeName = "Fluent";
            this.radButtonCancel.Click += new System.EventHandler(this.RadButtonCancel_Click);
            // 
            // FrmVineyardProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 332);
            this.ControlBox = false;
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonBlocksDelete);
            this.Controls.Add(this.radButtonBlocksEdit);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radGridViewBlocks);
            this.Controls.Add(this.radButtonBlocksAdd);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radButtonOK);
            this.Controls.Add(this.radMaskedEditBoxSize);
            this.Controls.Add(this.radDropDownListSizeUnits);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radTextBoxControlName);
            this.Controls.Add(this.radLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmVineyardProperties";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "  Vineyard Properties";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.FrmVineyardProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButtonBlocksAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBlocks.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxControlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownListSizeUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radMaskedEditBoxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonBlocksEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonBlocksDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBoxControl radTextBoxControlName;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownListSizeUnits;
        private Telerik.WinControls.UI.RadMaskedEditBox radMaskedEditBoxSize;
        private Telerik.WinControls.UI.RadButton radButtonOK;
        private Telerik.WinControls.UI.RadGridView radGridViewBlocks;
        private Telerik.WinControls.UI.RadButton radButtonBlocksAdd;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadButton radButtonBlocksEdit;
        private Telerik.WinControls.UI.RadButton radButtonBlocksDelete;
        private Telerik.WinControls.UI.RadButton radButtonCancel;
    }
}
