// Stand-in for Telerik UI for WinForms (not served here): RadGridView and what goes with it, as
// far as this program calls them, on a System.Windows.Forms.DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum ScrollState { AutoHide, AlwaysHide, AlwaysShow }
    public enum RadSortOrder { None, Ascending, Descending }

    public class TableViewDefinition { }

    public class LightVisualElement : VisualElement
    {
        public static readonly RadProperty BorderBoxStyleProperty = new RadProperty("BorderBoxStyle");
        public static readonly RadProperty BorderTopColorProperty = new RadProperty("BorderTopColor");
        public static readonly RadProperty BorderBottomColorProperty = new RadProperty("BorderBottomColor");
        public static readonly RadProperty BorderLeftColorProperty = new RadProperty("BorderLeftColor");
        public static readonly RadProperty BorderRightColorProperty = new RadProperty("BorderRightColor");

        public bool DrawFill { get; set; }
        public BorderBoxStyle BorderBoxStyle { get { return Get(BorderBoxStyleProperty, BorderBoxStyle.SingleBorder); } set { Set(BorderBoxStyleProperty, value); } }
        public Color BorderTopColor { get { return Get(BorderTopColorProperty, Color.Empty); } set { Set(BorderTopColorProperty, value); } }
        public Color BorderBottomColor { get { return Get(BorderBottomColorProperty, Color.Empty); } set { Set(BorderBottomColorProperty, value); } }
        public Color BorderLeftColor { get { return Get(BorderLeftColorProperty, Color.Empty); } set { Set(BorderLeftColorProperty, value); } }
        public Color BorderRightColor { get { return Get(BorderRightColorProperty, Color.Empty); } set { Set(BorderRightColorProperty, value); } }
    }

    public class GridCellElement : LightVisualElement
    {
        public bool IsCurrent { get; internal set; }
        public bool IsCurrentRow { get; internal set; }
    }

    public class GridDataCellElement : GridCellElement
    {
        public int RowIndex { get; internal set; }
    }

    public class GridHeaderCellElement : GridCellElement { }
    public class GridGroupExpanderCellElement : GridCellElement { }
    public class GridGroupContentCellElement : GridCellElement { }

    public class GridRowElement : LightVisualElement
    {
        public bool IsCurrent { get; internal set; }
        public bool IsSelected { get; internal set; }
        public GridViewRowInfo RowInfo { get; internal set; }
        public GridViewTemplate ViewTemplate { get; internal set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }
        public GridCellElement CellElement { get; private set; }
    }

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement) { RowElement = rowElement; }
        public GridRowElement RowElement { get; private set; }
    }

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(int columnIndex, int rowIndex, object activeEditor) { ColumnIndex = columnIndex; RowIndex = rowIndex; ActiveEditor = activeEditor; }
        public int ColumnIndex { get; private set; }
        /// <summary>The row's place in the grid, or -1 for the header row.</summary>
        public int RowIndex { get; private set; }
        public object ActiveEditor { get; private set; }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class RadCheckBoxEditor
    {
        public event EventHandler ValueChanged;
        internal void OnValueChanged() { ValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class GridViewDataColumn
    {
        internal readonly DataGridViewColumn Column;
        internal RadGridView Owner;

        protected GridViewDataColumn(DataGridViewColumn column)
        {
            Column = column;
            column.Tag = this;
        }

        public string Name { get { return Column.Name; } set { Column.Name = value; } }
        public string FieldName { get; set; }
        public string HeaderText { get { return Column.HeaderText; } set { Column.HeaderText = value; } }
        public bool ReadOnly { get { return Column.ReadOnly; } set { Column.ReadOnly = value; } }
        public bool IsVisible { get { return Column.Visible; } set { Column.Visible = value; } }
        public int Width { get { return Column.Width; } set { Column.Width = value; } }
        public int MinWidth { get { return Column.MinimumWidth; } set { Column.MinimumWidth = value; } }
        public bool AllowHide { get; set; }

        public void Sort(RadSortOrder sortOrder, bool multiSortMode)
        {
            // RadSortOrder.None sorts ascending here and multiSortMode is ignored, whereas Telerik
            // clears the column's sort for None.
            Owner.Grid.Sort(Column, sortOrder == RadSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() : base(new DataGridViewTextBoxColumn()) { }
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        /// <summary>
        /// Backed by a plain text column, so an edited cell keeps the typed text as a string rather
        /// than the decimal that Telerik's decimal column gives.
        /// </summary>
        public GridViewDecimalColumn() : base(new DataGridViewTextBoxColumn()) { }
        public bool ThousandsSeparator { get { return Column.DefaultCellStyle.Format == "N0"; } set { Column.DefaultCellStyle.Format = value ? "N0" : ""; } }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn() : base(new DataGridViewCheckBoxColumn()) { }
    }

    /// <summary>Columns by index or by name, the name regardless of case.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly RadGridView owner;

        internal GridViewColumnCollection(RadGridView owner) { this.owner = owner; }

        public GridViewDataColumn this[string name]
        {
            get { return this.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, GridViewDataColumn column)
        {
            column.Owner = owner;
            owner.Grid.Columns.Add(column.Column);
            base.InsertItem(index, column);
        }
    }

    public class GridViewTemplate : ISupportInitialize
    {
        private readonly RadGridView owner;

        internal GridViewTemplate(RadGridView owner)
        {
            this.owner = owner;
            Columns = new GridViewColumnCollection(owner);
            ShowRowHeaderColumn = true;
        }

        public GridViewColumnCollection Columns { get; private set; }
        public IList<GridViewRowInfo> ChildRows { get { return owner.ChildRows; } }
        public bool AllowAddNewRow { get; set; }
        public bool AllowDeleteRow { get; set; }
        public bool AllowRowResize { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowColumnReorder { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public bool EnableAlternatingRowColor { get; set; }
        public bool EnableGrouping { get; set; }
        public bool ShowFilteringRow { get; set; }
        public bool ShowRowHeaderColumn { get; set; }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get; set; }
        public ScrollState HorizontalScrollState { get; set; }
        public ScrollState VerticalScrollState { get; set; }
        public TableViewDefinition ViewDefinition { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// Only ShowRowHeaderColumn and AutoSizeColumnsMode take effect, and only when EndInit
        /// runs; the other Allow, Enable and Show flags are stored but change nothing, unlike
        /// Telerik, which applies each as it is set.
        /// </summary>
        public void EndInit()
        {
            owner.Grid.RowHeadersVisible = ShowRowHeaderColumn;
            owner.Grid.AutoSizeColumnsMode = AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }
    }

    public class GridViewCellInfo
    {
        private readonly DataGridViewCell cell;

        internal GridViewCellInfo(DataGridViewCell cell) { this.cell = cell; }

        public object Value { get { return cell.Value; } set { cell.Value = value; } }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        public GridViewCellInfo this[string name]
        {
            get { return new GridViewCellInfo(row.Row.Cells[row.Owner.Columns[name].Column.Index]); }
        }
    }

    public class GridViewRowInfo
    {
        internal readonly RadGridView Owner;
        internal readonly DataGridViewRow Row;

        internal GridViewRowInfo(RadGridView owner, DataGridViewRow row)
        {
            Owner = owner;
            Row = row;
            row.Tag = this;
            Cells = new GridViewCellInfoCollection(this);
        }

        public object Tag { get; set; }
        public object DataBoundItem { get; internal set; }
        public GridViewCellInfoCollection Cells { get; private set; }

        /// <summary>The row's place in the grid as shown, sorted.</summary>
        public int Index { get { return Row.Index; } }

        public bool IsCurrent
        {
            get { return Owner.Grid.CurrentRow == Row; }
            set
            {
                if (value) Owner.Grid.CurrentCell = Row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            }
        }
    }

    /// <summary>The rows in the order they were added.</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly RadGridView owner;
        private readonly List<GridViewRowInfo> rows = new List<GridViewRowInfo>();

        internal GridViewRowCollection(RadGridView owner) { this.owner = owner; }

        public int Count { get { return rows.Count; } }

        public GridViewRowInfo AddNew()
        {
            int index = owner.Grid.Rows.Add();
            GridViewRowInfo row = new GridViewRowInfo(owner, owner.Grid.Rows[index]);
            rows.Add(row);
            return row;
        }

        public void Clear()
        {
            owner.Grid.Rows.Clear();
            rows.Clear();
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
    }

    /// <summary>
    /// A DataGridView whose cells and rows are drawn as the ViewCellFormatting and
    /// ViewRowFormatting handlers set their elements. Elements stay with a place on the screen and
    /// keep what was set on them, as reused elements do.
    /// </summary>
    public class RadGridView : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            EnableHeadersVisualStyles = false,
            BackgroundColor = SystemColors.Window
        };
        private readonly RadCheckBoxEditor checkBoxEditor = new RadCheckBoxEditor();
        private readonly Dictionary<Point, GridCellElement> cellElements = new Dictionary<Point, GridCellElement>();
        private readonly Dictionary<int, GridRowElement> rowElements = new Dictionary<int, GridRowElement>();
        private object dataSource;
        private bool binding;

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(this);
            Rows = new GridViewRowCollection(this);
            Controls.Add(Grid);
            Grid.RowPrePaint += FormatRow;
            Grid.CellPainting += PaintCell;
            Grid.CellBeginEdit += InitializeEditor;
            Grid.CellContentClick += EditorValueChanged;
            Grid.CellEndEdit += (sender, e) => ActiveEditor = null;
            Grid.CellValueChanged += WriteToDataSource;
            Grid.SelectionChanged += (sender, e) => SelectionChanged?.Invoke(this, e);
            Grid.CellDoubleClick += (sender, e) => CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(e.ColumnIndex, e.RowIndex, ActiveEditor));
            Grid.Click += (sender, e) => OnClick(e);
        }

        public event CellFormattingEventHandler ViewCellFormatting;
        public event RowFormattingEventHandler ViewRowFormatting;
        public event GridViewCellEventHandler CellEditorInitialized;
        public event GridViewCellEventHandler CellDoubleClick;
        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public GridViewTemplate MasterTemplate { get; private set; }
        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }
        public GridViewRowCollection Rows { get; private set; }
        public object ActiveEditor { get; private set; }
        /// <summary>
        /// AutoGenerateColumns, AutoGenerateHierarchy, AutoSizeRows and ShowGroupPanel are stored
        /// but unused; setting DataSource here never creates columns, while Telerik builds them
        /// from the data when AutoGenerateColumns is true.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }
        public bool AutoGenerateHierarchy { get; set; }
        public bool AutoSizeRows { get; set; }
        public bool ShowGroupPanel { get; set; }
        public string ThemeName { get; set; }

        /// <summary>The rows as shown, sorted.</summary>
        public IList<GridViewRowInfo> ChildRows
        {
            get { return Grid.Rows.Cast<DataGridViewRow>().Select(r => (GridViewRowInfo)r.Tag).ToList(); }
        }

        public GridViewRowInfo CurrentRow { get { return Grid.CurrentRow == null ? null : (GridViewRowInfo)Grid.CurrentRow.Tag; } }

        public GridDataCellElement CurrentCell
        {
            // A new element is made on each read and is never drawn, so setting its look changes
            // nothing, unlike Telerik, whose CurrentCell is the element on screen.
            get { return Grid.CurrentCell == null ? null : new GridDataCellElement { RowIndex = Grid.CurrentCell.RowIndex, IsCurrent = true, IsCurrentRow = true }; }
        }

        public IList<GridViewRowInfo> SelectedRows
        {
            get { return Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => (GridViewRowInfo)r.Tag).ToList(); }
        }

        /// <summary>
        /// One row an item; each column shows the item's property named by its FieldName, and an
        /// edited cell writes its value back into that property.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            // Values are copied once per set, so later changes to the list or its items do not
            // show, unlike Telerik, which follows a list or item that raises change notifications.
            set
            {
                dataSource = value;
                binding = true;
                Rows.Clear();
                foreach (object item in (IEnumerable)value ?? new object[0])
                {
                    GridViewRowInfo row = Rows.AddNew();
                    row.DataBoundItem = item;
                    foreach (GridViewDataColumn column in Columns)
                    {
                        PropertyInfo property = BoundProperty(item, column);
                        if (property != null) row.Cells[column.Name].Value = property.GetValue(item);
                    }
                }
                binding = false;
            }
        }

        public void EndEdit()
        {
            Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            Grid.EndEdit();
        }

        public void BeginInit() { }
        public void EndInit() { }

        private static PropertyInfo BoundProperty(object item, GridViewDataColumn column)
        {
            if (string.IsNullOrEmpty(column.FieldName)) return null;
            return item.GetType().GetProperty(column.FieldName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        private void WriteToDataSource(object sender, DataGridViewCellEventArgs e)
        {
            if (binding || e.RowIndex < 0) return;
            object item = ((GridViewRowInfo)Grid.Rows[e.RowIndex].Tag).DataBoundItem;
            if (item == null) return;
            PropertyInfo property = BoundProperty(item, (GridViewDataColumn)Grid.Columns[e.ColumnIndex].Tag);
            if (property != null && property.CanWrite)
            {
                property.SetValue(item, Convert.ChangeType(Grid[e.ColumnIndex, e.RowIndex].Value, property.PropertyType));
            }
        }

        private void InitializeEditor(object sender, DataGridViewCellCancelEventArgs e)
        {
            // ActiveEditor is null for every column but a check box one, whereas Telerik supplies
            // an editor for each kind of column; CellEditorInitialized is raised as editing
            // begins, before the DataGridView shows its editing control.
            ActiveEditor = Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? checkBoxEditor : null;
            CellEditorInitialized?.Invoke(this, new GridViewCellEventArgs(e.ColumnIndex, e.RowIndex, ActiveEditor));
        }

        /// <summary>
        /// A click on a check box cell has ticked it in the editor (the cell toggles before the
        /// event): that is the editor's value change. It is not committed here.
        /// </summary>
        private void EditorValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // ValueChanged is raised only for check box clicks, while Telerik raises it for a
            // value change in any active editor.
            if (ActiveEditor == checkBoxEditor)
            {
                checkBoxEditor.OnValueChanged();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void FormatRow(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            GridRowElement element;
            if (!rowElements.TryGetValue(e.RowIndex, out element))
            {
                rowElements[e.RowIndex] = element = new GridRowElement { ViewTemplate = MasterTemplate };
            }
            element.RowInfo = (GridViewRowInfo)Grid.Rows[e.RowIndex].Tag;
            element.IsCurrent = Grid.CurrentCell != null && Grid.CurrentCell.RowIndex == e.RowIndex;
            element.IsSelected = Grid.Rows[e.RowIndex].Selected;
            ViewRowFormatting?.Invoke(this, new RowFormattingEventArgs(element));
        }

        private void PaintCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            Point place = new Point(e.ColumnIndex, e.RowIndex);
            GridCellElement element;
            if (!cellElements.TryGetValue(place, out element))
            {
                cellElements[place] = element = e.RowIndex < 0 ? new GridHeaderCellElement() : new GridCellElement();
            }
            DataGridViewCell current = Grid.CurrentCell;
            element.IsCurrentRow = e.RowIndex >= 0 && current != null && current.RowIndex == e.RowIndex;
            element.IsCurrent = element.IsCurrentRow && current.ColumnIndex == e.ColumnIndex;
            ViewCellFormatting?.Invoke(this, new CellFormattingEventArgs(element));

            Color back = element.BackColor;
            GridRowElement row;
            if (back.IsEmpty && e.RowIndex >= 0 && rowElements.TryGetValue(e.RowIndex, out row) && row.DrawFill)
            {
                back = row.BackColor;
            }
            if (!back.IsEmpty)
            {
                e.CellStyle.BackColor = back;
                e.CellStyle.SelectionBackColor = back;
            }
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            if (element.Font != null) e.CellStyle.Font = element.Font;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

            if (element.BorderBoxStyle == BorderBoxStyle.FourBorders)
            {
                Rectangle r = e.CellBounds;
                DrawBorder(e.Graphics, element.BorderTopColor, r.Left, r.Top, r.Right - 1, r.Top);
                DrawBorder(e.Graphics, element.BorderBottomColor, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                DrawBorder(e.Graphics, element.BorderLeftColor, r.Left, r.Top, r.Left, r.Bottom - 1);
                DrawBorder(e.Graphics, element.BorderRightColor, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
            e.Handled = true;
        }

        private static void DrawBorder(Graphics graphics, Color color, int x1, int y1, int x2, int y2)
        {
            using (Pen pen = new Pen(color)) graphics.DrawLine(pen, x1, y1, x2, y2);
        }
    }
}
