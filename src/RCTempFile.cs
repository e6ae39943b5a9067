/*
 * Saves the tool's settings as an Excel workbook with one sheet named SettingList, and reads such
 * a workbook back into the main form. Open and Load read a file, while Save and NewSave write one,
 * asking for a path through a dialog when there is no existing file yet. Each public call first
 * stores the form and spread in fields that the private readers and writers share. The sheet holds
 * a marker cell, a row of column names, item-code/value rows for the spread, then blocks that each
 * start with a "***" row and an item-code row. The readers walk the rows in exactly the order the
 * writers lay them down, so the two sides must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using PriceData = LORVEVEX.PriceData;
using OperationData = LORVEVEX.OperationData;
using C1.C1Excel;
using System.IO;

namespace LORVEVEX
{
    /// <summary>
    /// The finalizer resets the process current directory whenever the garbage collector finalizes
    /// an instance, so the reset happens at an unpredictable time after the last read or save.
    /// </summary>
    public class RCTempFile
    {
        /// <summary>
        /// Must be the exact text of cell (0,0): saveFile writes it there, and isValidFile rejects
        /// any sheet whose first cell differs.
        /// </summary>
        private const string HEADER_STRING = "LORVEVEX Service Tool Save File";
        /// <summary>
        /// Marks the start of each non-spread block. While reading, the first one ends the spread
        /// rows, and each later one is stepped over by the extra row increment after a block is
        /// read.
        /// </summary>
        private const string DATA_SEPARATOR = "***";
        /// <summary>
        /// Leading cell of a price block's first row; the reader takes prices from that row only
        /// when column 1 holds this text.
        /// </summary>
        private const string PRICE_HEADER = "P";
        /// <summary>
        /// Only a sheet with exactly this name is read, and saveFile gives its single sheet this
        /// name.
        /// </summary>
        private const string SHEET_NAME = "SettingList";

        /// <summary>
        /// {0} is CommonSetting.SystemName, used as the filter label in both the open and save
        /// dialogs.
        /// </summary>
        private const string FILTER_FORMAT = "{0} File(*.xls)|*.xls";
        /// <summary>
        /// Both placeholders take the same DateTime argument: the first gives the date, the second
        /// gives hours, minutes, seconds and hundredths.
        /// </summary>
        private const string FILENAME_FORMAT = "LorvevexTempFile_{0:yyyyMMdd}_{0:HHmmssff}.xls";

        /// <summary>
        /// Rows are zero-based here: row 0 holds the marker string and row 1 the column names, so
        /// data starts at 2 when reading and when writing.
        /// </summary>
        private const int START_ROW = 2;

        /// <summary>
        /// The member names are written as column titles in row 1 and the values are their column
        /// indices, so both the names and the numbers are part of the file format that isValidFile
        /// checks.
        /// </summary>
        private enum XlsCol
        {
            ItemCode = 1,
            ItemValue = 2,
        }

        /// <summary>
        /// Set by every public entry point before any private reader or writer runs: Open and Load
        /// take it from the form's GetSettingSheetAll, while the saves take the spread the caller
        /// passes.
        /// </summary>
        private FpSpread _spread;
        /// <summary>
        /// Receives the cleared and loaded values when reading, and supplies heat-pump settings and
        /// tab lookups when saving.
        /// </summary>
        private FrmMainRC _frmRC;

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~RCTempFile()
        {
            // Excel読込・保存で変わってしまったたカレントディレクトリを
            // 本プログラムの起動当時のディレクトリに戻す
            Directory.SetCurrentDirectory(Application.StartupPath);
        }
        #region パブリックメソッド
        /// <summary>
        /// Lets the user pick a workbook, starting in directory, and loads it into frm. It returns
        /// false with no message when the dialog is cancelled, and false after warning 120 when
        /// reading fails; directory and filename change only on success.
        /// </summary>
        public bool Open(FrmMainRC frm, ref string directory, ref string filename)
        {
            _frmRC = frm;
            _spread = frm.GetSettingSheetAll();

            string filepath = getOpenFileName(directory);
            if (String.IsNullOrEmpty(filepath))
            {
                return false;
            }
            // Handles pending window messages after the dialog closes and before the read starts.
            Application.DoEvents();

            if (!readFile(filepath))
            {
                MsgBox.Show(FormId.MainRC, 120, MsgIconId.Warning);
                return false;
            }

            directory = Path.GetDirectoryName(filepath);
            filename = Path.GetFileName(filepath);
            return true;
        }

        /// <summary>
        /// Reads a known path with no dialog and no message; a missing file returns false and
        /// leaves the form untouched.
        /// </summary>
        public bool Load(FrmMainRC form, string filename)
        {
            _frmRC = form;
            _spread = form.GetSettingSheetAll();
            bool ret = false;

            if (File.Exists(filename))
            {
                ret = readFile(filename);
            }
            return ret;
        }
        #endregion

        #region ファイル読み込み
        /// <summary>
        /// ファイル読み込み
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        private bool readFile(string filepath)
        {
            // Declared outside the try so the finally block can dispose the book whether loading,
            // validation or the row walk fails.
            C1XLBook book = null;
            try
            {
                book = CommonFunc.LoadExcel(filepath);
                // Looks for the sheet named SettingList. A sheet with that name that fails
                // isValidFile is passed over, and if no sheet qualifies the method returns false
                // with the form not cleared.
                foreach (XLSheet sheet in book.Sheets)
                {
                    if (String.Compare(sheet.Name, SHEET_NAME) == 0)
                    {
                        if (isValidFile(sheet))
                        {
                            FpSpread spread = _spread;
                            SheetView activeSheet = spread.ActiveSheet;
                            // The form is cleared only after the sheet is known to be valid. If an
                            // exception is thrown later, the catch returns false with the form
                            // already cleared and partly filled.
                            _frmRC.Clear();
                            bool isSpreadData = true;
                            // The row advances inside the body because a block uses many rows at
                            // once. The loop stops at a blank row or at the sheet's row count.
                            for (int row = START_ROW; row <= sheet.Rows.Count; )
                            {
                                // 空行だったら終了
                                if (CommonFunc.IsExcelBlankRow(sheet, row, 1, 2))
                                {
                                    break;
                                }
                                string valCode = CommonFunc.GetExcelCellValue(sheet, row, 1);
                                string valData = CommonFunc.GetExcelCellValue(sheet, row, 2);

                                // The first separator switches reading from spread rows to blocks
                                // and steps onto the block's item-code row, which then goes to
                                // readOtherData in the same pass.
                                if (string.Compare(valCode, DATA_SEPARATOR) == 0)
                                {
                                    // "***"　は　ノーマルデータと　スケジュールデータのセパレータ
                                    if (isSpreadData)
                                    {
                                        // 最初の"***"はスキップ
                                        isSpreadData = false;
                                    }
                                    row++;
                                }

                                if (isSpreadData)
                                {
                                    // スプレッドのデータ
                                    FrmMainRC.SetSpreadValue(spread, valCode, valData);
                                    row++;
                                }
                                else
                                {
                                    // スケジュール等のデータ
                                    readOtherData(sheet, ref row);
                                    // readOtherData leaves row just past its block, which is the
                                    // next block's "***" row, so this step moves onto that block's
                                    // item code. Example: separator at 40, code at 41, operation
                                    // data at 42–104; readOtherData returns 105 and this makes it
                                    // 106.
                                    row++;
                                }
                            }
                            // Returns after the first valid sheet, so any later sheets are not
                            // read.
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Any exception from loading or parsing becomes a plain false, so a bad format and
                // an I/O failure look the same to callers.
                return false;
            }
            finally
            {
                if (null != book)
                {
                    book.Dispose();
                }
            }
        }

        /// <summary>
        /// スケジュールなどのデータの読込
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        private void readOtherData(XLSheet sheet, ref int row)
        {
            // Reads the block's item code from column 1 and moves to the first data row. The code
            // is tested as heat-pump, price and then operation data, and a code that matches none
            // of them reads nothing more.
            int itemCode = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, 1));
            row++;

            if (FrmMainRC.IsHeatPumpSetting(itemCode))
            {
                readHeatPumpSetting(sheet, ref row, itemCode);
                return;
            }
            if (FrmMainRC.IsPriceData(itemCode))
            {
                readScheduleDataPrice(sheet, ref row, itemCode);
                return;
            }
            if (FrmMainRC.IsOperationData(itemCode))
            {
                readScheduleDataOperation(sheet, ref row, itemCode);
            }
        }

        /// <summary>
        /// ScheduleData (HeatPumpSetting)　の読込
        /// 　・ScheduleData　ではないけど・・ここでしか使ってないから、いいよね・・
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="itemCode"></param>
        private void readHeatPumpSetting(XLSheet sheet, ref int row, int itemCode)
        {
            // The values sit in column 2 only. Column 1 holds the property name that
            // writeHeatPumpSetting writes, but it is not checked, so these thirteen rows must stay
            // in the same order as the writer's.
            const int col = 2;
            HeatPumpItem item = _frmRC.HeatPumpSetting;
            item.NominalCapacity = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP1            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP2            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP3            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP4            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP5            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP6            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP7            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP8            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP9            = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP10           = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            item.COP11           = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
            // After this read, row points one past the block, which is what readFile expects.
            item.COP12           = CommonFunc.Cast<double>(CommonFunc.GetExcelCellValue(sheet, row++, col));
        }

        /// <summary>
        /// ScheduleDataの読み込み
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="itemCode"></param>
        private void readScheduleDataOperation(XLSheet sheet, ref int row, int itemCode)
        {
            // The cast requires the entry for this code to be an OperationData; any other type
            // throws, and readFile turns that into a false result.
            OperationData scheduleData = (OperationData)CommonSetting.ScheduleData[itemCode];
            int col = 1;

            // Time
            for (int day = 1; day <= 7; day++)
            {
                // The layout is fixed at 35 time rows, 5 slots for each of 7 days, with columns
                // day, slot, from and to.
                for (int timeNumber = 1; timeNumber <= 5; timeNumber++)
                {
                    col = 1;
                    int xlsDay = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                    col++;
                    int xlsTimeNumber = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                    col++;
                    // A row whose day or slot number does not match its expected position is left
                    // out, but row still advances, so a mismatched row cannot shift the rest of
                    // the block.
                    if (xlsDay == day && xlsTimeNumber == timeNumber)
                    {
                        // 設定されていれば、データをセット
                        // 異なっていれば、読込はスキップされる
                        scheduleData.SetTime(xlsDay, xlsTimeNumber
                                            ,CommonFunc.Cast<string>(CommonFunc.GetExcelCellValue(sheet, row, col)) // equalsFrom
                                            ,CommonFunc.Cast<string>(CommonFunc.GetExcelCellValue(sheet, row, col + 1)) // equalsTo
                                            );
                    }
                    row++;
                }
            }
            // 温度
            for (int day = 1; day <= 7; day++)
            {
                // Then come 28 temperature rows, 4 entries for each of 7 days, with columns day,
                // number, time and temperature.
                for (int ondoNumber = 1; ondoNumber <= 4; ondoNumber++)
                {
                    col = 1;
                    int xlsDay = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                    col++;
                    int xlsNumber = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                    col++;

                    if (xlsDay == day && xlsNumber == ondoNumber)
                    {
                        // 設定されていれば、データをセット
                        // 異なっていれば、読込はスキップされる
                        scheduleData.setTemp(xlsDay, xlsNumber
                                            , CommonFunc.Cast<string>(CommonFunc.GetExcelCellValue(sheet, row, col)) // time
                                            , CommonFunc.Cast<string>(CommonFunc.GetExcelCellValue(sheet, row, col + 1)) // temp
                                            );
                    }
                    row++;
                }
            }
            // Called only after all 63 rows have been applied, so it sees the whole schedule.
            scheduleData.CheckData();
        }

        /// <summary>
        /// ScheduleData (PriceData)　の読み込み
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="itemCode"></param>
        private void readScheduleDataPrice(XLSheet sheet, ref int row, int itemCode)
        {
            PriceData scheduleData = (PriceData)CommonSetting.ScheduleData[itemCode];
            int col = 1;

            // 1行目
            if (String.Compare(CommonFunc.Cast<string>(CommonFunc.GetExcelCellValue(sheet, row, col)), PRICE_HEADER) == 0)
            {
                // 先頭の　"P"　は無視
                col++;
                // Prices are read from column 2 onward in PriceId enum order. When column 1 is not
                // "P", the whole row is skipped but still used up.
                foreach (PriceData.PriceId priceId in Enum.GetValues(typeof(PriceData.PriceId)))
                {
                    scheduleData.SetPrice(priceId, CommonFunc.Cast<decimal?>(CommonFunc.GetExcelCellValue(sheet, row, col)));
                    col++;
                }
            }
            row++;

            // 2行目
            col = 1;
            // Second row: one from/to pair per season in SeasonType enum order, starting at column
            // 1; three seasons use columns 1–6.
            foreach (PriceData.SeasonType season in Enum.GetValues(typeof(PriceData.SeasonType)))
            {
                int from = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                col++;
                int to   = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                col++;
                scheduleData.SetMonth(season, from, to);
            }
            row++;

            // 3行目以降
            foreach (PriceData.SeasonType season in Enum.GetValues(typeof(PriceData.SeasonType)))
            {
                col = 1;
                // Reads the season cell and discards the result; the same cell is the first detail
                // row's season column, which is read again below.
                CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                col++;
                // Reads 35 rows per season, 7 days by 5 slots, with columns season, day, slot,
                // time and price id. Rows whose first three cells do not match the expected
                // season, day and slot are skipped without shifting later rows.
                for (int day = 1; day <= 7; day++)
                {
                    for (int seqno = 1; seqno <= 5; seqno++)
                    {
                        col = 1;
                        int valueSeason = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                        col++;
                        int valueDay = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                        col++;
                        int valueNo = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col));
                        col++;
                        if ((valueSeason == (int)season) && (valueDay == day) && (valueNo == seqno))
                        {
                            scheduleData.SetTime(season, valueDay, valueNo
                                                , CommonFunc.Cast<string>(CommonFunc.GetExcelCellValue(sheet, row, col)) // time
                                                , CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet, row, col + 1)) // priceId
                                                );

                        }
                        row++;
                    }
                }
            }
            scheduleData.CheckData();
        }
        #endregion

        /// <summary>
        /// Accepts a sheet only when cell (0,0) equals HEADER_STRING, row 1 holds each XlsCol name
        /// at that member's column, and row START_ROW is not blank. A file with headers but no data
        /// is therefore rejected.
        /// </summary>
        private bool isValidFile(XLSheet sheet)
        {
            if (String.Compare(CommonFunc.GetExcelCellValue(sheet, 0, 0), HEADER_STRING) != 0)
            {
                return false;
            }
            string[] colNames = Enum.GetNames(typeof(XlsCol));
            for (int i = 0; i < colNames.Length; i++)
            {
                // Enum.Parse returns the boxed member, and the cast to int gives its column, the
                // same column saveFile writes the name to.
                int col = CommonFunc.Cast<int>(Enum.Parse(typeof(XlsCol), colNames[i]));

                if (String.Compare(CommonFunc.GetExcelCellValue(sheet, 1, col), colNames[i]) != 0)
                {
                    return false;
                }
            }
            if (CommonFunc.IsExcelBlankRow(sheet, START_ROW, 1, 2))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ファイル名の取得
        /// </summary>
        /// <returns></returns>
        private string getOpenFileName(string directory)
        {
            // A directory that does not exist, including an empty path, falls back to the user's
            // documents folder.
            if (!Directory.Exists(directory))
            {
                directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            string filedName = string.Empty;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = String.Format(FILTER_FORMAT, CommonSetting.SystemName);
                dlg.InitialDirectory = directory;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filedName = dlg.FileName;
                }
            }

            // Empty when the dialog is cancelled, which Open treats as no file chosen.
            return filedName;
        }

        #region ファイル保存
        /// <summary>
        /// ﾌｧｲﾙ保存
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="spread"></param>
        /// <param name="directory"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool Save(FrmMainRC frm, FpSpread spread, ref string directory, ref string filename)
        {
            // Writes to directory/filename when that file already exists; otherwise it asks for a
            // path just as NewSave does.
            return implementSave(frm, spread, ref directory, ref filename, false);
        }

        /// <summary>
        /// ﾌｧｲﾙ新規保存
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="spread"></param>
        /// <param name="directory"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool NewSave(FrmMainRC frm, FpSpread spread, ref string directory, ref string filename)
        {
            // Always asks for the path through the save dialog, even when the current file exists.
            return implementSave(frm, spread, ref directory, ref filename, true);
        }


        /// <summary>
        /// ファイル保存の実行
        /// </summary>
        /// <param name="spread"></param>
        /// <param name="directory"></param>
        /// <param name="filename"></param>
        /// <param name="isNewSave"></param>
        /// <returns></returns>
        private bool implementSave(FrmMainRC frm, FpSpread spread, ref string directory, ref string filename
                                                                , bool isNewSave)
        {
            _frmRC = frm;
            _spread = spread;
            string  filepath = Path.Combine(directory, filename);

            // A path that does not exist yet, including one built from an empty filename, forces
            // the dialog.
            if (!File.Exists(filepath))
            {
                isNewSave = true;
            }
            if ((!isNewSave) && (!File.Exists(filepath)))
            {
                isNewSave = true;
            }
            if (isNewSave)
            {
                // 新規保存
                filepath = getSaveFileName(directory);
                if (String.IsNullOrEmpty(filepath))
                    return false;
            }

            // CommonFunc.IsExcelSave must accept the path before anything is written; if it does
            // not, warning 110 is shown and the method returns false.
            if (!CommonFunc.IsExcelSave(filepath))
            {
                MsgBox.Show(FormId.MainRC, 110, MsgIconId.Warning);
                return false;
            }

            // A failed write returns false without a message and leaves directory and filename
            // unchanged.
            if (!saveFile(filepath))
            {
                return false;
            }
            directory = Path.GetDirectoryName(filepath);
            filename  = Path.GetFileName(filepath);
            return true;
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        private bool saveFile(string filepath)
        {
            C1XLBook book = null;
            try
            {
                // A new workbook is built on every save, so nothing from an existing file is
                // carried over.
                book = new C1XLBook();
                XLSheet sheet = book.Sheets[0];
                sheet.Name = SHEET_NAME;

                // The header layout matches what isValidFile checks: the marker in (0,0) and the
                // underlined XlsCol names in row 1.
                CommonFunc.SetExcelCellValue(sheet, 0, 0, HEADER_STRING);
                string[] colNames = Enum.GetNames(typeof(XlsCol));
                for (int i = 0; i < colNames.Length; i++)
                {
                    int col = CommonFunc.Cast<int>(Enum.Parse(typeof(XlsCol), colNames[i]));

                    CommonFunc.SetExcelCellValue(sheet, 1, col, colNames[i]);
                    CommonFunc.SetExcelCellUnderLine(sheet, 1, col);
                }

                SheetView spreadSheet = _spread.ActiveSheet;
                int row = START_ROW;
                // The FrmMainRC.SpreadValue entries go first, starting at START_ROW, with the key
                // in column 1 and the value in column 2. They are read back through SetSpreadValue
                // like the spread rows below.
                foreach (KeyValuePair<string, object> pair in FrmMainRC.SpreadValue)
                {
                    string key = pair.Key;
                    object val = pair.Value;
                    CommonFunc.SetExcelCellValue(sheet, row, 1, key);
                    CommonFunc.SetExcelCellValue(sheet, row, 2, val);
                    row++;
                }

                // Every row of the active sheet is visited, but only codes that isSpreadData
                // accepts are written. These rows come after the SpreadValue rows in the same two
                // columns.
                for (int r = 0; r < spreadSheet.RowCount; r++)
                {
                    // The item code decides which tab's spread the value is read from.
                    string key = spreadSheet.GetText(r, (int)FrmMainRC.ColIndex.ItemCode);
                    int tabNo = _frmRC.getTabNo(CommonFunc.Cast<int>(key));
                    object val = FrmMainRC.GetSpreadValue(_frmRC.getSpread(tabNo), key);

                    if (isSpreadData(key))
                    {
                        CommonFunc.SetExcelCellValue(sheet, row, 1, key);
                        CommonFunc.SetExcelCellValue(sheet, row, 2, val);
                        row++;
                    }
                }
                // The blocks must come after all spread rows, because the reader treats every row
                // before the first "***" as spread data; the heat-pump block is written last.
                writeScheduleData(sheet, ref row);
                writeHeatPumpSetting(sheet, ref row);
                book.Save(filepath);
                return true;
            }
            catch (Exception)
            {
                // Exceptions while building or saving are reported only as false; the finally
                // block still disposes the book.
                return false;
            }
            finally
            {
                if (null != book)
                {
                    book.Dispose();
                }
            }
        }

        private void writeHeatPumpSetting(XLSheet sheet, ref int row)
        {
            // Opens the heat-pump block with a separator and item code 500. readOtherData picks
            // the heat-pump reader through FrmMainRC.IsHeatPumpSetting, so this number must be one
            // that test accepts.
            CommonFunc.SetExcelCellValue(sheet, row, 1, DATA_SEPARATOR);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, 500);
            row++;
            
            HeatPumpItem item = _frmRC.HeatPumpSetting;
            // Column 1 gets the property name from nameof and column 2 gets the value. The reader
            // uses only column 2, by position.
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.NominalCapacity));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.NominalCapacity);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP1));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP1);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP2));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP2);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP3));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP3);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP4));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP4);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP5));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP5);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP6));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP6);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP7));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP7);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP8));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP8);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP9));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP9);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP10));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP10);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP11));
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP11);
            row++;
            CommonFunc.SetExcelCellValue(sheet, row, 1, nameof(item.COP12));
            // There is no increment after this last row, which is fine because this block is the
            // last thing written.
            CommonFunc.SetExcelCellValue(sheet, row, 2, item.COP12);
        }

        /// <summary>
        /// ScheduleDataの書き込み
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        private void writeScheduleData(XLSheet sheet, ref int row)
        {
            // Only entries whose IsSetting is true are written, each as a separator, its item code
            // and its body. Any code that is not price data is written as operation data.
            foreach (int itemCode in CommonSetting.ScheduleData.Keys)
            {
                if (isDataSetting(itemCode))
                {
                    CommonFunc.SetExcelCellValue(sheet, row, 1, DATA_SEPARATOR);
                    row++;
                    CommonFunc.SetExcelCellValue(sheet, row, 1, itemCode);
                    row++;

                    if (FrmMainRC.IsPriceData(itemCode))
                    {
                        writeScheduleDataPrice(sheet, ref row, itemCode);
                    }
                    else
                    {
                        writeScheduleDataOperation(sheet, ref row, itemCode);
                    }
                }
            }
        }

        /// <summary>
        /// Casts the entry by the same price test used in writeScheduleData, so a non-price entry
        /// must be an OperationData. Otherwise the cast throws and saveFile's catch fails the whole
        /// save.
        /// </summary>
        private bool isDataSetting(int itemCode)
        {
            bool ret = false;
            if (FrmMainRC.IsPriceData(itemCode))
            {
                ret = ((PriceData)CommonSetting.ScheduleData[itemCode]).IsSetting;
            }
            else
            {
                ret = ((OperationData)CommonSetting.ScheduleData[itemCode]).IsSetting;
            }
            return ret;
        }
        
        /// <summary>
        /// ScheduleData　の書き込み
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="itemCode"></param>
        private void writeScheduleDataPrice(XLSheet sheet, ref int row, int itemCode)
        {
            PriceData scheduleData = (PriceData)CommonSetting.ScheduleData[itemCode];
            int col = 1;

            // 1行目
            CommonFunc.SetExcelCellValue(sheet, row, col, PRICE_HEADER);
            col++;
            // Prices follow "P" in PriceId enum order, the same order readScheduleDataPrice reads
            // them in.
            foreach (PriceData.PriceId priceId in Enum.GetValues(typeof(PriceData.PriceId)))
            {
                CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetPrice(priceId));
                col++;
            }
            row++;

            // 2行目
            col = 1;
            // Month ranges are written for Season1 to Season3 by name, while the reader loops over
            // all SeasonType values. The two line up only while the enum holds these three seasons
            // in this order.
            CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetMonthFrom(PriceData.SeasonType.Season1));
            col++;
            CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetMonthTo(PriceData.SeasonType.Season1));
            col++;
            CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetMonthFrom(PriceData.SeasonType.Season2));
            col++;
            CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetMonthTo(PriceData.SeasonType.Season2));
            col++;
            CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetMonthFrom(PriceData.SeasonType.Season3));
            col++;
            CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetMonthTo(PriceData.SeasonType.Season3));
            row++;

            // 3行目以降
            foreach (PriceData.SeasonType season in Enum.GetValues(typeof(PriceData.SeasonType)))
            {
                col = 1;
                // This season number shares its row with the first detail row below, which writes
                // the same value into column 1, so no extra row is added.
                CommonFunc.SetExcelCellValue(sheet, row, col, (int)season);
                col++;

                for (int day = 1; day <= 7; day++)
                {
                    // Writes 7 days by 5 slots for each season, with columns season, day, slot,
                    // time and price id. Every slot is written, so each row's position stays where
                    // the reader expects it.
                    for (int priceNo = 1; priceNo <= 5; priceNo++)
                    {
                        col = 1;
                        CommonFunc.SetExcelCellValue(sheet, row, col, (int)season);
                        col++;
                        CommonFunc.SetExcelCellValue(sheet, row, col, day);
                        col++;
                        CommonFunc.SetExcelCellValue(sheet, row, col, priceNo);
                        col++;
                        CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetTime(season, day, priceNo));
                        col++;
                        CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetPriceId(season, day, priceNo));
                        row++;
                    }
                }
            }
        }

        /// <summary>
        /// ScheduleData　の書き込み
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="itemCode"></param>
        private void writeScheduleDataOperation(XLSheet sheet, ref int row, int itemCode)
        {
            OperationData scheduleData = (OperationData)CommonSetting.ScheduleData[itemCode];
            int col = 1;

            // Time
            for (int day = 1; day <= 7; day++)
            {
                // Writes 35 time rows and then 28 temperature rows, covering every slot, in the
                // order readScheduleDataOperation reads them.
                for (int operationTime = 1; operationTime <= 5; operationTime++)
                {
                    col = 1;
                    CommonFunc.SetExcelCellValue(sheet, row, col, day);
                    col++;
                    CommonFunc.SetExcelCellValue(sheet, row, col, operationTime);
                    col++;
                    CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetTimeFrom(day, operationTime));
                    col++;
                    CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetTimeTo(day, operationTime));
                    row++;
                }
            }

            // 温度
            for (int day = 1; day <= 7; day++)
            {
                for (int ondoNumber = 1; ondoNumber <= 4; ondoNumber++)
                {
                    col = 1;
                    CommonFunc.SetExcelCellValue(sheet, row, col, day);
                    col++;
                    CommonFunc.SetExcelCellValue(sheet, row, col, ondoNumber);
                    col++;
                    CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetTempTime(day, ondoNumber));
                    col++;
                    CommonFunc.SetExcelCellValue(sheet, row, col, scheduleData.GetTempTemp(day, ondoNumber));
                    row++;
                }
            }
        }

        /// <summary>
        /// Decides which spread rows saveFile writes. Operation and price codes are left to their
        /// schedule blocks, and any other code counts as a spread value.
        /// </summary>
        private bool isSpreadData(string code)
        {
            int numCode = CommonFunc.Cast<int>(code);

            if (FrmMainRC.IsOperationData(numCode))
            {
                return false;
            }
            if (FrmMainRC.IsPriceData(numCode))
            {
                return false;
            }
            return true;
        }

        #endregion

        #region ファイル保存ダイアログで入力されたファイル名取得
        /// <summary>
        /// ﾌｧｲﾙ名取得
        /// </summary>
        /// <returns></returns>
        private string getSaveFileName(string directory)
        {
            if (!Directory.Exists(directory))
            {
                // 存在しないディレクトリならば、
                // マイドキュメントを設定
                directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            // Returns the chosen path, or an empty string when the dialog is cancelled, which
            // implementSave treats as a cancelled save.
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = directory;
                dlg.Filter = string.Format(FILTER_FORMAT, CommonSetting.SystemName);
                // The default name is stamped with the current time, for example
                // LorvevexTempFile_20240102_13450712.xls for 13:45:07.12.
                dlg.FileName = string.Format(FILENAME_FORMAT, DateTime.Now);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.FileName;
                }
            }
            return string.Empty;
        }

        #endregion
    }
}
