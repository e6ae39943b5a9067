// Stand-in for the grid control library (FarPoint.Win, FarPoint.Win.Spread, .CellType, FarPoint.Excel),
// which no registry here serves. This file is its data model: sheets, cells, columns, rows, cell
// types and the small types the program names; FpSpread.cs is the control that shows and edits it.
// Only the members the program calls, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win
{
    /// <summary>A cell border with the chosen sides drawn.</summary>
    public class LineBorder
    {
        public LineBorder(Color color, int thickness, bool left, bool top, bool right, bool bottom)
        {
            Color = color;
            Thickness = thickness;
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public Color Color { get; private set; }
        public int Thickness { get; private set; }
        public bool Left { get; private set; }
        public bool Top { get; private set; }
        public bool Right { get; private set; }
        public bool Bottom { get; private set; }
    }

    /// <summary>The drop-down editor of a combo cell; SelectedItem is the label.</summary>
    public class FpCombo : ComboBox
    {
        public FpCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}

namespace FarPoint.Excel
{
    public enum ExcelSaveFlags { NoFlagsSet, SaveAsFiltered }
}

namespace FarPoint.Win.Spread.CellType
{
    public enum EditorValue { String, Index, ItemData }

    public enum ListAlignment { Left, Right }

    public class BaseCellType
    {
        /// <summary>The value a text typed or set as text stands for.</summary>
        internal virtual object Parse(string text)
        {
            return text;
        }

        internal virtual string Format(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value);
        }
    }

    public class TextCellType : BaseCellType
    {
        public int MaxLength { get; set; } = 32767;
        public bool WordWrap { get; set; }
    }

    public class ButtonCellType : BaseCellType
    {
        public string Text { get; set; }
    }

    /// <summary>A list cell: with ItemData its value is the item data of the label shown, otherwise the label.</summary>
    public class ComboBoxCellType : BaseCellType
    {
        public string[] Items { get; set; } = new string[0];
        public string[] ItemData { get; set; }
        public EditorValue EditorValue { get; set; }
        public bool Editable { get; set; }
        public ListAlignment ListAlignment { get; set; }
        public int ListWidth { get; set; }
        public int MaxDrop { get; set; } = 8;

        private bool usesData
        {
            get { return EditorValue == EditorValue.ItemData && ItemData != null; }
        }

        internal int IndexOfValue(object value)
        {
            if (value == null)
            {
                return -1;
            }
            string[] list = usesData ? ItemData : Items;
            string text = Convert.ToString(value);
            int index = Array.IndexOf(list, text);
            double number;
            if (index < 0 && usesData && double.TryParse(text, out number))
            {
                index = Array.FindIndex(list, item => { double d; return double.TryParse(item, out d) && d == number; });
            }
            return index < Items.Length ? index : -1;
        }

        internal object ValueAt(int index)
        {
            return usesData ? ItemData[index] : Items[index];
        }

        internal override object Parse(string text)
        {
            int index = Array.IndexOf(Items, text);
            return index < 0 ? null : ValueAt(index);
        }

        internal override string Format(object value)
        {
            int index = IndexOfValue(value);
            return index < 0 ? string.Empty : Items[index];
        }
    }

    public class NumberCellType : BaseCellType
    {
        private CultureInfo _culture = CultureInfo.CurrentCulture;

        public void SetCurrentCulture(CultureInfo culture) { _culture = culture; }
        public bool EnableSubEditor { get; set; }
        public double MinimumValue { get; set; } = double.MinValue;
        public double MaximumValue { get; set; } = double.MaxValue;
        public string DecimalSeparator { get; set; }
        public int DecimalPlaces { get; set; }
        public bool SpinButton { get; set; }
        public double SpinDecimalIncrement { get; set; } = 1;
        public double SpinIntegerIncrement { get; set; } = 1;

        internal override object Parse(string text)
        {
            double number;
            if (double.TryParse(text, NumberStyles.Float, _culture, out number))
            {
                return number;
            }
            return string.IsNullOrEmpty(text) ? null : text;
        }
    }

    public class DateTimeCellType : BaseCellType
    {
        public DateTime MinimumDate { get; set; } = DateTime.MinValue;
        public DateTime MaximumDate { get; set; } = DateTime.MaxValue;

        internal override object Parse(string text)
        {
            DateTime date;
            if (DateTime.TryParse(text, out date))
            {
                return date;
            }
            return string.IsNullOrEmpty(text) ? null : text;
        }

        internal override string Format(object value)
        {
            if (value is string)
            {
                value = Parse((string)value);
            }
            return value is DateTime ? string.Format("{0:D}", value) : base.Format(value);
        }
    }

    public class EnhancedColumnHeaderRenderer
    {
        public bool WordWrap { get; set; }
    }
}

namespace FarPoint.Win.Spread
{
    public enum VerticalPosition { Top, Center, Bottom, Nearest }
    public enum HorizontalPosition { Left, Center, Right, Nearest }
    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }
    public enum SelectionBlockOptions { None, Cells, Rows, Columns, Sheet }
    public enum ScrollBarPolicy { AsNeeded, Always, Never }
    public enum PrintHeader { Show, Hide }
    public enum HeaderAutoText { Blank, Numbers, Letters }
    public enum GridLineType { None, Flat }
    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum SpreadActions { None, ClearCell, StopEditing, StartEditing, ComboShowList }

    public delegate void ColumnWidthChangedEventHandler(object sender, ColumnWidthChangedEventArgs e);
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);
    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void EditModeStartingEventHandler(object sender, EditModeStartingEventArgs e);

    public class ColumnWidthChangedEventArgs : EventArgs { }

    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(Control editingControl, int row, int column)
        {
            EditingControl = editingControl;
            Row = row;
            Column = column;
        }

        public Control EditingControl { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public class EnterCellEventArgs : EventArgs
    {
        public EnterCellEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public class EditModeStartingEventArgs : CancelEventArgs { }

    public class Keystroke
    {
        public Keystroke(Keys key, Keys modifiers)
        {
            KeyData = key | modifiers;
        }

        internal Keys KeyData { get; private set; }
    }

    public class InputMap
    {
        private readonly Dictionary<Keys, SpreadActions> _actions = new Dictionary<Keys, SpreadActions>();

        public void Put(Keystroke keystroke, SpreadActions action)
        {
            _actions[keystroke.KeyData] = action;
        }

        internal SpreadActions? Get(Keys keyData)
        {
            SpreadActions action;
            return _actions.TryGetValue(keyData, out action) ? action : (SpreadActions?)null;
        }
    }

    public class GridLine
    {
        public GridLine(GridLineType type) { Type = type; }
        public GridLineType Type { get; private set; }
    }

    public class PrintInfo
    {
        public bool ShowGrid { get; set; }
        public PrintHeader ShowColumnHeader { get; set; }
        public PrintHeader ShowRowHeader { get; set; }
    }

    internal class CellData
    {
        public object Value;
        public object Tag;
        public BaseCellType CellType;
        public LineBorder Border;
        public int ColumnSpan = 1;
        public int RowSpan = 1;
        public bool? Locked;
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.Empty;
        public CellHorizontalAlignment HorizontalAlignment;
        public string Text;
    }

    /// <summary>A live handle on one cell (or a block of cells for Border).</summary>
    public class Cell
    {
        private readonly SheetView _sheet;
        private readonly List<CellData[]> _rows;
        private readonly int _row, _column, _row2, _column2;

        internal Cell(SheetView sheet, List<CellData[]> rows, int row, int column, int row2, int column2)
        {
            _sheet = sheet;
            _rows = rows;
            _row = row;
            _column = column;
            _row2 = row2;
            _column2 = column2;
        }

        private CellData data
        {
            get { return _sheet.Data(_rows, _row, _column) ?? new CellData(); }
        }

        private void each(Action<CellData> action)
        {
            for (int r = _row; r <= _row2; r++)
            {
                for (int c = _column; c <= _column2; c++)
                {
                    CellData cell = _sheet.Data(_rows, r, c);
                    if (cell != null)
                    {
                        action(cell);
                    }
                }
            }
            _sheet.Changed();
        }

        public Row Row { get { return new Row(_sheet, _row); } }
        public Column Column { get { return _sheet.Columns[_column]; } }

        public BaseCellType CellType
        {
            get { return data.CellType; }
            set { each(d => d.CellType = value); }
        }

        public object Value
        {
            get { return _rows == _sheet.HeaderRows ? data.Text : _sheet.GetValue(_row, _column); }
            set { _sheet.SetValue(_row, _column, value); }
        }

        public string Text
        {
            get { return _rows == _sheet.HeaderRows ? data.Text ?? string.Empty : _sheet.GetText(_row, _column); }
            set
            {
                if (_rows == _sheet.HeaderRows)
                {
                    each(d => d.Text = value);
                }
                else
                {
                    _sheet.SetText(_row, _column, value);
                }
            }
        }

        public LineBorder Border
        {
            get { return data.Border; }
            set { each(d => d.Border = value); }
        }

        public int ColumnSpan
        {
            get { return data.ColumnSpan; }
            set { each(d => d.ColumnSpan = Math.Max(1, value)); }
        }

        public int RowSpan
        {
            get { return data.RowSpan; }
            set { each(d => d.RowSpan = Math.Max(1, value)); }
        }

        public bool Locked
        {
            get { return _sheet.IsLocked(_row, _column); }
            set { each(d => d.Locked = value); }
        }

        public Color BackColor
        {
            get { return data.BackColor; }
            set { each(d => d.BackColor = value); }
        }

        public Color ForeColor
        {
            get { return data.ForeColor; }
            set { each(d => d.ForeColor = value); }
        }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get { return data.HorizontalAlignment; }
            set { each(d => d.HorizontalAlignment = value); }
        }
    }

    public class Column
    {
        private readonly SheetView _sheet;
        private float _width = 60;
        private bool _visible = true;

        internal Column(SheetView sheet, int index)
        {
            _sheet = sheet;
            Index = index;
        }

        public int Index { get; private set; }

        public float Width
        {
            get { return _width; }
            set { _width = value; _sheet.Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; _sheet.Changed(); }
        }

        public bool Locked { get; set; }
        public bool CanFocus { get; set; } = true;
        public BaseCellType CellType { get; set; }
    }

    public class Row
    {
        private readonly SheetView _sheet;

        internal Row(SheetView sheet, int index)
        {
            _sheet = sheet;
            Index = index;
        }

        public int Index { get; private set; }
        public bool Resizable { get; set; }

        /// <summary>Height in pixels; only the column header row has its own height.</summary>
        public float Height
        {
            // Every Row handle, whatever its index, reads and writes this one shared height,
            // whereas in the library each row keeps its own height.
            get { return _sheet.HeaderHeight; }
            set { _sheet.HeaderHeight = value; _sheet.Changed(); }
        }
    }

    public class ColumnHeader
    {
        private readonly SheetView _sheet;

        internal ColumnHeader(SheetView sheet) { _sheet = sheet; }

        public RowList Rows { get { return new RowList(_sheet); } }
        public CellList Cells { get { return new CellList(_sheet, _sheet.HeaderRows); } }
        public HeaderStyle DefaultStyle { get; } = new HeaderStyle();

        public class HeaderStyle
        {
            public EnhancedColumnHeaderRenderer Renderer { get; set; }
        }
    }

    public class CellList
    {
        private readonly SheetView _sheet;
        private readonly List<CellData[]> _rows;

        internal CellList(SheetView sheet, List<CellData[]> rows)
        {
            _sheet = sheet;
            _rows = rows;
        }

        public Cell this[int row, int column] { get { return new Cell(_sheet, _rows, row, column, row, column); } }

        public Cell this[int row, int column, int row2, int column2]
        {
            get { return new Cell(_sheet, _rows, row, column, row2, column2); }
        }
    }

    public class ColumnList
    {
        private readonly SheetView _sheet;

        internal ColumnList(SheetView sheet) { _sheet = sheet; }

        public Column this[int index] { get { return _sheet.ColumnAt(index); } }
        public int Count { get { return _sheet.ColumnCount; } }
    }

    public class RowList
    {
        private readonly SheetView _sheet;

        internal RowList(SheetView sheet) { _sheet = sheet; }

        public Row this[int index] { get { return new Row(_sheet, index); } }
        public int Count { get { return _sheet.RowCount; } }
    }

    public class SheetCollection
    {
        private readonly FpSpread _spread;
        private readonly List<SheetView> _sheets = new List<SheetView>();

        internal SheetCollection(FpSpread spread) { _spread = spread; }

        public void AddRange(SheetView[] sheets)
        {
            foreach (SheetView sheet in sheets)
            {
                sheet.Owner = _spread;
                _sheets.Add(sheet);
            }
        }

        public SheetView this[int index] { get { return _sheets[index]; } }
        public int Count { get { return _sheets.Count; } }
    }

    /// <summary>One sheet: rows of cells, columns and the column header.</summary>
    public class SheetView : ISupportInitialize
    {
        private readonly List<CellData[]> _rows = new List<CellData[]>();
        internal readonly List<CellData[]> HeaderRows = new List<CellData[]>();
        private readonly List<Column> _columns = new List<Column>();
        private int _columnCount;
        internal float HeaderHeight = 20;
        internal FpSpread Owner;
        internal int ActiveRow, ActiveColumn;

        public SheetView()
        {
            ColumnCount = 5;
            HeaderRows.Add(new CellData[0]);
            fit(HeaderRows);
        }

        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Reset does nothing in this stub, whereas the library's Reset returns the sheet to its
        /// default state.
        /// </summary>
        public void Reset() { }
        public string SheetName { get; set; }
        public bool Protect { get; set; } = true;
        public PrintInfo PrintInfo { get; } = new PrintInfo();
        public int FrozenColumnCount { get; set; }
        public HeaderAutoText ColumnHeaderAutoText { get; set; }
        public GridLine HorizontalGridLine { get; set; }
        public GridLine VerticalGridLine { get; set; }

        internal void Changed()
        {
            if (Owner != null)
            {
                Owner.SheetChanged();
            }
        }

        private void fit(List<CellData[]> rows)
        {
            for (int r = 0; r < rows.Count; r++)
            {
                if (rows[r].Length != _columnCount)
                {
                    CellData[] cells = new CellData[_columnCount];
                    for (int c = 0; c < _columnCount; c++)
                    {
                        cells[c] = c < rows[r].Length ? rows[r][c] : new CellData();
                    }
                    rows[r] = cells;
                }
            }
        }

        public int RowCount
        {
            get { return _rows.Count; }
            set
            {
                while (_rows.Count > Math.Max(0, value)) _rows.RemoveAt(_rows.Count - 1);
                while (_rows.Count < value) _rows.Add(new CellData[0]);
                fit(_rows);
                Changed();
            }
        }

        public int ColumnCount
        {
            get { return _columnCount; }
            set
            {
                _columnCount = value;
                while (_columns.Count < value) _columns.Add(new Column(this, _columns.Count));
                fit(_rows);
                fit(HeaderRows);
                Changed();
            }
        }

        internal Column ColumnAt(int index)
        {
            return _columns[index];
        }

        /// <summary>The cell's data, or null outside the sheet (reads give nothing, writes are ignored).</summary>
        internal CellData Data(List<CellData[]> rows, int row, int column)
        {
            if (row < 0 || row >= rows.Count || column < 0 || column >= _columnCount)
            {
                return null;
            }
            return rows[row][column];
        }

        internal CellData Data(int row, int column)
        {
            return Data(_rows, row, column);
        }

        public CellList Cells { get { return new CellList(this, _rows); } }
        public ColumnList Columns { get { return new ColumnList(this); } }
        public RowList Rows { get { return new RowList(this); } }
        public ColumnHeader ColumnHeader { get { return new ColumnHeader(this); } }

        public BaseCellType GetCellType(int row, int column)
        {
            CellData cell = Data(row, column);
            if (cell != null && cell.CellType != null)
            {
                return cell.CellType;
            }
            return column >= 0 && column < _columnCount ? _columns[column].CellType : null;
        }

        internal bool IsLocked(int row, int column)
        {
            CellData cell = Data(row, column);
            if (cell != null && cell.Locked.HasValue)
            {
                return cell.Locked.Value;
            }
            return column >= 0 && column < _columnCount && _columns[column].Locked;
        }

        public object GetValue(int row, int column)
        {
            CellData cell = Data(row, column);
            return cell == null ? null : cell.Value;
        }

        public void SetValue(int row, int column, object value)
        {
            CellData cell = Data(row, column);
            if (cell == null)
            {
                return;
            }
            BaseCellType type = GetCellType(row, column);
            ComboBoxCellType combo = type as ComboBoxCellType;
            if (combo != null && value != null)
            {
                int index = combo.IndexOfValue(value);
                value = index < 0 ? value : combo.ValueAt(index);
            }
            else if (value is string && (type is NumberCellType || type is DateTimeCellType))
            {
                value = type.Parse((string)value);
            }
            cell.Value = value;
            Changed();
        }

        public string GetText(int row, int column)
        {
            CellData cell = Data(row, column);
            if (cell == null)
            {
                return string.Empty;
            }
            BaseCellType type = GetCellType(row, column);
            return type == null ? Convert.ToString(cell.Value) : type.Format(cell.Value);
        }

        /// <summary>Sets the value the text stands for; in a plain cell whole numbers are kept as numbers.</summary>
        public void SetText(int row, int column, string text)
        {
            CellData cell = Data(row, column);
            if (cell == null)
            {
                return;
            }
            BaseCellType type = GetCellType(row, column);
            int number;
            if (type == null)
            {
                cell.Value = int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? (object)number : text;
            }
            else
            {
                cell.Value = type.Parse(text);
            }
            Changed();
        }

        public object GetTag(int row, int column)
        {
            CellData cell = Data(row, column);
            return cell == null ? null : cell.Tag;
        }

        public void SetTag(int row, int column, object tag)
        {
            CellData cell = Data(row, column);
            if (cell != null)
            {
                cell.Tag = tag;
            }
        }

        /// <summary>
        /// The dataOnly argument is ignored and only values are cleared, whereas the library also
        /// clears formatting when dataOnly is false.
        /// </summary>
        public void ClearRange(int row, int column, int rowCount, int columnCount, bool dataOnly)
        {
            for (int r = row; r < row + rowCount; r++)
            {
                for (int c = column; c < column + columnCount; c++)
                {
                    CellData cell = Data(r, c);
                    if (cell != null)
                    {
                        cell.Value = null;
                    }
                }
            }
            Changed();
        }

        public Cell ActiveCell { get { return Cells[ActiveRow, ActiveColumn]; } }
        public int ActiveRowIndex { get { return ActiveRow; } }
        public int ActiveColumnIndex { get { return ActiveColumn; } }

        public void SetActiveCell(int row, int column)
        {
            SetActiveCell(row, column, true);
        }

        /// <summary>
        /// The clearSelection argument is ignored here, whereas in the library it decides whether
        /// the current selection is cleared when the active cell moves.
        /// </summary>
        public void SetActiveCell(int row, int column, bool clearSelection)
        {
            if (Owner != null)
            {
                Owner.MoveActiveCell(row, column);
            }
            else
            {
                ActiveRow = row;
                ActiveColumn = column;
            }
        }

        /// <summary>The first row in the range whose text in a column of the range is exactly the text.</summary>
        internal bool Search(string text, int row1, int column1, int row2, int column2, ref int foundRow, ref int foundColumn)
        {
            for (int r = row1; r <= row2; r++)
            {
                for (int c = column1; c <= column2; c++)
                {
                    if (Data(r, c) != null && GetText(r, c) == text)
                    {
                        foundRow = r;
                        foundColumn = c;
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
