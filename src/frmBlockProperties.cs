/*
 * Edits a block's name, size and default varietal in a modal dialog. The constructor stores the
 * block and loads its vineyard. Load fills the name box, the size box and the varietal grid from
 * the block, and MODIFY opens a varietal picker on the same block field and then refills the grid.
 * The Default check column behaves as a single choice, and OK copies the checked row, name and
 * size into the block before closing with OK. Two formatting handlers paint row stripes, the
 * current row and the headers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;
using ElvoBex.Models;
using MessageBox = Telerik.WinControls.RadMessageBox;

namespace ElvoBex
{
	public class FrmBlockProperties : RadForm
	{
		vineyard vineyard;
		/// <summary>
		/// Passed by ref to the varietal picker, so the picker may change or replace it, and
		/// FillVarietalList reads whatever the field holds afterwards.
		/// </summary>
		block block;
		// One header font and one cell font serve every cell of every window of this form.
		static readonly Font headerFont = new Font("Segoe UI", 8.25f);
		static readonly Font cellFont = new Font("Segoe UI", 9f);
		private System.ComponentModel.IContainer components;
		private Telerik.WinControls.UI.RadMaskedEditBox radMaskedEditBoxSize;
		private Telerik.WinControls.UI.RadLabel radLabelSize;
		private Telerik.WinControls.UI.RadTextBoxControl radTextBoxControlName;
		private Telerik.WinControls.UI.RadLabel radLabel1;
		private Telerik.WinControls.UI.RadButton radButtonCancel;
		private Telerik.WinControls.UI.RadButton radButtonOK;
        private Telerik.WinControls.UI.RadGridView radGridViewVarietals;
        private Telerik.WinControls.UI.RadButton radButtonAddVarietals;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme2;
        private Telerik.WinControls.UI.RadLabel radLabel3;


        public FrmBlockProperties(block block)
		{
			this.block = block;
			InitializeComponent();
			// Loaded here because Load reads the vineyard's size units. A vineyard not saved yet
			// is not found and gives null, and its blocks keep the acres label.
			vineyard = ElvoBex.API.databaseFunctions.loadVineyard(block.vineyard);
		}

		/// <summary>
		/// The grid is refilled only when the picker returns OK, so a cancelled picker leaves the
		/// rows as they were.
		/// </summary>
		private void radButtonAddVarietals_Click(object sender, EventArgs e)
		{
			FrmSelectVarietals frmSelectVarietals = new FrmSelectVarietals(ref block);
			if (frmSelectVarietals.ShowDialog() == DialogResult.OK)
			{
				FillVarietalList();
			}
		}

		/// <summary>
		/// Each row's Tag holds its varietal object so OK can read the id back. Default is true
		/// only on the row whose id equals block.defaultVarietal, and an empty varietal list leaves
		/// an empty grid.
		/// </summary>
		private void FillVarietalList()
		{
			radGridViewVarietals.Rows.Clear();
			foreach (varietal v in block.varietals)
			{
				GridViewRowInfo row = radGridViewVarietals.Rows.AddNew();
				row.Tag = v;
				row.Cells["ID"].Value = v.id.ToString();
				row.Cells["Default"].Value = (block.defaultVarietal == v.id);
				row.Cells["Name"].Value = v.name;
				row.Cells["Color"].Value = v.color;
			}
			if (radGridViewVarietals.Rows.Count > 0)
			{
				// The first row in view order becomes current, which gives the formatting handlers
				// a highlighted row from the start.
				radGridViewVarietals.ChildRows[0].IsCurrent = true;
			}
		}

		private void FrmBlockProperties_Load(object sender, EventArgs e)
		{
			// Only sizeUnits 1 switches the label. Any other value, or a null vineyard, keeps the
			// acres text set by the designer.
			if (vineyard != null && vineyard.sizeUnits == 1)
			{
				radLabelSize.Text = "Size (in hectars)";
			}
			radTextBoxControlName.Text = block.name;
			radMaskedEditBoxSize.Text = Convert.ToString(block.size);
			FillVarietalList();
		}

		private void radButtonOK_Click(object sender, EventArgs e)
		{
			// The default is cleared first, so if no row is checked the block ends with
			// Guid.Empty. The break keeps the first checked row in the grid's order.
			block.defaultVarietal = Guid.Empty;
			foreach (GridViewRowInfo row in radGridViewVarietals.Rows)
			{
				if (Convert.ToBoolean(row.Cells["Default"].Value))
				{
					block.defaultVarietal = ((varietal)row.Tag).id;
					break;
				}
			}
			block.name = radTextBoxControlName.Text;
			// Convert.ToInt16 throws on text that is not a whole number in the Int16 range; for
			// example, 40000 is outside it.
			block.size = Convert.ToInt16(radMaskedEditBoxSize.Text);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void radGridViewVarietals_ValueChanged(object sender, EventArgs e)
		{
			// The only check box column is Default, so this runs only for Default edits. Every
			// other row is unchecked: if row 0 is checked and the user ticks row 2, rows 0 and 1
			// become false.
			if (radGridViewVarietals.ActiveEditor is RadCheckBoxEditor)
			{
				foreach (GridViewRowInfo row in radGridViewVarietals.Rows)
				{
					if (row.Index != radGridViewVarietals.CurrentCell.RowIndex)
					{
						row.Cells["Default"].Value = false;
					}
				}
			}
		}

		/// <summary>
		/// The current row wins over selected, and selected wins over the stripes.
		/// </summary>
		private void RadGridViewVarietals_ViewRowFormatting(object sender, RowFormattingEventArgs e)
		{
			e.RowElement.DrawFill = true;
			e.RowElement.NumberOfColors = 1;
			if (e.RowElement.IsCurrent)
			{
				e.RowElement.BackColor = System.Drawing.Color.FromArgb(159, 169, 194);
				return;
			}
			else if (e.RowElement.IsSelected)
			{
				e.RowElement.BackColor = System.Drawing.Color.FromArgb(209, 219, 244);
				return;
			}

			// The row's position in ChildRows follows the sort and keeps the stripes alternating:
			// 0 is white, 1 is light grey. Index is used only for a row not in ChildRows.
			int rowIndex = e.RowElement.ViewTemplate.ChildRows.IndexOf(e.RowElement.RowInfo);
			if (rowIndex == -1)
			{
				rowIndex = e.RowElement.RowInfo.Index;
			}

			if ((rowIndex % 2) == 0)
			{
				e.RowElement.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
				return;
			}
			else
			{
				e.RowElement.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
				return;
			}
		}

		private void RadGridViewVarietals_ViewCellFormatting(object sender, CellFormattingEventArgs e)
		{
			// Group cells return early with their own styling. Only header and data cells get the
			// shared fonts.
			if (e.CellElement.GetType() == typeof(GridGroupExpanderCellElement))
			{
				return;
			}
			if (e.CellElement.GetType() == typeof(GridGroupContentCellElement))
			{
				e.CellElement.DrawFill = true;
				e.CellElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
				e.CellElement.BackColor = System.Drawing.Color.LightGoldenrodYellow;
				return;
			}

			if (e.CellElement.GetType() == typeof(GridHeaderCellElement))
			{
				e.CellElement.Font = headerFont;
				e.CellElement.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
				return;
			}

			e.CellElement.Font = cellFont;
			// Cell elements are reused as rows scroll, so local border values are reset on other
			// rows. Without the reset the black top and bottom borders would stay on rows that are
			// no longer current.
			if (e.CellElement.IsCurrentRow == true)
			{
				e.CellElement.BorderBoxStyle = Telerik.WinControls.BorderBoxStyle.FourBorders;
				e.CellElement.BorderTopColor = System.Drawing.Color.FromArgb(0, 0, 0);
				e.CellElement.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
				e.CellElement.BorderLeftColor = System.Drawing.Color.FromArgb(233, 236, 233);
				e.CellElement.BorderRightColor = System.Drawing.Color.FromArgb(233, 236, 233);
			}
			else
			{
				e.CellElement.ResetValue(LightVisualElement.BorderBoxStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderTopColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderBottomColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderLeftColorProperty, Telerik.WinControls.ValueResetFlags.Local);
				e.CellElement.ResetValue(LightVisualElement.BorderRightColorProperty, Telerik.WinControls.ValueResetFlags.Local);
			}
			// The back colour is set the same way and matches the row formatting's current-row
			// colour.
			if (e.CellElement.IsCurrent == true)
			{
				e.CellElement.NumberOfColors = 1;
				e.CellElement.BackColor = System.Drawing.Color.FromArgb(159, 169, 194);
			}
			else
			{
				e.CellElement.NumberOfColors = 1;
				e.CellElement.ResetValue(VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
			}
		}

		private void RadButtonCancel_Click(object sender, EventArgs e)
		{
			// Answering No leaves the dialog open, and the block keeps whatever values it had.
			if (MessageBox.Show(this, "Are you sure you want to cancel changes to this block?", Application.ProductName, MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == DialogResult.Yes)
			{
				DialogResult = DialogResult.Cancel;
				Close();
			}
		}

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
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlockProperties));
			this.radMaskedEditBoxSize = new Telerik.WinControls.UI.RadMaskedEditBox();
			this.radLabelSize = new Telerik.WinControls.UI.RadLabel();
			this.radTextBoxControlName = new Telerik.WinControls.UI.RadTextBoxControl();
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this.radButtonCancel = new Telerik.WinControls.UI.RadButton();
			this.radButtonOK = new Telerik.WinControls.UI.RadButton();
            this.radButtonAddVarietals = new Telerik.WinControls.UI.RadButton();
            this.radGridViewVarietals = new Telerik.WinControls.UI.RadGridView();
            this.fluentTheme1 = new Telerik.WinControls.Themes.FluentTheme();
            this.fluentTheme2 = new Telerik.WinControls.Themes.FluentTheme();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radMaskedEditBoxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxControlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAddVarietals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radMaskedEditBoxSize
            // 
            this.radMaskedEditBoxSize.Location = new System.Drawing.Point(13, 88);
            this.radMaskedEditBoxSize.Mask = "N0";
            this.radMaskedEditBoxSize.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.radMaskedEditBoxSize.Name = "radMaskedEditBoxSize";
            this.radMaskedEditBoxSize.Size = new System.Drawing.Size(85, 24);
            this.radMaskedEditBoxSize.TabIndex = 14;
            this.radMaskedEditBoxSize.TabStop = false;
            this.radMaskedEditBoxSize.Text = "0";
            this.radMaskedEditBoxSize.ThemeName = "Fluent";
            // 
            // radLabelSize
            // 
            this.radLabelSize.ForeColor = System.Drawing.Color.Black;
            this.radLabelSize.Location = new System.Drawing.Point(13, 68);
            this.radLabelSize.Name = "radLabelSize";
            this.radLabelSize.Size = new System.Drawing.Size(74, 18);
            this.radLabelSize.TabIndex = 12;
            this.radLabelSize.Text = "Size (in acres)";
            this.radLabelSize.ThemeName = "Fluent";
            // 
            // radTextBoxControlName
            // 
            this.radTextBoxControlName.Location = new System.Drawing.Point(13, 37);
            this.radTextBoxControlName.Name = "radTextBoxControlName";
            this.radTextBoxControlName.Size = new System.Drawing.Size(230, 24);
            this.radTextBoxControlName.TabIndex = 11;
            this.radTextBoxControlName.ThemeName = "Fluent";
            // 
            // radLabel1
            // 
            this.radLabel1.ForeColor = System.Drawing.Color.Black;
            this.radLabel1.Location = new System.Drawing.Point(12, 13);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(36, 18);
            this.radLabel1.TabIndex = 10;
            this.radLabel1.Text = "Name";
            this.radLabel1.ThemeName = "Fluent";
            // 
            // radButtonCancel
            // 
            this.radButtonCancel.Location = new System.Drawing.Point(92, 269);
            this.radButtonCancel.Name = "radButtonCancel";
            this.radButtonCancel.Size = new System.Drawing.Size(71, 24);
            this.radButtonCancel.TabIndex = 16;
            this.radButtonCancel.Text = "CANCEL";
            this.radButtonCancel.ThemeName = "Fluent";
            this.radButtonCancel.Click += new System.EventHandler(this.RadButtonCancel_Click);
            // 
            // radButtonOK
            // 
            this.radButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.radButtonOK.Location = new System.Drawing.Point(12, 269);
            this.radButtonOK.Name = "radButtonOK";
            this.radButtonOK.Size = new System.Drawing.Size(71, 24);
            this.radButtonOK.TabIndex = 15;
            this.radButtonOK.Text = "OK";
            this.radButtonOK.ThemeName = "Fluent";
            this.radButtonOK.Click += new System.EventHandler(this.radButtonOK_Click);
            // 
            // radButtonAddVarietals
            // 
            this.radButtonAddVarietals.Location = new System.Drawing.Point(553, 37);
            this.radButtonAddVarietals.Name = "radButtonAddVarietals";
            this.radButtonAddVarietals.Size = new System.Drawing.Size(86, 24);
            this.radButtonAddVarietals.TabIndex = 8;
            this.radButtonAddVarietals.Text = "MODIFY";
            this.radButtonAddVarietals.ThemeName = "Fluent";
            this.radButtonAddVarietals.Click += new System.EventHandler(this.radButtonAddVarietals_Click);
            // 
            // radGridViewVarietals
            // 
            this.radGridViewVarietals.AutoSizeRows = true;
            this.radGridViewVarietals.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radGridViewVarietals.Location = new System.Drawing.Point(261, 37);
            this.radGridViewVarietals.MasterTemplate.AllowAddNewRow = false;
            this.radGridViewVarietals.MasterTemplate.AllowColumnChooser = false;
            this.radGridViewVarietals.MasterTemplate.AllowColumnReorder = false;
            this.radGridViewVarietals.MasterTemplate.AllowDeleteRow = false;
            this.radGridViewVarietals.MasterTemplate.AllowDragToGroup = false;
            this.radGridViewVarietals.MasterTemplate.AllowRowResize = false;
            this.radGridViewVarietals.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.FieldName = "ID";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ID";
            gridViewCheckBoxColumn1.FieldName = "Default";
            gridViewCheckBoxColumn1.HeaderText = "Default";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "Default";
            gridViewCheckBoxColumn1.Width = 63;
            gridViewTextBoxColumn2.FieldName = "Name";
            gridViewTextBoxColumn2.HeaderText = "Name";
            gridViewTextBoxColumn2.Name = "Name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 157;
            gridViewTextBoxColumn3.AllowHide = false;
            gridViewTextBoxColumn3.FieldName = "Color";
            gridViewTextBoxColumn3.HeaderText = "Color";
            gridViewTextBoxColumn3.Name = "Color";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 47;
            this.radGridViewVarietals.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.radGridViewVarietals.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.radGridViewVarietals.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.radGridViewVarietals.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.radGridViewVarietals.MasterTemplate.EnableAlternatingRowColor = true;
            this.radGridViewVarietals.MasterTemplate.EnableGrouping = false;
            this.radGridViewVarietals.MasterTemplate.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysHide;
            this.radGridViewVarietals.MasterTemplate.ShowFilteringRow = false;
            this.radGridViewVarietals.MasterTemplate.ShowRowHeaderColumn = false;
            this.radGridViewVarietals.MasterTemplate.VerticalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysShow;
            this.radGridViewVarietals.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridViewVarietals.Name = "radGridViewVarietals";
            this.radGridViewVarietals.ShowGroupPanel = false;
            this.radGridViewVarietals.Size = new System.Drawing.Size(286, 256);
            this.radGridViewVarietals.TabIndex = 5;
            this.radGridViewVarietals.ThemeName = "Fluent";
            this.radGridViewVarietals.ViewRowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.RadGridViewVarietals_ViewRowFormatting);
            this.radGridViewVarietals.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.RadGridViewVarietals_ViewCellFormatting);
            this.radGridViewVarietals.ValueChanged += new System.EventHandler(this.radGridViewVarietals_ValueChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.ForeColor = System.Drawing.Color.Black;
            this.radLabel3.Location = new System.Drawing.Point(261, 13);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(49, 18);
            this.radLabel3.TabIndex = 17;
            this.radLabel3.Text = "Varietals";
            this.radLabel3.ThemeName = "Fluent";
            // 
            // FrmBlockProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 305);
            this.ControlBox = false;
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radGridViewVarietals);
            this.Controls.Add(this.radButtonAddVarietals);
            this.Controls.Add(this.radButtonCancel);
            this.Controls.Add(this.radButtonOK);
            this.Controls.Add(this.radMaskedEditBoxSize);
            this.Controls.Add(this.radLabelSize);
            this.Controls.Add(this.radTextBoxControlName);
            this.Controls.Add(this.radLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBlockProperties";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Block Properties";
            this.ThemeName = "Fluent";
            this.Load += new System.EventHandler(this.FrmBlockProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radMaskedEditBoxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTextBoxControlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButtonAddVarietals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewVarietals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
