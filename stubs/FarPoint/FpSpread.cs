// Stand-in for FarPoint Spread for WinForms (FpSpread grid control; not served by any registry).
// Only the members 004 calls. The sheet (SheetView) holds the cells; FpSpread shows its first
// sheet in a DataGridView: columns from Columns[i] (cell type, label, width, visible, locked, colours), rows from
// the cells. A click on an unlocked check cell toggles it and raises ButtonClicked; locked columns are read-only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win
{
    public class FpCheckBox : CheckBox { }

    public enum RadioOrientation { Horizontal, Vertical }
}

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
}

namespace FarPoint.Win.Spread.CellType
{
    public abstract class BaseCellType
    {
        internal virtual string Format(object value) { return Convert.ToString(value, CultureInfo.CurrentCulture); }

        internal static string Pick(string[] items, string[] data, object value)
        {
            string s = Convert.ToString(value);
            int i = data == null ? -1 : Array.IndexOf(data, s);
            return (i >= 0 && items != null && i < items.Length) ? items[i] : s;
        }
    }

    public class TextCellType : BaseCellType { public int MaxLength { get; set; } }

    public class CheckBoxCellType : BaseCellType { }

    public class ButtonCellType : BaseCellType { public string Text { get; set; } }

    public class NumberCellType : BaseCellType
    {
        public bool ShowSeparator { get; set; }
        public int DecimalPlaces { get; set; }
        public double MaximumValue { get; set; }
        public double MinimumValue { get; set; }
        internal override string Format(object value)
        {
            if (value == null || value is DBNull || value is string) return Convert.ToString(value);
            return Convert.ToDouble(value).ToString((ShowSeparator ? "N" : "F") + DecimalPlaces);
        }
    }

    public class CurrencyCellType : BaseCellType
    {
        public bool ShowSeparator { get; set; }
        public int DecimalPlaces { get; set; }
        public decimal MaximumValue { get; set; }
        public decimal MinimumValue { get; set; }
        internal override string Format(object value)
        {
            if (value == null || value is DBNull || value is string) return Convert.ToString(value);
            return Convert.ToDecimal(value).ToString((ShowSeparator ? "N" : "F") + DecimalPlaces);
        }
    }

    public class PercentCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; }
        public double MaximumValue { get; set; }
        public double MinimumValue { get; set; }
        internal override string Format(object value)
        {
            if (value == null || value is DBNull || value is string) return Convert.ToString(value);
            return Convert.ToDouble(value).ToString("P" + DecimalPlaces);
        }
    }

    public class ComboBoxCellType : BaseCellType
    {
        public bool Editable { get; set; }
        public string[] Items { get; set; }
        public string[] ItemData { get; set; }
        internal override string Format(object value) { return Pick(Items, ItemData, value); }
    }

    public class MultiOptionCellType : BaseCellType
    {
        public string[] Items { get; set; }
        public string[] ItemData { get; set; }
        public RadioOrientation Orientation { get; set; }
        internal override string Format(object value) { return Pick(Items, ItemData, value); }
    }

    public enum ListResizeColumns { Dynamic }

    public class MultiColumnComboBoxCellType : BaseCellType
    {
        public bool Editable { get; set; }
        public object DataSourceList { get; set; }
        public int DataColumn { get; set; }
        public ListResizeColumns ListResizeColumns { get; set; }
        public BorderStyle ListBorderStyle { get; set; }
        public int ListWidth { get; set; }
        public bool ShowColumnHeaders { get; set; }
    }
}

namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment { General = 0, Left = 1, Center = 2, Right = 3 }
    public enum CellVerticalAlignment { General, Center }
    public enum ScrollBarPolicy { AsNeeded }
    public enum HeaderAutoText { Blank }

    public class StyleInfo
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool Locked { get; set; }
        public string Parent { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public Color NoteIndicatorColor { get; set; }
    }

    /// <summary> Column header, column footer, row header and filter bar of a sheet. </summary>
    public class SheetHeader
    {
        internal SheetHeader(SheetView sheet) { Columns = sheet.Columns; }
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
        public HeaderAutoText AutoText { get; set; }
        public ColumnCollection Columns { get; }
    }

    public class Column
    {
        private readonly SheetView sheet;
        private BaseCellType cellType;
        private bool locked, visible = true;
        private int width = 60;
        private Color fore, back;
        private CellHorizontalAlignment align;
        private string label = "";
        internal string DataField;
        internal Column(SheetView sheet) { this.sheet = sheet; }

        public BaseCellType CellType { get { return cellType; } set { cellType = value; sheet.Changed(); } }
        public bool Locked { get { return locked; } set { locked = value; sheet.Changed(); } }
        public int Width { get { return width; } set { width = value; sheet.Changed(); } }
        public Color ForeColor { get { return fore; } set { fore = value; sheet.Changed(); } }
        public Color BackColor { get { return back; } set { back = value; sheet.Changed(); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return align; } set { align = value; sheet.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; sheet.Changed(); } }
        public string Label { get { return label; } set { label = value; sheet.Changed(); } }
        public bool AllowAutoSort { get; set; }
        public bool AllowAutoFilter { get; set; }
    }

    public class ColumnCollection
    {
        private readonly SheetView sheet;
        internal ColumnCollection(SheetView sheet) { this.sheet = sheet; }
        public Column this[int index] { get { return sheet.cols[index]; } }
        public void Clear() { sheet.ColumnCount = 0; }
    }

    public class Cell
    {
        private readonly SheetView sheet;
        private readonly int row, col;
        internal Cell(SheetView sheet, int row, int col) { this.sheet = sheet; this.row = row; this.col = col; }
        public object Value { get { return sheet.rows[row][col]; } set { sheet.rows[row][col] = value; sheet.Changed(); } }
        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v is DBNull) return "";
                BaseCellType t = sheet.cols[col].CellType;
                return t == null ? Convert.ToString(v) : t.Format(v);
            }
        }
    }

    public class Cells
    {
        private readonly SheetView sheet;
        internal Cells(SheetView sheet) { this.sheet = sheet; }
        public Cell this[int row, int column] { get { return new Cell(sheet, row, column); } }
    }

    public class SortInfo
    {
        internal readonly int Index;
        internal readonly bool Ascending;
        public SortInfo(int column, bool ascending) { Index = column; Ascending = ascending; }
    }

    public class SheetView : ISupportInitialize
    {
        internal readonly List<Column> cols = new List<Column>();
        internal readonly List<object[]> rows = new List<object[]>();
        internal event Action ChangedEvent;

        public SheetView()
        {
            Columns = new ColumnCollection(this);
            Cells = new Cells(this);
            ColumnHeader = new SheetHeader(this);
            ColumnFooter = new SheetHeader(this);
            RowHeader = new SheetHeader(this);
            FilterBar = new SheetHeader(this);
        }

        internal void Changed() { ChangedEvent?.Invoke(); }

        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Only the columns and rows are emptied here. Spread's Reset also returns the sheet's
        /// styles, headers and other settings to their defaults.
        /// </summary>
        public void Reset() { ColumnCount = 0; RowCount = 0; }

        public string SheetName { get; set; }
        public Model.ReferenceStyle ReferenceStyle { get; set; }
        public int ActiveColumnIndex { get; set; } = -1;
        public int ActiveRowIndex { get; set; } = -1;
        public Color GrayAreaBackColor { get; set; }
        public bool Protect { get; set; }
        public bool AutoGenerateColumns { get; set; }
        /// <summary>
        /// DataSource, AutoGenerateColumns and the field set by BindDataColumn are only stored here
        /// and never fill any cells. Spread fills the sheet's rows from a bound data source.
        /// </summary>
        public object DataSource { get; set; }
        public SheetHeader ColumnHeader { get; }
        public SheetHeader ColumnFooter { get; }
        public SheetHeader RowHeader { get; }
        public SheetHeader FilterBar { get; }
        /// <summary>
        /// ShowSheet never reads these styles, nor the headers' DefaultStyle and AutoText, so the
        /// grid ignores them and always hides row headers. Spread draws the sheet with them.
        /// </summary>
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
        public StyleInfo ColumnFooterSheetCornerStyle { get; } = new StyleInfo();
        public StyleInfo FilterBarHeaderStyle { get; } = new StyleInfo();
        public StyleInfo SheetCornerStyle { get; } = new StyleInfo();
        public ColumnCollection Columns { get; }
        public Cells Cells { get; }

        public Cell ActiveCell
        {
            // Setting ActiveRowIndex or ActiveColumnIndex does not move the grid's selection here.
            // In Spread it makes that cell the active one.
            get { return (ActiveRowIndex < 0 || ActiveColumnIndex < 0) ? null : Cells[ActiveRowIndex, ActiveColumnIndex]; }
        }

        public int ColumnCount
        {
            get { return cols.Count; }
            set
            {
                while (cols.Count > value) cols.RemoveAt(cols.Count - 1);
                while (cols.Count < value) cols.Add(new Column(this));
                for (int r = 0; r < rows.Count; r++)
                {
                    object[] a = rows[r];
                    Array.Resize(ref a, value);
                    rows[r] = a;
                }
                Changed();
            }
        }

        public int RowCount
        {
            get { return rows.Count; }
            set
            {
                if (value < rows.Count) rows.RemoveRange(value, rows.Count - value);
                while (rows.Count < value) rows.Add(new object[cols.Count]);
                Changed();
            }
        }

        public void BindDataColumn(int column, string field) { cols[column].DataField = field; }

        /// <summary> Puts the values into the cells from (row, column) on; values past the sheet are dropped. </summary>
        public void SetArray(int row, int column, object[,] values)
        {
            for (int r = 0; r < values.GetLength(0) && row + r < rows.Count; r++)
                for (int c = 0; c < values.GetLength(1) && column + c < cols.Count; c++)
                    rows[row + r][column + c] = values[r, c];
            Changed();
        }

        /// <summary> Orders rows [row, row+count) by the keys in turn; equal rows keep their order. </summary>
        public void SortRows(int row, int count, SortInfo[] sortInfo)
        {
            List<object[]> part = rows.GetRange(row, count);
            List<int> order = new List<int>();
            for (int i = 0; i < part.Count; i++) order.Add(i);
            order.Sort((x, y) =>
            {
                foreach (SortInfo s in sortInfo)
                {
                    int d = Compare(part[x][s.Index], part[y][s.Index]);
                    if (d != 0) return s.Ascending ? d : -d;
                }
                return x.CompareTo(y);
            });
            for (int i = 0; i < order.Count; i++) rows[row + i] = part[order[i]];
            Changed();
        }

        private static int Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            if (a is string || b is string) return string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b));
            try { return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b)); }
            catch (InvalidCastException) { return string.CompareOrdinal(a.ToString(), b.ToString()); }
        }
    }

    public class SheetViewCollection
    {
        private readonly FpSpread owner;
        internal readonly List<SheetView> list = new List<SheetView>();
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }
        public void AddRange(SheetView[] sheets)
        {
            foreach (SheetView s in sheets) { list.Add(s); s.ChangedEvent += owner.ShowSheet; }
            owner.ShowSheet();
        }
    }

    public class EditorNotifyEventArgs : EventArgs
    {
        internal EditorNotifyEventArgs(Control editingControl, int row, int column) { EditingControl = editingControl; Row = row; Column = column; }
        public Control EditingControl { get; }
        public int Row { get; }
        public int Column { get; }
    }
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);

    public class TopChangeEventArgs : EventArgs { }
    public delegate void TopChangeEventHandler(object sender, TopChangeEventArgs e);

    public class FpSpread : Control, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private bool showing;

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.CellClick += Grid_CellClick;
            grid.CellValueChanged += Grid_CellValueChanged;
            grid.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) TopChange?.Invoke(this, new TopChangeEventArgs()); };
            Controls.Add(grid);
        }

        public SheetViewCollection Sheets { get; }
        /// <summary>
        /// Both scroll bar policies are only stored, and the DataGridView keeps its own scroll
        /// bars. Spread shows its scroll bars according to these policies.
        /// </summary>
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }
        public event EditorNotifyEventHandler ButtonClicked;
        public event TopChangeEventHandler TopChange;
        public void BeginInit() { }
        public void EndInit() { }

        private SheetView Sheet { get { return Sheets.list.Count > 0 ? Sheets.list[0] : null; } }

        /// <summary> Rebuilds the grid from the first sheet's columns and cells. </summary>
        internal void ShowSheet()
        {
            SheetView sheet = Sheet;
            if (sheet == null) return;
            showing = true;
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (Column col in sheet.cols)
            {
                DataGridViewColumn gc;
                if (col.CellType is CheckBoxCellType) gc = new DataGridViewCheckBoxColumn();
                else if (col.CellType is ButtonCellType) gc = new DataGridViewButtonColumn { Text = ((ButtonCellType)col.CellType).Text, UseColumnTextForButtonValue = true };
                else gc = new DataGridViewTextBoxColumn();
                gc.HeaderText = col.Label;
                gc.Width = Math.Max(5, col.Width);
                gc.Visible = col.Visible;
                // Locked makes a column read-only whatever Protect says, whereas Spread enforces
                // Locked only on a protected sheet. Combo, option and multi-column combo columns
                // also become read-only text with no list here, where Spread lets the user pick an
                // item.
                gc.ReadOnly = col.Locked || !(col.CellType == null || col.CellType is TextCellType || col.CellType is NumberCellType || col.CellType is CurrencyCellType);
                // Columns never sort on a header click here, even with AllowAutoSort set. Spread
                // sorts such a column when its header is clicked.
                gc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (!col.ForeColor.IsEmpty) gc.DefaultCellStyle.ForeColor = col.ForeColor;
                if (!col.BackColor.IsEmpty) gc.DefaultCellStyle.BackColor = col.BackColor;
                gc.DefaultCellStyle.Alignment = col.HorizontalAlignment == CellHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                    : col.HorizontalAlignment == CellHorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                grid.Columns.Add(gc);
            }
            for (int r = 0; r < sheet.RowCount; r++)
            {
                object[] shown = new object[sheet.cols.Count];
                for (int c = 0; c < shown.Length; c++)
                    shown[c] = sheet.cols[c].CellType is CheckBoxCellType ? (object)(sheet.rows[r][c] is bool && (bool)sheet.rows[r][c]) : sheet.Cells[r, c].Text;
                if (shown.Length > 0) grid.Rows.Add(shown);
            }
            showing = false;
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SheetView sheet = Sheet;
            if (sheet == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            sheet.ActiveRowIndex = e.RowIndex;
            sheet.ActiveColumnIndex = e.ColumnIndex;
            Column col = sheet.cols[e.ColumnIndex];
            // Only check cells raise ButtonClicked here. Spread also raises it when a button cell
            // is clicked.
            if (!(col.CellType is CheckBoxCellType) || col.Locked) return;
            object v = sheet.rows[e.RowIndex][e.ColumnIndex];
            sheet.rows[e.RowIndex][e.ColumnIndex] = !(v is bool && (bool)v);
            showing = true;
            grid[e.ColumnIndex, e.RowIndex].Value = sheet.rows[e.RowIndex][e.ColumnIndex];
            showing = false;
            ButtonClicked?.Invoke(this, new EditorNotifyEventArgs(new FpCheckBox(), e.RowIndex, e.ColumnIndex));
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (showing || Sheet == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // The edited grid value, which is text for text-box columns, is stored as it is, even
            // in number and currency columns, with no MinimumValue or MaximumValue check. Spread
            // stores a number in such cells and limits entry to that range.
            Sheet.rows[e.RowIndex][e.ColumnIndex] = grid[e.ColumnIndex, e.RowIndex].Value;
        }
    }
}
