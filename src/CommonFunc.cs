/*
 * Shared static helpers for a Windows Forms tool. They convert values safely, read and write cells
 * of C1Excel workbooks, split and join raw bytes and bits, and scale device values by a coded
 * decimal factor. They also build combo box sources and convert weekly schedules between allowed
 * time slots and the gaps between them, working day 1..7 and slot 1..5. Many helpers swallow
 * failures and return a default, an empty string or null instead of throwing. Cast is the parser
 * behind the list, time and rounding helpers, so its culture and default-on-failure behaviour
 * carry into all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using C1.C1Excel;

namespace LORVEVEX
{
    public static class CommonFunc
    {

        #region 数値変換やキャスト処理

        /// <summary>
        /// キャスト処理
        /// </summary>
        public static T Cast<T>(object value)
        {
            // Converts through Convert.ChangeType, which parses with the current culture.
            // Overflow, bad format and an impossible cast all yield default(T), and so does a
            // non-string target whose text form is empty (Convert.ToString(null) is empty). A
            // Nullable<T> target returns null for null and otherwise converts to the underlying
            // type. Examples: Cast<int>("12") is 12, Cast<int>("abc") is 0, Cast<int?>("") is
            // null. Other exception types still propagate.
            var t = typeof(T);

            //Nullable型
            if (t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(Nullable<>)))
            {
                //nullだったらnull
                if (value == null)
                    return default(T);

                t = Nullable.GetUnderlyingType(t);
            }

            try
            {
                //空の場合はデフォルト値を返す
                if (t != typeof(string) && String.IsNullOrEmpty(Convert.ToString(value)))
                {
                    return default(T);
                }
                else
                {
                    return (T)Convert.ChangeType(value, t);
                }
            }
            catch (OverflowException)
            {
                return default(T);
            }
            catch (FormatException)
            {
                return default(T);
            }
            catch (InvalidCastException)
            {
                return default(T);
            }
        }


        #endregion

        /// <summary>
        /// EXCELを読む
        /// </summary>
        /// <param name="filename">EXCELのファイル名</param>
        /// <returns></returns>
        public static C1XLBook LoadExcel(string filename)
        {
            C1XLBook book = null;

            // Any exception from loading returns null instead of a book, so callers must check for
            // null. The caller owns a returned book and disposes it, as IsExcelSave does.
            book = new C1XLBook();
            
            // EXCELを読む
            try
            {
                book.Load(filename, true);
            }
            catch
            {
                return null;
            }
            return book;
        }

        /// <summary>
        /// EXCELの空行チェック
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col1"></param>
        /// <param name="col2"></param>
        /// <returns></returns>
        public static bool IsExcelBlankRow(XLSheet sheet, int row, int col1, int col2)
        {
            // Columns col1 to col2 are checked inclusively through GetExcelCellValue, so a cell
            // holding only trailing white space counts as blank. If col1 is greater than col2, the
            // row is reported blank.
            for (int i = col1; i <= col2; i++)
            {
                if (!string.IsNullOrEmpty(GetExcelCellValue(sheet,row,i)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// EXCELの指定セルの値を取得
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public static string GetExcelCellValue(XLSheet sheet, int row, int col)
        {
            // Returns the cell's display text with trailing white space removed (TrimEnd(null)
            // trims white space). A missing cell or any exception yields an empty string.
            string result = string.Empty;
            try
            {
                XLCell cell = sheet.GetCell(row, col);
                if (cell != null)
                {
                    result = cell.Text.TrimEnd(null);
                }
            }
            catch
            {
            }
            return result;
        }
        
        /// <summary>
        /// EXCELの指定セルより日時を取得（HH:mm）
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public static string GetExcelCellTime(XLSheet sheet, int row, int col)
        {
            string result = string.Empty;
            try
            {
                XLCell cell = sheet.GetCell(row, col);
                if (cell != null)
                {
                    // An unformatted cell is read as its text. A formatted cell's raw value is
                    // rendered with the 24-hour HH:mm pattern, so a DateTime value at 13:05 gives
                    // "13:05". Any failure gives an empty string.
                    if (string.IsNullOrEmpty(cell.Style.Format))
                    {
                        result = cell.Text.TrimEnd(null);
                    }
                    else
                    {
                        result = string.Format("{0:HH:mm}", cell.Value);
                    }
                }
            }
            catch
            {
            }
            return result;
        }
        
        /// <summary>
        /// EXCELの指定セルより日付を取得（YYYY/MM/dd）
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        public static string GetExcelCellDate(XLSheet sheet, int row, int col)
        {
            string result = string.Empty;
            try
            {
                XLCell cell = sheet.GetCell(row,col);
                if (cell != null)
                {
                    if (string.IsNullOrEmpty(cell.Style.Format))
                    {
                        result = cell.Text.TrimEnd(null);
                    }
                    else
                    {
                        // For a DateTime value, the standard D specifier gives the current
                        // culture's long date pattern.
                        result = string.Format("{0:D}", cell.Value);
                    }
                }
            }
            catch
            {
            }
            return result;
        }


        #region 値分割用のbyte変換系

        /// <summary>
        /// UInt16からbyte[]に変換
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static byte[] ConvUInt16ToByte(UInt16 src)
        {
            // BitConverter follows the machine's byte order, so on a little-endian machine 0x1234
            // becomes {0x34, 0x12}.
            return BitConverter.GetBytes(src);
        }

        /// <summary>
        /// byte[]→UInt16（Byte１＋Byte２）
        /// </summary>
        /// <param name="src"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static UInt16 ConvByteToUInt16(byte[] src, int start)
        {
            // Reads the two bytes at start in machine byte order, so on a little-endian machine
            // {0x34, 0x12} gives 0x1234. Index start + 1 must exist or indexing throws.
            return BitConverter.ToUInt16(new byte[] { src[start], src[start + 1] }, 0);
        }

        /// <summary>
        /// byte[]→UInt16（Byte２＋Byte１）
        /// </summary>
        /// <param name="src"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static UInt16 ConvByteRevToUInt16(byte[] src, int start)
        {
            // Same as ConvByteToUInt16 with the two bytes swapped, so on a little-endian machine
            // {0x12, 0x34} gives 0x1234.
            return BitConverter.ToUInt16(new byte[] { src[start + 1], src[start] }, 0);
        }

        /// <summary>
        /// byte[]→UInt32（3バイト）
        /// </summary>
        /// <param name="src"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static uint ConvByteToUInt32(byte[] src, int start)
        {
            // A zero fourth byte is appended so that three bytes fill a UInt32. On a little-endian
            // machine {0x56, 0x34, 0x12} gives 0x123456, and the result is at most 0xFFFFFF.
            return BitConverter.ToUInt32(new byte[] { src[start], src[start + 1], src[start + 2], 0 }, 0);
        }

        /// <summary>
        /// byte[]→UInt32（4バイト）
        /// </summary>
        /// <param name="src"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static uint ConvByteToUInt32for(byte[] src, int start)
        {
            // Copies the four bytes at start and reads them in machine byte order; start + 3 must
            // be a valid index.
            return BitConverter.ToUInt32(new byte[] { src[start], src[start + 1], src[start + 2], src[start + 3] }, 0);
        }

        /// <summary>
        /// byte[]をビッグエンディアンとしてUInt16に変換
        /// </summary>
        /// <param name="src"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static UInt16 ConvByteToUInt16_rev(byte[] src, int start)
        {

            // Reads big-endian on any machine: little-endian hosts reverse the two bytes first, so
            // {0x12, 0x34} always gives 0x1234. Fewer than two bytes after start make BitConverter
            // throw.
            if (BitConverter.IsLittleEndian)
            {
                return BitConverter.ToUInt16(src.Skip(start).Take(2).Reverse().ToArray(), 0);
            }
            else
            {
                return BitConverter.ToUInt16(src, start);
            }
        }

        /// <summary>
        /// byte[]からInt16に変換（リトルエンディアン固定）
        /// </summary>
        /// <param name="src"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static Int16 ConvByteToInt16(byte[] src, int start)
        {
            // The two bytes at start are always read as little-endian and signed, so {0xFF, 0xFF}
            // gives -1 and {0x34, 0x12} gives 0x1234.
            if (BitConverter.IsLittleEndian)
            {
                return BitConverter.ToInt16(src, start);
            }
            else
            {
                return BitConverter.ToInt16(src.Skip(start).Take(2).Reverse().ToArray(), 0);
            }
        }
        #endregion

        #region ビット分割用のbyte系

        /// <summary>
        /// byte → 4bit 変換
        /// </summary>
        /// <param name="i_byte"></param>
        /// <param name="nibble"></param>
        /// <returns></returns>
        public static byte Conv_HL_Byte(byte i_byte, Nibble nibble)
        {
            byte byte_val;
            // Nibble.Up returns the high four bits shifted down; any other value returns the low
            // four bits. For 0xA7 that is 0x0A or 0x07.
            if (nibble == Nibble.Up)
            {
                byte_val = (byte)((i_byte & 0xf0) >> 4);
            }
            else
            {
                byte_val = (byte)(i_byte & 0x0f);
            }

            return byte_val;
        }

        /// <summary>
        /// byte → ビットON/OFF (bit_pos=0～7 bitの位置)
        /// </summary>
        /// <param name="i_byte"></param>
        /// <param name="bit_pos"></param>
        /// <returns></returns>
        public static int Bit_OnOff(byte i_byte, int bit_pos)
        {
            int ret = 0;

            // Returns 1 when bit bit_pos (0 = least significant) is set and 0 otherwise; a
            // position outside 0..7 returns 0. Example: 0x12 gives 1 for positions 1 and 4 only.
            switch (bit_pos)
            {
                case 0:
                    if ((i_byte & 0x01) == 1)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 1:
                    if ((i_byte & 0x02) == 2)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 2:
                    if ((i_byte & 0x04) == 4)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 3:
                    if ((i_byte & 0x08) == 8)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 4:
                    if ((i_byte & 0x10) == 0x10)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 5:
                    if ((i_byte & 0x20) == 0x20)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 6:
                    if ((i_byte & 0x40) == 0x40)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                case 7:
                    if ((i_byte & 0x80) == 0x80)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = 0;
                    }
                    break;
                default:
                    break;

            }

            return ret;

        }

        /// <summary>
        /// 各ビットを1byteの各ビットへ変換
        /// </summary>
        /// <param name="iSrc0"></param>
        /// <param name="iSrc1"></param>
        /// <param name="iSrc2"></param>
        /// <param name="iSrc3"></param>
        /// <param name="iSrc4"></param>
        /// <param name="iSrc5"></param>
        /// <param name="iSrc6"></param>
        /// <param name="iSrc7"></param>
        /// <returns></returns>
        public static byte MergeBits(int iSrc0, int iSrc1, int iSrc2, int iSrc3, int iSrc4, int iSrc5, int iSrc6, int iSrc7)
        {
            // Sets bit n of the result when argument iSrcn is non-zero, the inverse of Bit_OnOff,
            // so MergeBits(1,0,0,0,0,0,0,1) is 0x81.
            byte dst = 0;

            // Bit0
            if (iSrc0 != 0)
            {
                dst |= 0x01;
            }
            // Bit1
            if (iSrc1 != 0)
            {
                dst |= 0x02;
            }
            // Bit2
            if (iSrc2 != 0)
            {
                dst |= 0x04;
            }
            // Bit3
            if (iSrc3 != 0)
            {
                dst |= 0x08;
            }
            // Bit4
            if (iSrc4 != 0)
            {
                dst |= 0x10;
            }
            // Bit5
            if (iSrc5 != 0)
            {
                dst |= 0x20;
            }
            // Bit6
            if (iSrc6 != 0)
            {
                dst |= 0x40;
            }
            // Bit7
            if (iSrc7 != 0)
            {
                dst |= 0x80;
            }

            return dst;
        }


        /// <summary>
        /// byteをパラメータで分割
        /// </summary>
        /// <param name="i_byte"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        public static byte GetBit(byte i_byte, int para)
        {
            byte byte_val = 0;

            // Extracts a fixed field chosen by para: 1 gives bits 0-1 (0..3), 2 gives bits 3-7
            // shifted down (0..31), 3 gives bits 4-6 shifted down (0..7). Any other para gives 0.
            // For 0xF9 the three results are 0x01, 0x1F and 0x07.
            switch (para)
            {
                case 1:
                    byte_val = (byte)(i_byte & 0x03);
                    break;
                case 2:
                    byte_val = (byte)((i_byte & 0xf8) >> 3);
                    break;
                case 3:
                    byte_val = (byte)((i_byte & 0x70) >> 4);
                    break;
                default:
                    break;
            }

            return byte_val;
        }
        #endregion


        /// <summary>
        /// 単位倍数調整
        /// </summary>
        /// <param name="src"></param>
        /// <param name="decimal_point"></param>
        /// <returns></returns>
        public static double Chg_decimal(UInt16 src, byte decimal_point)
        {
            double ret = 0;

            // decimal_point packs the factor: bits 0-1 give a power of ten from 0 to 3, bit 2
            // chooses division when set and multiplication when clear, and higher bits are
            // ignored. Example: src 1234 gives 12.34 with 0x06 and 123400 with 0x02.
            byte num = (byte)(decimal_point & 0x03);

            if ((decimal_point & 0x04) == 4)
            {
                switch (num)
                {
                    case 0:
                        ret = (double)src;
                        break;
                    case 1:
                        ret = ((double)src / 10);
                        break;
                    case 2:
                        ret = ((double)src / 100);
                        break;
                    case 3:
                        ret = ((double)src / 1000);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (num)
                {
                    case 0:
                        ret = (double)src;
                        break;
                    case 1:
                        ret = (double)src * 10;
                        break;
                    case 2:
                        ret =  (double)src * 100;
                        break;
                    case 3:
                        ret =  (double)src * 1000;
                        break;
                    default:
                        break;
                }
            }

            return ret;
        }


        /// <summary>
        /// 単位倍数調整(UInt->int専用)(FTC6 グラフ表示専用)
        /// </summary>
        /// <param name="src"></param>
        /// <param name="decimal_point"></param>
        /// <returns></returns>
        public static double Chg_decimal32(double src, byte decimal_point)
        {
            double ret = 0;

            // Uses the same coding of decimal_point as Chg_decimal, applied to a double, so 0x05
            // turns 5000 into 500 and 0x01 turns 5000 into 50000.
            byte num = (byte)(decimal_point & 0x03);

            if ((decimal_point & 0x04) == 4)
            {
                switch (num)
                {
                    case 0:
                        ret = (double)src;
                        break;
                    case 1:
                        ret = ((double)src / 10);
                        break;
                    case 2:
                        ret = ((double)src / 100);
                        break;
                    case 3:
                        ret = ((double)src / 1000);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (num)
                {
                    case 0:
                        ret = (double)src;
                        break;
                    case 1:
                        ret = (double)src * 10;
                        break;
                    case 2:
                        ret = (double)src * 100;
                        break;
                    case 3:
                        ret = (double)src * 1000;
                        break;
                    default:
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// EXCELのセルに値を代入
        /// </summary>
        /// <param name="sheet">シート</param>
        /// <param name="row">行数</param>
        /// <param name="col">列数</param>
        /// <param name="value">値</param>
        public static void SetExcelCellValue(XLSheet sheet, int row, int col, object value)
        {
            try
            {
                // Writes through the sheet indexer and silently ignores any exception, so a failed
                // write gives no sign to the caller.
                sheet[row, col].Value = value;
            }
            catch
            {
            }
        }

        /// <summary>
        /// EXCELのセルに値を代入
        /// </summary>
        /// <param name="sheet">シート</param>
        /// <param name="row">行数</param>
        /// <param name="col">列数</param>
        /// <param name="value">値</param>
        /// <param name="style">スタイル</param>
        public static void SetExcelCellValue(XLSheet sheet, int row, int col, object value, XLStyle style)
        {
            try
            {
                // Sets the value and the style in one call; exceptions are swallowed as in the
                // other overload.
                sheet[row, col].SetValue(value, style);
            }
            catch
            {
            }
        }

        /// <summary>
        /// EXCELのセルに下線を設定
        /// </summary>
        /// <param name="sheet">シート</param>
        /// <param name="row">行数</param>
        /// <param name="col">列数</param>
        public static void SetExcelCellUnderLine(XLSheet sheet, int row, int col)
        {
            try
            {
                // Each call creates a new style with only a thin bottom border, and it replaces
                // the cell's whole style, so earlier formatting on that cell is not kept.
                XLStyle style = new XLStyle(sheet.Book);
                style.BorderBottom = XLLineStyleEnum.Thin;

                sheet[row, col].Style = style;

            }
            catch
            {
            }
        }
   

        public static DataTable GetComboTextList(bool isBlankItem, params string[] itemNames)
        {
            // Rows get int values in item order starting at 1, and the optional blank row gets 0.
            // So ("A", "B") with a blank item yields (0, ""), (1, "A"), (2, "B"), and a selected
            // value v maps back to itemNames[v - 1].
            DataTable dt = getComboInitialData();

            // 空白行を追加する場合
            if (isBlankItem == true)
            {
                dt.Rows.Add(0, string.Empty);
            }

            for (int i = 1; i <= itemNames.Length; i++)
            {
                dt.Rows.Add(i, itemNames[i - 1]);
            }

            return dt;
        }

        private const string COMBO_DISPLAY_NAME = "Display";
        private const string COMBO_VALUE_NAME = "Value";
        
        public static void SetComboList(ComboBox comboBox, DataTable dt)
        {
            // Binds the combo to a table built by getComboInitialData, whose column names must
            // match these two constants.
            comboBox.DataSource = dt;
            comboBox.DisplayMember = COMBO_DISPLAY_NAME;
            comboBox.ValueMember = COMBO_VALUE_NAME;
        }

        
        public static string[] GetComboNumList(string min, string max, string increment, bool isAddEmpty)
        {
            // The format comes from the most decimal places found in the three inputs, so ("0",
            // "1", "0.5") lists "0.0", "0.5", "1.0".
            string format = GetFormat(min, max, increment);

            return GetComboNumList(min, max, increment, isAddEmpty, format);
        }

        public static string[] GetComboNumList(string min, string max, string increment, bool isAddEmpty, string format)
        {
            List<string> sourceList = new List<string>();

            // Inputs parse through Cast, so unreadable text becomes 0. Values are added from start
            // while they do not pass end, so end is included when a step lands on it. Decimal
            // arithmetic keeps steps such as 0.1 exact.
            decimal start = CommonFunc.Cast<decimal>(min);
            decimal end = CommonFunc.Cast<decimal>(max);
            decimal slap = CommonFunc.Cast<decimal>(increment);

            // 空白行を追加する場合
            if (isAddEmpty == true)
            {
                sourceList.Add(string.Empty);
            }

            decimal i = start;
            while (i <= end)
            {
                sourceList.Add(string.Format(format, i));
                i += slap;
            }

            return sourceList.ToArray();
        }


        private static DataTable getComboInitialData()
        {
            // Value is the first column, so rows are added as (value, display).
            DataTable table = new DataTable()
            {
                Columns =
                {
                    // Typed as int, so that SelectedValue set from an int finds its row.
                    { COMBO_VALUE_NAME, typeof(int) },
                    COMBO_DISPLAY_NAME
                },
            };

            return table;
        }

        public static string GetFormat(string p1, string p2, string p3)
        {
            int place = GetDecimalPlace(p1, p2, p3);
            
            if ( place > 0)
            {
                // The doubled braces escape to literal braces, so a place count of 2 yields the
                // format string {0:f2}; with no decimals, the plain {0} is used.
                return string.Format("{{0:f{0}}}", place);
            }
            return "{0}";
        }

        public static int GetDecimalPlace(string p1, string p2, string p3)
        {
            // Each index is the position of the first '.', or -1 when there is none. The digit
            // count is the number of characters after the separator, so ("0", "10", "0.25") gives
            // 2.
            int bufDecimalNum1 = p1.IndexOf(".");
            int bufDecimalNum2 = p2.IndexOf(".");
            int bufDecimalNum3 = p3.IndexOf(".");

            // カンマの場合
            var decimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Only on a comma-decimal culture, and only when none of the three inputs holds ".",
            // is the search repeated with the culture's separator.
            if (decimalSeparator.Equals(","))
            {
                if (bufDecimalNum1 < 0 && bufDecimalNum2 < 0 && bufDecimalNum3 < 0)
                {
                    bufDecimalNum1 = p1.IndexOf(decimalSeparator);
                    bufDecimalNum2 = p2.IndexOf(decimalSeparator);
                    bufDecimalNum3 = p3.IndexOf(decimalSeparator);
                }
            }

            int maxCount = 0;

            // A separator at index 0 (for example ".5") is ignored. The inputs are checked in
            // order, and a later one replaces maxCount only when its number of decimal digits is
            // greater than the current count.
            if (bufDecimalNum1 > 0 && p1.Substring(bufDecimalNum1 + 1).Length > maxCount)
            {
                maxCount = p1.Substring(bufDecimalNum1 + 1).Length;
            }

            if (bufDecimalNum2 > 0 && p2.Substring(bufDecimalNum2 + 1).Length > maxCount)
            {
                maxCount = p2.Substring(bufDecimalNum2 + 1).Length;
            }

            if (bufDecimalNum3 > 0 && p3.Substring(bufDecimalNum3 + 1).Length > maxCount)
            {
                maxCount = p3.Substring(bufDecimalNum3 + 1).Length;
            }
            return maxCount; //小数点以下の桁数を返す
        }

        public static string[] GetTimeList(string time1, string time2, string increment, bool isAddEmpty)
        {
            List<string> sourceList = new List<string>();


            // Both times are appended to today's date and parsed through Cast, so an unreadable
            // time becomes DateTime.MinValue.
            DateTime start = CommonFunc.Cast<DateTime>(string.Format("{0:yyyy/MM/dd} {1}", DateTime.Today, time1));
            DateTime end = CommonFunc.Cast<DateTime>(string.Format("{0:yyyy/MM/dd} {1}", DateTime.Today, time2));

            int interval;
            
            // An increment with a colon after its first character is read as hours:minutes and
            // turned into minutes, so "01:30" gives 90; otherwise it is a plain minute count.
            // Example: "08:00" to "09:00" by "00:30" lists "08:00", "08:30", "09:00".
            if (increment.IndexOf(":") > 0)
            {
                interval = Cast<DateTime>(string.Format("{0:yyyy/MM/dd} {1}", DateTime.Today, increment)).Hour * 60
                         + Cast<DateTime>(string.Format("{0:yyyy/MM/dd} {1}", DateTime.Today, increment)).Minute;
            }
            else
            {
                interval = Cast<int>(increment);
            }

            // 空白行を追加する場合
            if (isAddEmpty == true)
            {
                sourceList.Add(string.Empty);
            }

            for (DateTime i = start; i <= end; i = i.AddMinutes(interval))
            {
                sourceList.Add(string.Format("{0:HH:mm}", i));
            }

            return sourceList.ToArray();
        }


        /// <summary>
        /// Calls Init on a fixed set of entries of the shared CommonSetting.ScheduleData. Each key
        /// must be present and hold the type it is cast to, or the call throws, so ScheduleData
        /// must be filled first.
        /// </summary>
        public static void InitScheduleData()
        {
            // 全てのスケジュール修正可能時データを初期化
            ((OperationData)CommonSetting.ScheduleData[34]).Init();
            ((OperationData)CommonSetting.ScheduleData[35]).Init();
            ((OperationData)CommonSetting.ScheduleData[36]).Init();
            ((OperationData)CommonSetting.ScheduleData[153]).Init();
            ((OperationData)CommonSetting.ScheduleData[37]).Init();
            ((OperationData)CommonSetting.ScheduleData[154]).Init();
            ((OperationData)CommonSetting.ScheduleData[155]).Init();
            ((OperationData)CommonSetting.ScheduleData[156]).Init();
            ((OperationData)CommonSetting.ScheduleData[157]).Init();
            ((OperationData)CommonSetting.ScheduleData[38]).Init();
            ((PriceData)CommonSetting.ScheduleData[127]).Init();
        }

        public static string GetTimeString4SD(string time)
        {
            // Returns the argument unchanged.
            return time;
        }


        public static bool IsValidTime(string time1, string time2)
        {
            // An hour of 24 is read as midnight of the next day, so ("23:30", "24:00") compares
            // 23:30 today with 00:00 tomorrow and returns true. Equal times also return true, and
            // an unreadable time parses to DateTime.MinValue through Cast.
            DateTime start = DateTime.Today;
            if (time1.StartsWith("24"))
            {
                start = start.AddDays(1);
                time1 = time1.Replace("24:", "00:");
            }
            DateTime startClock = CommonFunc.Cast<DateTime>(string.Format("{0:yyyy/MM/dd} {1}", start, time1));

            DateTime end = DateTime.Today;
            if (time2.StartsWith("24"))
            {
                end = end.AddDays(1);
                time2 = time2.Replace("24:", "00:");
            }
            DateTime endClock = CommonFunc.Cast<DateTime>(string.Format("{0:yyyy/MM/dd} {1}", end, time2));


            return startClock <= endClock;

        }

        /// <summary>
        ///  エクセル上書き保存用
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static bool IsExcelSave(string filepath)
        {
            C1XLBook book = null;

            try
            {
                // An existing file is loaded and written back to the same path. A missing file, or
                // one that fails to load, is skipped and still reported as true; only an exception
                // during the rest of the work returns false. The book is disposed in finally on
                // every path.
                if (File.Exists(filepath))
                {
                    // EXCELを読む
                    book = CommonFunc.LoadExcel(filepath);
                    // EXCELへ上書き保存
                    if (book != null)
                    {
                        book.Save(filepath);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (book != null)
                {
                    book.Dispose();
                }
            }
        }
        /// <summary>
        /// コンボボックスのクリア (死んだポインタ対策)
        /// </summary>
        /// <param name="combo"></param>
        public static void clearComboBox(ComboBox combo)
        {
            // Assigning a placeholder source and then null leaves the combo with no data source
            // and no items.
            combo.DataSource = new string[] { "" }; //コンボボックスを無効値を設定し　リフレッシュの必要性をなくす
            combo.DataSource = null;
        }

        public static decimal decimalCutD(decimal text)
        {
            // Round-trips through decimalCut's string form, so 12.345 becomes 12.3.
            return Cast<decimal>(decimalCut(text.ToString()));
        }

        /// <summary>
        /// Truncates toward zero by magnitude: at least 100 keeps no decimals, at least 10 keeps
        /// one, at least 1 keeps two, and smaller values keep all their digits. G29 then drops
        /// trailing zeros. Examples: "123.456" gives "123", "-12.345" gives "-12.3", "1.500" gives
        /// "1.5", and "0.12345" stays as it is. Null or empty returns the input, and unreadable
        /// text becomes "0" through Cast.
        /// </summary>
        public static String decimalCut(String text)
        {
            //
            //文字列が入っていることが前提
            //数値以外かチェックする場合は、呼び出し側で実施する
            //
            if (text == null || text.Length == 0)
            {
                //文字列台に入っていない場合は処理を抜ける
                return text;
            }

            // 文字列→数値変換
            decimal buf_target_num = Cast<decimal>(text);

            // 符号除く
            decimal check_target_num= Math.Abs(buf_target_num);

            //テキストを格納する変数
            decimal out_target_num = buf_target_num;

            //小数点を含めて どのくらいの文字数が表示されているか確認する
            if (check_target_num >= 100m)
            {
                //４文字以上表示する場合は、小数点表示しない
                out_target_num = ToRoundDown(buf_target_num, 0);
            }
            else if (check_target_num >= 10m)
            {
                //3文字以上表示する場合は、小数点1桁表示
                out_target_num = ToRoundDown(buf_target_num, 1);
            }
            else if (check_target_num >= 1m)
            {
                //2文字以上表示する場合は、小数点2桁表示
                out_target_num = ToRoundDown(buf_target_num, 2);
            }

            //余分な先行ゼロを削除して返却
            return out_target_num.ToString("G29");
        }

        #region 四捨五入

        public static decimal ToRoundDown(decimal dValue, int iDigits)
        {
            // Truncates toward zero to iDigits decimals: positive values use Floor, while zero and
            // negative values use Ceiling. Example: 12.345 with 1 digit gives floor(123.45) / 10 =
            // 12.3, and -12.345 gives ceiling(-123.45) / 10 = -12.3.
            decimal dCoef = (decimal)System.Math.Pow(10, iDigits);

            return dValue > 0 ? System.Math.Floor(dValue * dCoef) / dCoef :
                                System.Math.Ceiling(dValue * dCoef) / dCoef;
        }



        #endregion


        #region　サーキュレータスケジュール修正可能時間/プロヒ時間変換



        private static TimeSpan GetTimeSpan24h(string str)
        {
            TimeSpan ts;
            // "24:00" is the only hour-24 value accepted; it becomes a one-day span, so it sorts
            // after 23:59. Any other input must be two-digit hh:mm with hours 0..23, or ParseExact
            // throws FormatException.
            if (str == "24:00")
            {
                ts = new TimeSpan( 1,    0, 0, 0 );
            }
            else
            {
                ts = TimeSpan.ParseExact(str, @"hh\:mm", null);
            }
            return ts;
        }

        public static OpeWorkData AllowTime2ProhTime(OperationData target_data)
        {
            // スケジュール修正可能時→プロヒ入力可能時データ変換
            OpeWorkData tg = new OpeWorkData();

            // Copies days 1..7 and slots 1..5 of target_data into a new OpeWorkData, then derives
            // the prohibited slots from it; target_data itself is not changed.
            for (int day = 1; day <= 7; day++)
            {
                for (int times = 1; times <= 5; times++)
                {
                    tg.SetTimeFrom(day, times, target_data.GetTimeFrom(day, times));
                    tg.SetTimeTo(day, times, target_data.GetTimeTo(day, times));
                }
            }
            tg = AllowTimeProhTimeConv(tg, true);

            return tg;
        }

        /// <summary>
        /// Runs the conversion with allow2proh false, which rewrites tg's own arrays. It then
        /// writes each day and slot's from/to strings from tg into target_data through SetTime, so
        /// target_data is changed in place and also returned.
        /// </summary>
        public static OperationData ProhTime2AllowTime(OperationData target_data, OpeWorkData tg)
        {
            // プロヒ入力可能時→スケジュール修正可能時データ変換
            tg = AllowTimeProhTimeConv(tg, false);
            for (int day = 1; day <= 7; day++)
            {
                for (int times = 1; times <= 5; times++)
                {
                    string from = tg.GetTimeFrom(day, times);
                    string to = tg.GetTimeTo(day, times);
                    target_data.SetTime(day, times, from, to);
                }
            }
            return target_data;
        }

        private static OpeWorkData AllowTimeProhTimeConv(OpeWorkData tg, bool allow2proh)
        {
            // 一時保管用
            string[,] ft = tg.time_allow_from;
            // ft and tt are the same array objects as tg.time_allow_from and tg.time_allow_to, so
            // the sorting and merging below rewrite tg's allowed slots in place. st/pf hold up to
            // six gap candidates per day, and et/pt hold the packed result.
            string[,] tt = tg.time_allow_to;
            string[,] st = new string[7, 6];
            string[,] et = new string[7, 6];
            string[,] pf = new string[7, 6];
            string[,] pt = new string[7, 6];

            // A day whose first slot is empty gets 00:00-00:00. When the other slots are empty
            // too, the gap steps below turn it into the single gap 00:00-24:00.
            for (int day = 1; day <= 7; day++)
            {
                //作動時間が全てNULLの場合は、00:00-00:00で初期化しておく。
                if (ft[day - 1, 0] == "" &&
                    tt[day - 1, 0] == "")
                {
                    ft[day - 1, 0] = "00:00";
                    tt[day - 1, 0] = "00:00";
                }
            }

            // Insertion sort by start time: when a slot starts before its predecessor, earlier
            // slots with later starts shift one place right and the slot goes in front of them.
            // Pairs with an empty or unparseable side are skipped. Example: 10:00-11:00 then
            // 08:00-09:00 becomes 08:00-09:00 then 10:00-11:00.
            for (int day = 1; day <= 7; day++)
            {
                for (int times2 = 2; times2 <= 5; times2++)
                {
                    if (ft[day - 1, times2 - 1] == "" ||
                        tt[day - 1, times2 - 1] == "" ||
                        ft[day - 1, times2 - 1 - 1] == "" ||
                        tt[day - 1, times2 - 1 - 1] == "")
                    {
                        continue;
                    }
                    TimeSpan stimes2, etimes2, ft_2, tt_2;
                    try
                    {
                        stimes2 = GetTimeSpan24h(ft[day - 1, times2 - 1]);
                        etimes2 = GetTimeSpan24h(tt[day - 1, times2 - 1]);
                        ft_2    = GetTimeSpan24h(ft[day - 1, times2 - 1 - 1]);
                        tt_2    = GetTimeSpan24h(tt[day - 1, times2 - 1 - 1]);
                    }
                    catch
                    {
                        // 例外が発生した場合はスキップする（入力エラーが考えられるため）
                        continue;
                    }


                    if (ft_2 > stimes2)
                    {
                        TimeSpan periods = stimes2;
                        string pre_ft = ft[day - 1, times2 - 1];
                        string pre_tt = tt[day - 1, times2 - 1];
                        int times;
                        for (times = times2; times - 1 >= 1 &&
                            GetTimeSpan24h( ft[day - 1, times - 1 - 1]) > periods; times--)
                        {
                            ft[day - 1, times - 1] = ft[day - 1, times - 1 - 1];
                            tt[day - 1, times - 1] = tt[day - 1, times - 1 - 1];
                        }
                        // times now points at slot 1 or at the slot just after the first earlier
                        // start that is not later than the saved one, which is where the moved
                        // slot belongs.
                        ft[day - 1, times - 1] = pre_ft;
                        tt[day - 1, times - 1] = pre_tt;

                    }
                }
            }

            // Merges each pair where the later slot starts inside the earlier one. A slot wholly
            // inside is cleared; one that runs past has its end copied to the earlier slot before
            // being cleared. Example: 08:00-10:00 with 09:00-12:00 becomes 08:00-12:00, and
            // 08:00-12:00 with 09:00-10:00 drops the second.
            for (int day = 1; day <= 7; day++)
            {
                bool fixFlag = false;
                for (int times1 = 1; times1 <= 5; times1++)
                {
                    for (int times2 = times1 + 1; times2 <= 5; times2++)
                    {
                        if (ft[day - 1, times1 - 1] == "" ||
                            tt[day - 1, times1 - 1] == "" ||
                            ft[day - 1, times2 - 1] == "" ||
                            tt[day - 1, times2 - 1] == "")
                        {
                            continue;
                        }
                        TimeSpan ct1s, ct1e, ct2s, ct2e;
                        try
                        {
                            ct1s = GetTimeSpan24h(ft[day - 1, times1 - 1]);
                            ct1e = GetTimeSpan24h(tt[day - 1, times1 - 1]);
                            ct2s = GetTimeSpan24h(ft[day - 1, times2 - 1]);
                            ct2e = GetTimeSpan24h(tt[day - 1, times2 - 1]);
                        }
                        catch
                        {
                            // 例外が発生した場合はスキップする（入力エラーが考えられるため）
                            continue;
                        }

                        if (ct1s <= ct2s && ct2s <= ct1e && 
                            ct1s <= ct2e && ct2e <= ct1e)
                        {
                            // 包含する場合はct2を削除
                            ft[day - 1, times2 - 1] = "";
                            tt[day - 1, times2 - 1] = "";
                            fixFlag = true;
                        }
                        else if (ct1s <= ct2s && ct2s <= ct1e)
                        {
                            // 後に開始時刻がくるときは前の終了を延長
                            tt[day - 1, times1 - 1] = tt[day - 1, times2 - 1];
                            ft[day - 1, times2 - 1] = "";
                            tt[day - 1, times2 - 1] = "";
                            fixFlag = true;
                        }
                    }
                }
                // After any merge, empty slots are closed up by shifting later slots left and
                // blanking slot 5. day-- then repeats the same day until a pass changes nothing,
                // so chains of overlaps collapse fully.
                if (fixFlag)
                {
                    for (int times = 5; times >= 1; times--)
                    {
                        if (times == 5)
                        {
                            continue;
                        }
                        if (ft[day - 1, times - 1] == "" && 
                            tt[day - 1, times - 1] == "")
                        {
                            for (int i = times + 1; i <= 5; i++)
                            {
                                ft[day - 1, i - 1 - 1] = ft[day - 1, i - 1];
                                tt[day - 1, i - 1 - 1] = tt[day - 1, i - 1];
                                if (i == 5)
                                {
                                    ft[day - 1, i - 1] = "";
                                    tt[day - 1, i - 1] = "";
                                }
                            }
                        }
                    }
                    day--;
                }
            }

            // プロヒ時刻を値が有る場合にのみ求める
            for (int day = 1; day <= 7; day++)
            {
                // Builds six gap candidates per day from the merged slots. Gap 1 runs from 00:00
                // to slot 1's start, gap k from slot k-1's end to slot k's start, and gap 6 from
                // slot 5's end to 24:00; a gap whose next slot is empty ends at 24:00. Example:
                // 08:00-12:00 and 13:00-17:00 give 00:00-08:00, 12:00-13:00 and 17:00-24:00.
                for (int times = 1; times <= 6; times++)
                {
                    if (times == 1)
                    {
                        st[day - 1, times - 1] = "00:00";
                        pf[day - 1, times - 1] = ft[day - 1, times - 1];
                    }
                    else
                    {
                        st[day - 1, times - 1] = tt[day - 1, times - 1 - 1];
                        if (times == 6)
                        {
                            pf[day - 1, times - 1] = "24:00";
                        }
                        else
                        {
                            pf[day - 1, times - 1] = ft[day - 1, times - 1];
                        }
    
                        if (st[day - 1, times - 1] != "" && 
                            pf[day - 1, times - 1] == "")
                        {
                            pf[day - 1, times - 1] = "24:00";
                        }
                    }
                }
            }

            // Zero-length gaps, such as 00:00-00:00 when a slot starts at midnight, are cleared;
            // pairs that are both empty become empty strings as well.
            for (int day = 1; day <= 7; day++)
            {
                for (int times = 1; times <= 6; times++)
                {
                    if (st[day - 1, times - 1] == pf[day - 1, times - 1])
                    {
                        st[day - 1, times - 1] = string.Empty;
                        pf[day - 1, times - 1] = string.Empty;
                    }
                }
            }

            // 間のマトメ
            for (int day = 1; day <= 7; day++)
            {
                // Gaps with both ends set are packed to the front of et/pt in order, and the rest
                // are blanked. With allow2proh true, positions 5 and 6 are then blanked, keeping
                // at most four gaps; otherwise only position 6 is blanked, keeping up to five.
                int hits = 1;
                for (int times = 1; times <= 6; times++)
                {
                    if (st[day - 1, times - 1] != "" &&
                        pf[day - 1, times - 1] != "")
                    {
                        et[day - 1, hits - 1] = st[day - 1, times - 1];
                        pt[day - 1, hits - 1] = pf[day - 1, times - 1];
                        hits++;
                    }
                }
                for (int times = hits; times <= 5; times++)
                {
                    et[day - 1, times - 1] = "";
                    pt[day - 1, times - 1] = "";
                }
                if (allow2proh)
                {
                    for (int times = 5; times <= 6; times++)
                    {
                        et[day - 1, times - 1] = "";
                        pt[day - 1, times - 1] = "";
                    }
                }
                else
                {
                    et[day - 1, 5] = "";
                    pt[day - 1, 5] = "";
                }
            }

            // 保管用よりデータを戻す
            for (int day = 1; day <= 7; day++)
            {
                // Only the first five packed positions are written to tg's prohibited arrays, and
                // the same tg object that came in is returned.
                for (int times = 1; times <= 5; times++)
                {
                    tg.time_proh_from[day - 1, times - 1] = et[day - 1, times - 1];
                    tg.time_proh_to[day - 1, times - 1] = pt[day - 1, times - 1];
                }
            }
            return tg;
        }

        #endregion

    }
}
