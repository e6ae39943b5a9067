// Stand-in for the Excel library (namespace C1.C1Excel) that the program reads and writes .xls
// workbooks with. That library is not served by any registry here; this file holds only the
// members the program calls, written from its callers, and hands the real work on to NPOI (HSSF).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace C1.C1Excel
{
    public enum XLLineStyleEnum { None, Thin }

    public enum XLAlignVertEnum { Undefined, Top, Center, Bottom }

    /// <summary>A workbook: a new one already holds one sheet.</summary>
    public class C1XLBook : IDisposable
    {
        internal HSSFWorkbook Workbook;
        internal Dictionary<ICell, XLStyle> CellStyles;
        internal HashSet<ICell> NewCells;
        internal Dictionary<short, XLStyle> LoadedStyles;
        internal Dictionary<IRow, XLStyle> RowStyles;

        public C1XLBook()
        {
            reset(new HSSFWorkbook());
            Workbook.CreateSheet("Sheet1");
        }

        private void reset(HSSFWorkbook workbook)
        {
            Workbook = workbook;
            CellStyles = new Dictionary<ICell, XLStyle>(RefComparer<ICell>.Instance);
            NewCells = new HashSet<ICell>(RefComparer<ICell>.Instance);
            LoadedStyles = new Dictionary<short, XLStyle>();
            RowStyles = new Dictionary<IRow, XLStyle>(RefComparer<IRow>.Instance);
        }

        public XLSheetCollection Sheets { get { return new XLSheetCollection(this); } }

        public Font DefaultFont
        {
            get
            {
                IFont font = Workbook.GetFontAt(0);
                return new Font(font.FontName, (float)font.FontHeightInPoints);
            }
        }

        public static int PixelsToTwips(double pixels)
        {
            // Uses a fixed 15 twips per pixel, so 20 pixels give 300. The library's conversion
            // follows the screen resolution instead.
            return (int)Math.Round(pixels * 15);
        }

        /// <summary>Loads an .xls file; the file is closed again at once, so the same path can be saved.</summary>
        public void Load(string fileName, bool fillSheets)
        {
            // The fillSheets argument is ignored and all sheet contents are always read; in the
            // library, false loads only the sheet names.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                reset(new HSSFWorkbook(fs));
            }
        }

        public void Save(string fileName)
        {
            applyStyles();
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Workbook.Write(fs);
            }
        }

        public void Dispose()
        {
            Workbook.Close();
        }

        /// <summary>Turns the program's style objects into file styles, one file style per distinct look.</summary>
        private void applyStyles()
        {
            Dictionary<string, ICellStyle> made = new Dictionary<string, ICellStyle>();
            foreach (KeyValuePair<short, XLStyle> pair in LoadedStyles)
            {
                if (pair.Value.Changed)
                {
                    pair.Value.ApplyTo(Workbook, Workbook.GetCellStyleAt(pair.Key));
                }
            }
            foreach (KeyValuePair<ICell, XLStyle> pair in CellStyles)
            {
                pair.Key.CellStyle = make(made, pair.Value, pair.Key.CellStyle);
            }
            foreach (KeyValuePair<IRow, XLStyle> pair in RowStyles)
            {
                if (pair.Value.Changed)
                {
                    pair.Key.RowStyle = make(made, pair.Value, null);
                }
            }
        }

        private ICellStyle make(Dictionary<string, ICellStyle> made, XLStyle style, ICellStyle current)
        {
            ICellStyle source = style.Source != null ? style.Source : current;
            string key = style.Signature() + "|" + (source == null ? -1 : source.Index);
            ICellStyle result;
            if (!made.TryGetValue(key, out result))
            {
                result = Workbook.CreateCellStyle();
                if (source != null)
                {
                    result.CloneStyleFrom(source);
                }
                style.ApplyTo(Workbook, result);
                made[key] = result;
            }
            return result;
        }

        internal XLStyle GetLoadedStyle(ICellStyle cellStyle)
        {
            XLStyle style;
            if (!LoadedStyles.TryGetValue(cellStyle.Index, out style))
            {
                style = new XLStyle(this) { Source = cellStyle };
                LoadedStyles[cellStyle.Index] = style;
            }
            return style;
        }

        internal short ColorIndex(Color color)
        {
            string[] names = { "White", "Black", "Yellow", "Lime", "LightCyan", "LightGoldenrodYellow", "LightPink", "PaleGreen" };
            short[] indexes = { 9, 8, 13, 11, 41, 43, 45, 42 };
            int pos = Array.IndexOf(names, color.Name);
            if (pos >= 0)
            {
                return indexes[pos];
            }
            return Workbook.GetCustomPalette().FindSimilarColor(color.R, color.G, color.B).Indexed;
        }
    }

    internal class RefComparer<T> : IEqualityComparer<T> where T : class
    {
        public static readonly RefComparer<T> Instance = new RefComparer<T>();
        public bool Equals(T x, T y) { return ReferenceEquals(x, y); }
        public int GetHashCode(T obj) { return RuntimeHelpers.GetHashCode(obj); }
    }

    public class XLSheetCollection : IEnumerable<XLSheet>
    {
        private readonly C1XLBook _book;

        internal XLSheetCollection(C1XLBook book) { _book = book; }

        public int Count { get { return _book.Workbook.NumberOfSheets; } }

        public XLSheet this[int index] { get { return new XLSheet(_book, _book.Workbook.GetSheetAt(index)); } }

        /// <summary>Adds a sheet; the name is made legal for the file format (length, characters, no repeats).</summary>
        public XLSheet Add(string name)
        {
            return new XLSheet(_book, _book.Workbook.CreateSheet(XLSheet.LegalName(_book, name, -1)));
        }

        public IEnumerator<XLSheet> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XLSheet
    {
        private readonly C1XLBook _book;
        internal readonly ISheet Sheet;

        internal XLSheet(C1XLBook book, ISheet sheet)
        {
            _book = book;
            Sheet = sheet;
        }

        public C1XLBook Book { get { return _book; } }

        public string Name
        {
            get { return Sheet.SheetName; }
            set
            {
                int index = _book.Workbook.GetSheetIndex(Sheet);
                _book.Workbook.SetSheetName(index, LegalName(_book, value, index));
            }
        }

        internal static string LegalName(C1XLBook book, string name, int ownIndex)
        {
            string legal = new string((name ?? "").Select(c => "/\\?*[]:".IndexOf(c) >= 0 ? '_' : c).ToArray()).Trim('\'');
            if (legal.Length == 0)
            {
                legal = "Sheet";
            }
            legal = legal.Length > 31 ? legal.Substring(0, 31) : legal;
            string candidate = legal;
            for (int n = 2; ; n++)
            {
                int found = book.Workbook.GetSheetIndex(candidate);
                if (found < 0 || found == ownIndex)
                {
                    return candidate;
                }
                string suffix = "(" + n + ")";
                candidate = (legal.Length + suffix.Length > 31 ? legal.Substring(0, 31 - suffix.Length) : legal) + suffix;
            }
        }

        /// <summary>The cell, or null when the row or cell does not exist; creates nothing.</summary>
        public XLCell GetCell(int row, int col)
        {
            IRow r = Sheet.GetRow(row);
            ICell c = r == null ? null : r.GetCell(col);
            return c == null ? null : new XLCell(_book, c);
        }

        /// <summary>The cell, created with its row when missing.</summary>
        public XLCell this[int row, int col]
        {
            get
            {
                IRow r = Sheet.GetRow(row) ?? Sheet.CreateRow(row);
                ICell c = r.GetCell(col);
                if (c == null)
                {
                    c = r.CreateCell(col);
                    _book.NewCells.Add(c);
                }
                return new XLCell(_book, c);
            }
        }

        public XLRowCollection Rows { get { return new XLRowCollection(this); } }

        public XLColumnCollection Columns { get { return new XLColumnCollection(this); } }

        public bool ShowGridLines
        {
            get { return Sheet.DisplayGridlines; }
            set { Sheet.DisplayGridlines = value; }
        }

        public XLPrintSettings PrintSettings { get { return new XLPrintSettings(Sheet); } }
    }

    public class XLRowCollection
    {
        private readonly XLSheet _sheet;

        internal XLRowCollection(XLSheet sheet) { _sheet = sheet; }

        /// <summary>Last row index + 1, 0 for an empty sheet.</summary>
        public int Count
        {
            get { return _sheet.Sheet.PhysicalNumberOfRows == 0 ? 0 : _sheet.Sheet.LastRowNum + 1; }
        }

        public XLRow this[int index]
        {
            get { return new XLRow(_sheet, _sheet.Sheet.GetRow(index) ?? _sheet.Sheet.CreateRow(index)); }
        }
    }

    public class XLRow
    {
        private readonly XLSheet _sheet;
        private readonly IRow _row;

        internal XLRow(XLSheet sheet, IRow row)
        {
            _sheet = sheet;
            _row = row;
        }

        public XLStyle Style
        {
            get
            {
                XLStyle style;
                if (!_sheet.Book.RowStyles.TryGetValue(_row, out style))
                {
                    style = new XLStyle(_sheet.Book);
                    _sheet.Book.RowStyles[_row] = style;
                }
                return style;
            }
        }
    }

    public class XLColumnCollection
    {
        private readonly XLSheet _sheet;

        internal XLColumnCollection(XLSheet sheet) { _sheet = sheet; }

        public int Count
        {
            get
            {
                int count = 0;
                for (int r = _sheet.Sheet.FirstRowNum; r <= _sheet.Sheet.LastRowNum; r++)
                {
                    IRow row = _sheet.Sheet.GetRow(r);
                    if (row != null)
                    {
                        count = Math.Max(count, (int)row.LastCellNum);
                    }
                }
                return count;
            }
        }

        public XLColumn this[int index] { get { return new XLColumn(_sheet.Sheet, index); } }

        /// <summary>Removes the column's cells from every row.</summary>
        public void RemoveAt(int index)
        {
            // Clears this column's cells and resets its width and hidden flag, but moves no later
            // column left; in the library, removing a column shifts the columns after it over by
            // one.
            for (int r = _sheet.Sheet.FirstRowNum; r <= _sheet.Sheet.LastRowNum; r++)
            {
                IRow row = _sheet.Sheet.GetRow(r);
                ICell cell = row == null ? null : row.GetCell(index);
                if (cell != null)
                {
                    _sheet.Book.CellStyles.Remove(cell);
                    row.RemoveCell(cell);
                }
            }
            _sheet.Sheet.SetColumnHidden(index, false);
            _sheet.Sheet.SetColumnWidth(index, _sheet.Sheet.DefaultColumnWidth * 256);
        }
    }

    public class XLColumn
    {
        private readonly ISheet _sheet;
        private readonly int _index;

        internal XLColumn(ISheet sheet, int index)
        {
            _sheet = sheet;
            _index = index;
        }

        /// <summary>Width in twips.</summary>
        public int Width
        {
            get { return (int)Math.Round(_sheet.GetColumnWidth(_index) / 256.0 * 7 * 15); }
            set { _sheet.SetColumnWidth(_index, (int)Math.Round(value / 15.0 * 256 / 7)); }
        }
    }

    public class XLCell
    {
        private readonly C1XLBook _book;
        private readonly ICell _cell;

        internal XLCell(C1XLBook book, ICell cell)
        {
            _book = book;
            _cell = cell;
        }

        /// <summary>string, double, bool, DateTime for a date/time-formatted number, or null when blank.</summary>
        public object Value
        {
            get
            {
                CellType type = _cell.CellType == CellType.Formula ? _cell.CachedFormulaResultType : _cell.CellType;
                switch (type)
                {
                    case CellType.String:
                        return _cell.StringCellValue;
                    case CellType.Numeric:
                        if (DateUtil.IsCellDateFormatted(_cell))
                        {
                            return _cell.DateCellValue;
                        }
                        return _cell.NumericCellValue;
                    case CellType.Boolean:
                        return _cell.BooleanCellValue;
                    default:
                        return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _cell.SetBlank();
                }
                else if (value is string)
                {
                    _cell.SetCellValue((string)value);
                }
                else if (value is bool)
                {
                    _cell.SetCellValue((bool)value);
                }
                else if (value is DateTime)
                {
                    _cell.SetCellValue((DateTime)value);
                }
                else if (value is IConvertible && value.GetType().IsPrimitive || value is decimal)
                {
                    _cell.SetCellValue(Convert.ToDouble(value));
                }
                else
                {
                    _cell.SetCellValue(value.ToString());
                }
            }
        }

        /// <summary>The value as text in the current culture.</summary>
        public string Text
        {
            get
            {
                object value = Value;
                return value == null ? string.Empty : Convert.ToString(value);
            }
        }

        /// <summary>Null for a cell the program made and has not styled; a shared style per file style otherwise.</summary>
        public XLStyle Style
        {
            get
            {
                XLStyle style;
                if (_book.CellStyles.TryGetValue(_cell, out style))
                {
                    return style;
                }
                if (_book.NewCells.Contains(_cell))
                {
                    return null;
                }
                return _book.GetLoadedStyle(_cell.CellStyle);
            }
            set
            {
                if (value == null)
                {
                    _book.CellStyles.Remove(_cell);
                }
                else
                {
                    _book.CellStyles[_cell] = value;
                }
            }
        }

        public void SetValue(object value, XLStyle style)
        {
            Value = value;
            Style = style;
        }
    }

    /// <summary>A style object; shared by every cell it is given to and turned into a file style at Save.</summary>
    public class XLStyle
    {
        private readonly C1XLBook _book;
        internal ICellStyle Source;
        internal bool Changed;
        private XLLineStyleEnum? _left, _top, _right, _bottom;
        private Color? _backColor;
        private bool? _wordWrap;
        private XLAlignVertEnum? _alignVert;
        private Font _font;

        public XLStyle(C1XLBook book) { _book = book; }

        /// <summary>The number format of a loaded cell; "" when it has none.</summary>
        public string Format
        {
            get
            {
                string format = Source == null ? string.Empty : Source.GetDataFormatString();
                return format == null || format == "General" ? string.Empty : format;
            }
        }

        public XLLineStyleEnum BorderLeft { get { return _left ?? XLLineStyleEnum.None; } set { _left = value; Changed = true; } }
        public XLLineStyleEnum BorderTop { get { return _top ?? XLLineStyleEnum.None; } set { _top = value; Changed = true; } }
        public XLLineStyleEnum BorderRight { get { return _right ?? XLLineStyleEnum.None; } set { _right = value; Changed = true; } }
        public XLLineStyleEnum BorderBottom { get { return _bottom ?? XLLineStyleEnum.None; } set { _bottom = value; Changed = true; } }

        public void SetBorderStyle(XLLineStyleEnum style)
        {
            BorderLeft = BorderTop = BorderRight = BorderBottom = style;
        }

        public Color BackColor { get { return _backColor ?? Color.Empty; } set { _backColor = value; Changed = true; } }
        public bool WordWrap { get { return _wordWrap ?? false; } set { _wordWrap = value; Changed = true; } }
        public XLAlignVertEnum AlignVert { get { return _alignVert ?? XLAlignVertEnum.Undefined; } set { _alignVert = value; Changed = true; } }
        public Font Font { get { return _font; } set { _font = value; Changed = true; } }

        public XLStyle Clone()
        {
            return (XLStyle)MemberwiseClone();
        }

        internal string Signature()
        {
            return string.Join(",", _left, _top, _right, _bottom, _backColor, _wordWrap, _alignVert,
                _font == null ? "" : _font.Name + _font.SizeInPoints + _font.Bold);
        }

        private static BorderStyle border(XLLineStyleEnum style)
        {
            return style == XLLineStyleEnum.Thin ? BorderStyle.Thin : BorderStyle.None;
        }

        internal void ApplyTo(HSSFWorkbook workbook, ICellStyle target)
        {
            if (_left.HasValue) target.BorderLeft = border(_left.Value);
            if (_top.HasValue) target.BorderTop = border(_top.Value);
            if (_right.HasValue) target.BorderRight = border(_right.Value);
            if (_bottom.HasValue) target.BorderBottom = border(_bottom.Value);
            if (_backColor.HasValue)
            {
                target.FillForegroundColor = _book.ColorIndex(_backColor.Value);
                target.FillPattern = FillPattern.SolidForeground;
            }
            if (_wordWrap.HasValue) target.WrapText = _wordWrap.Value;
            if (_alignVert.HasValue)
            {
                target.VerticalAlignment = _alignVert.Value == XLAlignVertEnum.Top ? VerticalAlignment.Top
                    : _alignVert.Value == XLAlignVertEnum.Bottom ? VerticalAlignment.Bottom : VerticalAlignment.Center;
            }
            if (_font != null)
            {
                IFont font = workbook.CreateFont();
                font.FontName = _font.Name;
                font.FontHeightInPoints = _font.SizeInPoints;
                font.IsBold = _font.Bold;
                target.SetFont(font);
            }
        }
    }

    /// <summary>A rectangle of cells that the program loops over.</summary>
    public class XLCellRange
    {
        public XLCellRange(XLSheet sheet, int rowFrom, int rowTo, int colFrom, int colTo)
        {
            RowFrom = rowFrom;
            RowTo = rowTo;
            ColumnFrom = colFrom;
            ColumnTo = colTo;
        }

        public int RowFrom { get; set; }
        public int RowTo { get; set; }
        public int ColumnFrom { get; set; }
        public int ColumnTo { get; set; }
    }

    public class XLPrintSettings
    {
        private readonly ISheet _sheet;

        internal XLPrintSettings(ISheet sheet) { _sheet = sheet; }

        public int FitPagesAcross
        {
            get { return _sheet.PrintSetup.FitWidth; }
            set { _sheet.FitToPage = true; _sheet.PrintSetup.FitWidth = (short)value; }
        }

        public int FitPagesDown
        {
            get { return _sheet.PrintSetup.FitHeight; }
            set { _sheet.FitToPage = true; _sheet.PrintSetup.FitHeight = (short)value; }
        }

        public double MarginLeft { get { return _sheet.GetMargin(MarginType.LeftMargin); } set { _sheet.SetMargin(MarginType.LeftMargin, value); } }
        public double MarginRight { get { return _sheet.GetMargin(MarginType.RightMargin); } set { _sheet.SetMargin(MarginType.RightMargin, value); } }
        public double MarginTop { get { return _sheet.GetMargin(MarginType.TopMargin); } set { _sheet.SetMargin(MarginType.TopMargin, value); } }
        public double MarginBottom { get { return _sheet.GetMargin(MarginType.BottomMargin); } set { _sheet.SetMargin(MarginType.BottomMargin, value); } }

        public bool PrintHeaders
        {
            get { return _sheet.IsPrintRowAndColumnHeadings; }
            set { _sheet.IsPrintRowAndColumnHeadings = value; }
        }

        /// <summary>The paper size; the file format's numbering follows System.Drawing.Printing.PaperKind.</summary>
        public System.Drawing.Printing.PaperKind PaperKind
        {
            get { return (System.Drawing.Printing.PaperKind)_sheet.PrintSetup.PaperSize; }
            set { _sheet.PrintSetup.PaperSize = (short)value; }
        }
    }
}
