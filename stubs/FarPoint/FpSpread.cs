// Stand-in for the grid control (FarPoint.Win.Spread.FpSpread), which no registry here serves: a
// plain Windows Forms control that paints the sheet of SpreadModel.cs and edits its cells with
// ordinary editors (list, text, number, date), raising the events the program handles in the order
// it expects. Only the members the program calls, written from its callers; the Excel export is
// handed on to NPOI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using FarPoint.Win.Spread.CellType;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace FarPoint.Win.Spread
{
    public class FpSpread : Control, ISupportInitialize
    {
        /// <summary>
        /// Every row has this one fixed height in this stub. In Spread, each row carries its own
        /// height.
        /// </summary>
        private const int ROW_HEIGHT = 20;
        private readonly Dictionary<InputMapMode, InputMap> _inputMaps = new Dictionary<InputMapMode, InputMap>();
        private readonly VScrollBar _vScroll = new VScrollBar();
        private readonly HScrollBar _hScroll = new HScrollBar();
        private bool _editChanged;
        private bool _ending;
        private int _resizeColumn = -1;

        public FpSpread()
        {
            Sheets = new SheetCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            _vScroll.Dock = DockStyle.Right;
            _hScroll.Dock = DockStyle.Bottom;
            _vScroll.Scroll += (s, e) => Invalidate();
            _hScroll.Scroll += (s, e) => Invalidate();
            Controls.Add(_vScroll);
            Controls.Add(_hScroll);
            _inputMaps[InputMapMode.WhenFocused] = new InputMap();
            _inputMaps[InputMapMode.WhenAncestorOfFocused] = new InputMap();
        }

        public void BeginInit() { }
        public void EndInit() { }

        public SheetCollection Sheets { get; private set; }
        /// <summary>
        /// This stub always gives the first sheet and has no setter. In Spread, ActiveSheet can be
        /// set, and it follows the active sheet index.
        /// </summary>
        public SheetView ActiveSheet { get { return Sheets.Count > 0 ? Sheets[0] : null; } }
        public bool EditModeReplace { get; set; }
        /// <summary>
        /// This property and SelectionBlockOptions are only stored in this stub and never read.
        /// Both scroll bars are always shown, and selection is not shaped by them. In Spread, these
        /// properties decide when the scroll bars appear and what a selection block may cover.
        /// </summary>
        public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
        public SelectionBlockOptions SelectionBlockOptions { get; set; }
        public Control EditingControl { get; private set; }

        public event ColumnWidthChangedEventHandler ColumnWidthChanged;
        public event EditorNotifyEventHandler ButtonClicked;
        public event EditorNotifyEventHandler ComboSelChange;
        public event EditorNotifyEventHandler EditorFocused;
        public event EditorNotifyEventHandler ComboDropDown;
        public event EventHandler EditModeOn;
        public event EventHandler EditModeOff;
        public event EnterCellEventHandler EnterCell;
        public event EditModeStartingEventHandler EditModeStarting;

        public InputMap GetInputMap(InputMapMode mode)
        {
            return _inputMaps[mode];
        }

        public bool EditMode
        {
            get { return EditingControl != null; }
            set
            {
                if (value)
                {
                    StartEditing(false);
                }
                else
                {
                    StopCellEditing();
                }
            }
        }

        public bool StopCellEditing()
        {
            return endEditing(true);
        }

        /// <summary>
        /// This stub ignores the four bool options and leaves the match to SheetView.Search. In
        /// Spread, those arguments change how the text is matched.
        /// </summary>
        public void Search(int sheetIndex, string text, bool a, bool b, bool c, bool d, int row1, int column1, int row2, int column2, ref int foundRow, ref int foundColumn)
        {
            Sheets[sheetIndex].Search(text, row1, column1, row2, column2, ref foundRow, ref foundColumn);
        }

        /// <summary>
        /// This stub ignores the horizontal position and scrolls only vertically. Any position
        /// other than Top scrolls just enough to bring the row into view. In Spread, ShowActiveCell
        /// also scrolls the active column into view as the horizontal argument asks.
        /// </summary>
        public void ShowActiveCell(VerticalPosition vertical, HorizontalPosition horizontal)
        {
            SheetView sheet = ActiveSheet;
            int top = sheet.ActiveRow * ROW_HEIGHT;
            int height = ClientSize.Height - _hScroll.Height - headerHeight;
            if (vertical == VerticalPosition.Top || top < _vScroll.Value || top + ROW_HEIGHT > _vScroll.Value + height)
            {
                _vScroll.Value = Math.Max(_vScroll.Minimum, Math.Min(top, Math.Max(0, _vScroll.Maximum)));
            }
            Invalidate();
        }

        /// <summary>Writes the sheet as an .xls: the column header texts in row 0, each column at its own index.</summary>
        public bool SaveExcel(string fileName, FarPoint.Excel.ExcelSaveFlags flags)
        {
            // This stub ignores the flags and writes only the active sheet. Every cell goes out as
            // its display text, with no number types, styles or spans. In Spread, SaveExcel
            // honours the save flags and writes the workbook's sheets.
            SheetView sheet = ActiveSheet;
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet xlSheet = workbook.CreateSheet(string.IsNullOrEmpty(sheet.SheetName) ? "Sheet1" : sheet.SheetName);
            IRow header = xlSheet.CreateRow(0);
            for (int c = 0; c < sheet.ColumnCount; c++)
            {
                header.CreateCell(c).SetCellValue(sheet.ColumnHeader.Cells[0, c].Text);
                xlSheet.SetColumnWidth(c, (int)(sheet.Columns[c].Width / 7 * 256));
            }
            for (int r = 0; r < sheet.RowCount; r++)
            {
                IRow row = xlSheet.CreateRow(r + 1);
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    row.CreateCell(c).SetCellValue(sheet.GetText(r, c));
                }
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
            return true;
        }

        internal void SheetChanged()
        {
            updateScrollBars();
            Invalidate();
        }

        #region layout

        private int headerHeight
        {
            get { return ActiveSheet == null ? 0 : (int)ActiveSheet.HeaderHeight; }
        }

        private List<int> visibleColumns()
        {
            List<int> columns = new List<int>();
            for (int c = 0; c < ActiveSheet.ColumnCount; c++)
            {
                if (ActiveSheet.Columns[c].Visible)
                {
                    columns.Add(c);
                }
            }
            return columns;
        }

        private int columnLeft(int column)
        {
            int x = -_hScroll.Value;
            foreach (int c in visibleColumns())
            {
                if (c == column)
                {
                    return x;
                }
                x += (int)ActiveSheet.Columns[c].Width;
            }
            return x;
        }

        private int spanWidth(int column, int span)
        {
            int width = 0;
            for (int c = column; c < column + span && c < ActiveSheet.ColumnCount; c++)
            {
                if (ActiveSheet.Columns[c].Visible)
                {
                    width += (int)ActiveSheet.Columns[c].Width;
                }
            }
            return width;
        }

        private Rectangle cellBounds(int row, int column)
        {
            CellData data = ActiveSheet.Data(row, column);
            int spanColumns = data == null ? 1 : data.ColumnSpan;
            int spanRows = data == null ? 1 : data.RowSpan;
            return new Rectangle(columnLeft(column), headerHeight + row * ROW_HEIGHT - _vScroll.Value, spanWidth(column, spanColumns), ROW_HEIGHT * spanRows);
        }

        private bool hitTest(Point point, out int row, out int column)
        {
            row = column = -1;
            if (ActiveSheet == null || point.Y < headerHeight)
            {
                return false;
            }
            row = (point.Y - headerHeight + _vScroll.Value) / ROW_HEIGHT;
            int x = -_hScroll.Value;
            foreach (int c in visibleColumns())
            {
                int width = (int)ActiveSheet.Columns[c].Width;
                if (point.X >= x && point.X < x + width)
                {
                    column = c;
                }
                x += width;
            }
            return row < ActiveSheet.RowCount && column >= 0;
        }

        private void updateScrollBars()
        {
            if (ActiveSheet == null)
            {
                return;
            }
            int height = ActiveSheet.RowCount * ROW_HEIGHT;
            int visibleHeight = Math.Max(1, ClientSize.Height - headerHeight - _hScroll.Height);
            _vScroll.Maximum = Math.Max(0, height);
            _vScroll.LargeChange = visibleHeight;
            _vScroll.SmallChange = ROW_HEIGHT;
            _vScroll.Value = Math.Min(_vScroll.Value, Math.Max(0, height - visibleHeight));
            int width = spanWidth(0, ActiveSheet.ColumnCount);
            int visibleWidth = Math.Max(1, ClientSize.Width - _vScroll.Width);
            _hScroll.Maximum = Math.Max(0, width);
            _hScroll.LargeChange = visibleWidth;
            _hScroll.Value = Math.Min(_hScroll.Value, Math.Max(0, width - visibleWidth));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            updateScrollBars();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int value = _vScroll.Value - Math.Sign(e.Delta) * ROW_HEIGHT * 3;
            _vScroll.Value = Math.Max(0, Math.Min(value, Math.Max(0, _vScroll.Maximum - _vScroll.LargeChange + 1)));
            endEditing(true);
            Invalidate();
        }

        #endregion

        #region painting

        /// <summary>
        /// This stub draws no row header and no selection highlight, only a frame around the active
        /// cell while the control has focus. In Spread, a row header is shown by default and
        /// selected blocks are highlighted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SheetView sheet = ActiveSheet;
            if (sheet == null)
            {
                return;
            }
            Graphics g = e.Graphics;
            List<int> columns = visibleColumns();
            bool[,] covered = new bool[sheet.RowCount, sheet.ColumnCount];
            for (int r = 0; r < sheet.RowCount; r++)
            {
                foreach (int c in columns)
                {
                    if (covered[r, c])
                    {
                        continue;
                    }
                    CellData data = sheet.Data(r, c);
                    for (int rr = r; rr < r + data.RowSpan && rr < sheet.RowCount; rr++)
                    {
                        for (int cc = c; cc < c + data.ColumnSpan && cc < sheet.ColumnCount; cc++)
                        {
                            covered[rr, cc] = rr != r || cc != c;
                        }
                    }
                    Rectangle bounds = cellBounds(r, c);
                    if (bounds.Bottom < headerHeight || bounds.Top > ClientSize.Height)
                    {
                        continue;
                    }
                    paintCell(g, sheet, r, c, data, bounds);
                }
            }
            paintHeader(g, sheet, columns);
        }

        private void paintCell(Graphics g, SheetView sheet, int row, int column, CellData data, Rectangle bounds)
        {
            Color back = data.BackColor.IsEmpty ? Color.White : data.BackColor;
            using (Brush brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, bounds);
            }
            BaseCellType type = sheet.GetCellType(row, column);
            if (type is ButtonCellType)
            {
                Rectangle button = Rectangle.Inflate(bounds, -1, -1);
                ButtonRenderer.DrawButton(g, button, ((ButtonCellType)type).Text, Font, false, PushButtonState.Normal);
            }
            else
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                if (data.HorizontalAlignment == CellHorizontalAlignment.Right)
                {
                    flags |= TextFormatFlags.Right;
                }
                Rectangle textBounds = Rectangle.Inflate(bounds, -3, 0);
                if (type is ComboBoxCellType && !sheet.IsLocked(row, column))
                {
                    textBounds.Width -= 14;
                    Point[] arrow = { new Point(bounds.Right - 12, bounds.Top + 8), new Point(bounds.Right - 4, bounds.Top + 8), new Point(bounds.Right - 8, bounds.Top + 12) };
                    g.FillPolygon(Brushes.Gray, arrow);
                }
                TextRenderer.DrawText(g, sheet.GetText(row, column), Font, textBounds, data.ForeColor, flags);
            }
            LineBorder border = data.Border;
            if (border != null)
            {
                using (Pen pen = new Pen(border.Color, border.Thickness))
                {
                    if (border.Left) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom - 1);
                    if (border.Top) g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right - 1, bounds.Top);
                    if (border.Right) g.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                    if (border.Bottom) g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                }
            }
            if (ContainsFocus && row == sheet.ActiveRow && column == sheet.ActiveColumn)
            {
                using (Pen pen = new Pen(SystemColors.Highlight, 2))
                {
                    g.DrawRectangle(pen, Rectangle.Inflate(bounds, -1, -1));
                }
            }
        }

        private void paintHeader(Graphics g, SheetView sheet, List<int> columns)
        {
            Rectangle headerBounds = new Rectangle(0, 0, ClientSize.Width, headerHeight);
            g.FillRectangle(SystemBrushes.Control, headerBounds);
            int skip = 0;
            foreach (int c in columns)
            {
                if (skip > 0 && c < skip)
                {
                    continue;
                }
                CellData data = sheet.Data(sheet.HeaderRows, 0, c);
                Rectangle bounds = new Rectangle(columnLeft(c), 0, spanWidth(c, data.ColumnSpan), headerHeight);
                skip = c + data.ColumnSpan;
                g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                TextRenderer.DrawText(g, data.Text ?? string.Empty, Font, bounds, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion

        #region mouse and keys

        private int resizeEdge(Point point)
        {
            if (ActiveSheet == null || point.Y >= headerHeight)
            {
                return -1;
            }
            foreach (int c in visibleColumns())
            {
                int right = columnLeft(c) + (int)ActiveSheet.Columns[c].Width;
                if (Math.Abs(point.X - right) <= 3)
                {
                    return c;
                }
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            _resizeColumn = resizeEdge(e.Location);
            int row, column;
            if (_resizeColumn >= 0 || !hitTest(e.Location, out row, out column))
            {
                return;
            }
            if (!ActiveSheet.Columns[column].CanFocus)
            {
                return;
            }
            MoveActiveCell(row, column);
            if (ActiveSheet.GetCellType(row, column) is ButtonCellType)
            {
                if (ButtonClicked != null)
                {
                    ButtonClicked(this, new EditorNotifyEventArgs(null, row, column));
                }
                return;
            }
            StartEditing(ActiveSheet.GetCellType(row, column) is ComboBoxCellType);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_resizeColumn >= 0 && e.Button == MouseButtons.Left)
            {
                ActiveSheet.Columns[_resizeColumn].Width = Math.Max(5, e.X - columnLeft(_resizeColumn));
            }
            Cursor = _resizeColumn >= 0 || resizeEdge(e.Location) >= 0 ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_resizeColumn >= 0)
            {
                _resizeColumn = -1;
                if (ColumnWidthChanged != null)
                {
                    ColumnWidthChanged(this, new ColumnWidthChangedEventArgs());
                }
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ActiveSheet == null)
            {
                return;
            }
            SpreadActions? action = _inputMaps[InputMapMode.WhenFocused].Get(e.KeyData);
            if (action.HasValue)
            {
                doAction(action.Value);
                e.Handled = true;
                return;
            }
            // Left and Right are accepted as input keys but move nothing in this stub, and Tab is
            // not handled. In Spread, the arrow keys also move the active cell sideways.
            switch (e.KeyCode)
            {
                case Keys.Up: moveBy(-1); break;
                case Keys.Down:
                case Keys.Enter: moveBy(1); break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!EditModeReplace || char.IsControl(e.KeyChar) || EditMode)
            {
                return;
            }
            StartEditing(false);
            TextBoxBase text = EditingControl as TextBoxBase;
            if (text != null && text.Enabled)
            {
                text.Text = e.KeyChar.ToString();
                text.SelectionStart = text.Text.Length;
                _editChanged = true;
            }
        }

        private void moveBy(int rows)
        {
            SheetView sheet = ActiveSheet;
            int row = Math.Max(0, Math.Min(sheet.RowCount - 1, sheet.ActiveRow + rows));
            MoveActiveCell(row, sheet.ActiveColumn);
            ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
        }

        private void doAction(SpreadActions action)
        {
            SheetView sheet = ActiveSheet;
            switch (action)
            {
                case SpreadActions.ClearCell:
                    if (EditMode)
                    {
                        if (EditingControl is FpCombo)
                        {
                            ((FpCombo)EditingControl).SelectedIndex = -1;
                        }
                        else
                        {
                            EditingControl.Text = string.Empty;
                        }
                        _editChanged = true;
                    }
                    else if (!sheet.IsLocked(sheet.ActiveRow, sheet.ActiveColumn) && !(sheet.GetCellType(sheet.ActiveRow, sheet.ActiveColumn) is ButtonCellType))
                    {
                        sheet.SetValue(sheet.ActiveRow, sheet.ActiveColumn, null);
                    }
                    break;
                case SpreadActions.StartEditing:
                    StartEditing(false);
                    break;
                case SpreadActions.StopEditing:
                    StopCellEditing();
                    break;
                case SpreadActions.ComboShowList:
                    StartEditing(true);
                    break;
            }
        }

        internal void MoveActiveCell(int row, int column)
        {
            endEditing(true);
            SheetView sheet = ActiveSheet;
            bool changed = sheet.ActiveRow != row || sheet.ActiveColumn != column;
            sheet.ActiveRow = row;
            sheet.ActiveColumn = column;
            if (changed && EnterCell != null)
            {
                EnterCell(this, new EnterCellEventArgs(row, column));
            }
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        #endregion

        #region editing

        /// <summary>Opens the editor of the active cell: EditModeStarting, EditModeOn, EditorFocused.</summary>
        internal void StartEditing(bool dropDown)
        {
            SheetView sheet = ActiveSheet;
            int row = sheet.ActiveRow, column = sheet.ActiveColumn;
            if (EditMode || row < 0 || row >= sheet.RowCount || sheet.IsLocked(row, column) || !sheet.Columns[column].CanFocus)
            {
                return;
            }
            BaseCellType type = sheet.GetCellType(row, column);
            if (type is ButtonCellType)
            {
                return;
            }
            EditModeStartingEventArgs starting = new EditModeStartingEventArgs();
            if (EditModeStarting != null)
            {
                EditModeStarting(this, starting);
            }
            if (starting.Cancel)
            {
                return;
            }
            Control editor = makeEditor(type, sheet.GetValue(row, column), sheet.GetText(row, column));
            Rectangle bounds = cellBounds(row, column);
            editor.Bounds = new Rectangle(bounds.X, bounds.Y, Math.Max(bounds.Width, 40), ROW_HEIGHT);
            editor.Font = Font;
            editor.KeyDown += editor_KeyDown;
            editor.Leave += (s, e) => endEditing(true);
            _editChanged = false;
            EditingControl = editor;
            Controls.Add(editor);
            editor.BringToFront();
            if (EditModeOn != null)
            {
                EditModeOn(this, EventArgs.Empty);
            }
            editor.Focus();
            if (EditorFocused != null)
            {
                EditorFocused(this, new EditorNotifyEventArgs(editor, row, column));
            }
            FpCombo combo = editor as FpCombo;
            if (combo != null && dropDown && combo.Enabled && EditingControl == combo)
            {
                combo.DroppedDown = true;
            }
        }

        private Control makeEditor(BaseCellType type, object value, string text)
        {
            if (type is ComboBoxCellType)
            {
                ComboBoxCellType comboType = (ComboBoxCellType)type;
                FpCombo combo = new FpCombo();
                combo.Items.AddRange(comboType.Items);
                combo.SelectedIndex = comboType.IndexOfValue(value);
                combo.DropDown += (s, e) =>
                {
                    if (comboType.ListWidth > 0)
                    {
                        combo.DropDownWidth = comboType.ListWidth;
                    }
                    if (ComboDropDown != null)
                    {
                        ComboDropDown(this, new EditorNotifyEventArgs(combo, ActiveSheet.ActiveRow, ActiveSheet.ActiveColumn));
                    }
                };
                combo.SelectionChangeCommitted += (s, e) => comboChanged(combo, comboType);
                return combo;
            }
            if (type is NumberCellType)
            {
                NumberCellType numberType = (NumberCellType)type;
                NumericUpDown number = new NumericUpDown();
                number.Minimum = (decimal)Math.Max(numberType.MinimumValue, -1e9);
                number.Maximum = (decimal)Math.Min(numberType.MaximumValue, 1e9);
                number.DecimalPlaces = numberType.DecimalPlaces;
                number.Increment = (decimal)numberType.SpinIntegerIncrement;
                decimal current;
                if (decimal.TryParse(text, out current) && number.Minimum <= current && current <= number.Maximum)
                {
                    number.Value = current;
                }
                number.ValueChanged += (s, e) => _editChanged = true;
                number.TextChanged += (s, e) => _editChanged = true;
                return number;
            }
            if (type is DateTimeCellType)
            {
                DateTimeCellType dateType = (DateTimeCellType)type;
                DateTimePicker picker = new DateTimePicker();
                picker.Format = DateTimePickerFormat.Long;
                picker.MinDate = dateType.MinimumDate < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : dateType.MinimumDate;
                picker.MaxDate = dateType.MaximumDate > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : dateType.MaximumDate;
                object date = dateType.Parse(text);
                if (date is DateTime && picker.MinDate <= (DateTime)date && (DateTime)date <= picker.MaxDate)
                {
                    picker.Value = (DateTime)date;
                }
                picker.ValueChanged += (s, e) => _editChanged = true;
                return picker;
            }
            TextBox box = new TextBox();
            TextCellType textType = type as TextCellType;
            if (textType != null)
            {
                box.MaxLength = textType.MaxLength;
            }
            box.Text = text;
            box.TextChanged += (s, e) => _editChanged = true;
            return box;
        }

        /// <summary>The user's choice goes into the cell before ComboSelChange is raised.</summary>
        private void comboChanged(FpCombo combo, ComboBoxCellType type)
        {
            SheetView sheet = ActiveSheet;
            sheet.SetValue(sheet.ActiveRow, sheet.ActiveColumn, combo.SelectedIndex < 0 ? null : type.ValueAt(combo.SelectedIndex));
            if (ComboSelChange != null)
            {
                ComboSelChange(this, new EditorNotifyEventArgs(combo, sheet.ActiveRow, sheet.ActiveColumn));
            }
        }

        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed in the editor reach the spread's KeyDown handlers first.
            base.OnKeyDown(e);
            if (e.Handled)
            {
                e.SuppressKeyPress = true;
                return;
            }
            SpreadActions? action = _inputMaps[InputMapMode.WhenAncestorOfFocused].Get(e.KeyData);
            if (action.HasValue)
            {
                doAction(action.Value);
                if (action.Value == SpreadActions.ClearCell && EditingControl is FpCombo)
                {
                    comboChanged((FpCombo)EditingControl, (ComboBoxCellType)ActiveSheet.GetCellType(ActiveSheet.ActiveRow, ActiveSheet.ActiveColumn));
                }
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                endEditing(true);
                Focus();
                e.Handled = e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                endEditing(false);
                Focus();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>Puts the edited value into the cell, raises EditModeOff and closes the editor.</summary>
        private bool endEditing(bool commit)
        {
            if (!EditMode || _ending)
            {
                return false;
            }
            _ending = true;
            try
            {
                SheetView sheet = ActiveSheet;
                Control editor = EditingControl;
                if (commit && _editChanged)
                {
                    if (editor is NumericUpDown)
                    {
                        string text = ((NumericUpDown)editor).Text;
                        sheet.SetValue(sheet.ActiveRow, sheet.ActiveColumn, string.IsNullOrEmpty(text) ? null : (object)((NumericUpDown)editor).Value.ToString());
                    }
                    else if (editor is DateTimePicker)
                    {
                        sheet.SetValue(sheet.ActiveRow, sheet.ActiveColumn, ((DateTimePicker)editor).Value.Date);
                    }
                    else if (editor is TextBox)
                    {
                        sheet.SetText(sheet.ActiveRow, sheet.ActiveColumn, editor.Text);
                    }
                }
                if (EditModeOff != null)
                {
                    EditModeOff(this, EventArgs.Empty);
                }
                EditingControl = null;
                Controls.Remove(editor);
                editor.Dispose();
                Invalidate();
            }
            finally
            {
                _ending = false;
            }
            return true;
        }

        #endregion
    }
}
