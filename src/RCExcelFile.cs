/*
 * Exports the main settings grid and its schedule data to an .xls workbook. Save asks the user for
 * a path and checks it, then saveFile has Spread write its active sheet to that file. It reopens
 * the file with C1Excel and turns the first sheet into a settings overview. It then appends one
 * sheet for each eligible time/temperature or price schedule and saves the workbook over the same
 * file. Save sets _config and _spread for the later steps, and initScheduleStrings must fill the
 * caption dictionaries before any schedule sheet is written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using FarPoint.Win.Spread;
using C1.C1Excel;

namespace LORVEVEX
{
	/// <summary>
	/// Holds per-export state in fields, so one instance should run one Save at a time.
	/// </summary>
	public class RCExcelFile
	{
		/// <summary>
		/// The file name is stamped with the date, then the time down to hundredths of a second.
		/// Example: LorvevexOutput_20240105_13452301.xls.
		/// </summary>
		private const String FILENAME_FORMAT = "LorvevexOutput_{0:yyyyMMdd}_{0:HHmmssff}.xls";
		/// <summary>
		/// The {0} placeholder takes CommonSetting.SystemName, giving the dialog a single filter
		/// entry that lists only .xls files.
		/// </summary>
		private const String FILTER_FORMAT = "{0} File(*.xls)|*.xls";
		/// <summary>
		/// Set by Save and read throughout the export; saveFile unprotects its active sheet for the
		/// duration of the export.
		/// </summary>
		private FpSpread _spread;
		/// <summary>
		/// Set by Save and passed to the FrmMainRC editability checks that decide which rows and
		/// sheets are written.
		/// </summary>
		private MainRCFTC6Config _config;
		/// <summary>
		/// Caption dictionaries filled by initScheduleStrings, keyed from 1, and read through
		/// getDisplayText so a missing key yields an empty string.
		/// </summary>
		private Dictionary<int, String> _operationWeekdays;
		private Dictionary<int, String> _operationMonths;
		private Dictionary<int, String> _priceWeekdays;
		private Dictionary<int, String> _priceIdNames;
		private Dictionary<int, String> _priceSeasons;
		private Dictionary<int, String> _priceMonths;
		/// <summary>
		/// Caption ids looked up under FormId.MainRC; the first names the settings sheet and the
		/// rest name the schedule sheets.
		/// </summary>
		private enum ItemId
		{
			ExcelSettingSheet = 300,
			ExcelSch1DhwSheet = 310,
			ExcelSch1Zone1HeatingSheet = 320,
			ExcelSch1Zone2HeatingSheet = 330,
			ExcelSch1Zone1CoolingSheet = 340,
			ExcelSch1Zone2CoolingSheet = 350,
			ExcelSch2DhwSheet = 360,
			ExcelSch2Zone1HeatingSheet = 370,
			ExcelSch2Zone2HeatingSheet = 380,
			ExcelSch2Zone1CoolingSheet = 390,
			ExcelSch2Zone2CoolingSheet = 400,
			ExcelPriceSheet = 410
		}
		private String getCaption(ItemId itemId)
		{
			return CommonSetting.MultiLangInfo.GetCaption(FormId.MainRC, (int)itemId);
		}
		/// <summary>
		/// Maps a schedule item code to its sheet caption. Any code not listed, including every
		/// price item, falls to the ExcelPriceSheet caption, so outputPriceData and setMainSetting
		/// both use the same name for a price sheet.
		/// </summary>
		private String getCaption(int itemCode)
		{
			ItemId itemId;
			switch(itemCode)
			{
				case 37:
					itemId = ItemId.ExcelSch1DhwSheet;
					break;
				case 38:
					itemId = ItemId.ExcelSch2DhwSheet;
					break;
				case 34:
					itemId = ItemId.ExcelSch1Zone1HeatingSheet;
					break;
				case 35:
					itemId = ItemId.ExcelSch1Zone2HeatingSheet;
					break;
				case 36:
					itemId = ItemId.ExcelSch1Zone1CoolingSheet;
					break;
				case 153:
					itemId = ItemId.ExcelSch1Zone2CoolingSheet;
					break;
				case 154:
					itemId = ItemId.ExcelSch2Zone1HeatingSheet;
					break;
				case 155:
					itemId = ItemId.ExcelSch2Zone2HeatingSheet;
					break;
				case 156:
					itemId = ItemId.ExcelSch2Zone1CoolingSheet;
					break;
				case 157:
					itemId = ItemId.ExcelSch2Zone2CoolingSheet;
					break;
				default:
					itemId = ItemId.ExcelPriceSheet;
					break;
			}
			return this.getCaption(itemId);
		}
		/// <summary>
		/// True only for codes 34, 35, 36, 37 and 153; saveFile writes a separate sheet only for
		/// operation items in this set.
		/// </summary>
		public static Boolean IsSeparatePrintData(int itemCode)
		{
			if(((itemCode >= 34) && (itemCode <= 37)) || (itemCode == 153))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns false when the dialog is cancelled, the path is rejected or the export fails.
		/// Only on success are directory and filename replaced with the parts of the chosen path,
		/// so the caller can offer them next time.
		/// </summary>
		public Boolean Save(MainRCFTC6Config config, FpSpread spread, ref String directory, ref String filename)
		{
			this._config = config;
			this._spread = spread;
			// getSaveFileName returns an empty string on cancel, which ends the save with no
			// message.
			String savePath = this.getSaveFileName(directory);
			if(String.IsNullOrEmpty(savePath))
			{
				return false;
			}
			// A rejected path shows warning message 110 and writes nothing.
			if(CommonFunc.IsExcelSave(savePath) == false)
			{
				MsgBox.Show(FormId.MainRC, 110, MsgIconId.Warning);
				return false;
			}
			// Processes pending window messages after the dialog closes and before the export
			// blocks the UI thread.
			Application.DoEvents();
			if(this.saveFile(savePath) == false)
			{
				return false;
			}
			directory = Path.GetDirectoryName(savePath);
			filename = Path.GetFileName(savePath);
			return true;
		}
		private Boolean saveFile(String filepath)
		{
			C1XLBook book = null;
			try
			{
				// The sheet is unprotected for the export and set back to protected in the finally
				// block, whatever its state was before.
				this._spread.ActiveSheet.Protect = false;
				// Spread writes the grid first, then the file is reopened with C1Excel so that
				// sheets and styles can be added that Spread's exporter does not produce.
				this._spread.SaveExcel(filepath, FarPoint.Excel.ExcelSaveFlags.SaveAsFiltered);
				book = CommonFunc.LoadExcel(filepath);
				this.setMainSetting(book);
				// Must come before the loop, because the output methods read the dictionaries and
				// getDisplayText would throw on a null dictionary.
				this.initScheduleStrings();
				// Items that are not editable under the current configuration, or not editable for
				// the two-zone valve setup, get no sheet.
				foreach(int itemCode in CommonSetting.ScheduleData.Keys)
				{
					if(FrmMainRC.IsEditableItem(this._config, itemCode) == false)
					{
						continue;
					}
					if(FrmMainRC.Is2ZoneValveEditableItem(this._config, itemCode) == false)
					{
						continue;
					}
					if(FrmMainRC.IsOperationData(itemCode) == true)
					{
						// Operation items outside IsSeparatePrintData, such as 38 and 154-157, get
						// no sheet here; setMainSetting shows their Spread text in the settings
						// sheet instead.
						if(RCExcelFile.IsSeparatePrintData(itemCode) == false)
						{
							continue;
						}
						this.outputOperationData(book, itemCode);
					}
					else
					{
						this.outputPriceData(book, itemCode);
					}
				}
				// Overwrites the file Spread wrote with the restyled workbook.
				book.Save(filepath);
			}
			catch(Exception e)
			{
				// Any failure in the steps above shows the full exception text and returns false;
				// the finally block still disposes the book and protects the sheet again.
				MessageBox.Show(e.ToString());
				return false;
			}
			finally
			{
				if(book != null)
				{
					book.Dispose();
				}
				this._spread.ActiveSheet.Protect = true;
			}
			return true;
		}
		/// <summary>
		/// Rebuilds every caption dictionary on each export, so captions follow the current
		/// language. Operation weekdays and months come from OperationForm, and price weekdays,
		/// price ids 1-10, seasons 1-3 and months from PriceForm.
		/// </summary>
		private void initScheduleStrings()
		{
			this._operationWeekdays = new Dictionary<int, String>();
			this._operationWeekdays.Add(1, OperationForm.GetCaption(OperationForm.ItemId.DayMonLabel));
			this._operationWeekdays.Add(2, OperationForm.GetCaption(OperationForm.ItemId.DayTueLabel));
			this._operationWeekdays.Add(3, OperationForm.GetCaption(OperationForm.ItemId.DayWedLabel));
			this._operationWeekdays.Add(4, OperationForm.GetCaption(OperationForm.ItemId.DayThuLabel));
			this._operationWeekdays.Add(5, OperationForm.GetCaption(OperationForm.ItemId.DayFriLabel));
			this._operationWeekdays.Add(6, OperationForm.GetCaption(OperationForm.ItemId.DaySatLabel));
			this._operationWeekdays.Add(7, OperationForm.GetCaption(OperationForm.ItemId.DaySunLabel));
			this._operationMonths = new Dictionary<int, String>();
			this._operationMonths.Add(1, OperationForm.GetCaption(OperationForm.ItemId.Month1Item));
			this._operationMonths.Add(2, OperationForm.GetCaption(OperationForm.ItemId.Month2Item));
			this._operationMonths.Add(3, OperationForm.GetCaption(OperationForm.ItemId.Month3Item));
			this._operationMonths.Add(4, OperationForm.GetCaption(OperationForm.ItemId.Month4Item));
			this._operationMonths.Add(5, OperationForm.GetCaption(OperationForm.ItemId.Month5Item));
			this._operationMonths.Add(6, OperationForm.GetCaption(OperationForm.ItemId.Month6Item));
			this._operationMonths.Add(7, OperationForm.GetCaption(OperationForm.ItemId.Month7Item));
			this._operationMonths.Add(8, OperationForm.GetCaption(OperationForm.ItemId.Month8Item));
			this._operationMonths.Add(9, OperationForm.GetCaption(OperationForm.ItemId.Month9Item));
			this._operationMonths.Add(10, OperationForm.GetCaption(OperationForm.ItemId.Month10Item));
			this._operationMonths.Add(11, OperationForm.GetCaption(OperationForm.ItemId.Month11Item));
			this._operationMonths.Add(12, OperationForm.GetCaption(OperationForm.ItemId.Month12Item));
			this._priceWeekdays = new Dictionary<int, String>();
			this._priceWeekdays.Add(1, PriceForm.GetCaption(PriceForm.ItemId.DayMonLabel));
			this._priceWeekdays.Add(2, PriceForm.GetCaption(PriceForm.ItemId.DayTueLabel));
			this._priceWeekdays.Add(3, PriceForm.GetCaption(PriceForm.ItemId.DayWedLabel));
			this._priceWeekdays.Add(4, PriceForm.GetCaption(PriceForm.ItemId.DayThuLabel));
			this._priceWeekdays.Add(5, PriceForm.GetCaption(PriceForm.ItemId.DayFriLabel));
			this._priceWeekdays.Add(6, PriceForm.GetCaption(PriceForm.ItemId.DaySatLabel));
			this._priceWeekdays.Add(7, PriceForm.GetCaption(PriceForm.ItemId.DaySunLabel));
			this._priceIdNames = new Dictionary<int, String>();
			this._priceIdNames.Add(1, PriceForm.GetCaption(PriceForm.ItemId.Price1Label));
			this._priceIdNames.Add(2, PriceForm.GetCaption(PriceForm.ItemId.Price2Label));
			this._priceIdNames.Add(3, PriceForm.GetCaption(PriceForm.ItemId.Price3Label));
			this._priceIdNames.Add(4, PriceForm.GetCaption(PriceForm.ItemId.Price4Label));
			this._priceIdNames.Add(5, PriceForm.GetCaption(PriceForm.ItemId.Price5Label));
			this._priceIdNames.Add(6, PriceForm.GetCaption(PriceForm.ItemId.Price6Label));
			this._priceIdNames.Add(7, PriceForm.GetCaption(PriceForm.ItemId.Price7Label));
			this._priceIdNames.Add(8, PriceForm.GetCaption(PriceForm.ItemId.Price8Label));
			this._priceIdNames.Add(9, PriceForm.GetCaption(PriceForm.ItemId.Price9Label));
			this._priceIdNames.Add(10, PriceForm.GetCaption(PriceForm.ItemId.Price10Label));
			this._priceSeasons = new Dictionary<int, String>();
			this._priceSeasons.Add(1, PriceForm.GetCaption(PriceForm.ItemId.Season1Label));
			this._priceSeasons.Add(2, PriceForm.GetCaption(PriceForm.ItemId.Season2Label));
			this._priceSeasons.Add(3, PriceForm.GetCaption(PriceForm.ItemId.Season3Label));
			this._priceMonths = new Dictionary<int, String>();
			this._priceMonths.Add(1, PriceForm.GetCaption(PriceForm.ItemId.Month1Item));
			this._priceMonths.Add(2, PriceForm.GetCaption(PriceForm.ItemId.Month2Item));
			this._priceMonths.Add(3, PriceForm.GetCaption(PriceForm.ItemId.Month3Item));
			this._priceMonths.Add(4, PriceForm.GetCaption(PriceForm.ItemId.Month4Item));
			this._priceMonths.Add(5, PriceForm.GetCaption(PriceForm.ItemId.Month5Item));
			this._priceMonths.Add(6, PriceForm.GetCaption(PriceForm.ItemId.Month6Item));
			this._priceMonths.Add(7, PriceForm.GetCaption(PriceForm.ItemId.Month7Item));
			this._priceMonths.Add(8, PriceForm.GetCaption(PriceForm.ItemId.Month8Item));
			this._priceMonths.Add(9, PriceForm.GetCaption(PriceForm.ItemId.Month9Item));
			this._priceMonths.Add(10, PriceForm.GetCaption(PriceForm.ItemId.Month10Item));
			this._priceMonths.Add(11, PriceForm.GetCaption(PriceForm.ItemId.Month11Item));
			this._priceMonths.Add(12, PriceForm.GetCaption(PriceForm.ItemId.Month12Item));
		}
		/// <summary>
		/// Writes one time/temperature schedule sheet. Weekday patterns 1-7 are laid out three
		/// across in five-column blocks: a time section with five from/to rows per pattern for item
		/// 37, then a temperature section with four time/temperature rows per pattern for items
		/// that allow it.
		/// </summary>
		private void outputOperationData(C1XLBook book, int itemCode)
		{
			OperationData data = (OperationData)CommonSetting.ScheduleData[itemCode];
			// The sheet name is the caption from getCaption(int), and the title cell repeats
			// sheet.Name.
			XLSheet sheet = book.Sheets.Add(this.getCaption(itemCode));
			sheet.ShowGridLines = false;
			this.setExcelPrintSetting(sheet);
			this.setColumnWidth(sheet);
			CommonFunc.SetExcelCellValue(sheet, 0, 1, sheet.Name);
			XLCellRange rangeCell = new XLCellRange(sheet, 0, 1, 1, 15);
			this.setExcelCellBorder(sheet, rangeCell, true, true, true, false);
			this.setExcelCellBackColor(sheet, rangeCell, this.getTitleColor(itemCode));
			XLStyle cellStyle = new XLStyle(book);
			cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
			cellStyle.BackColor = Color.LightPink;
			// The temperature section is drawn 22 rows higher when there is no time section. For
			// item 37 it is reset to 0, so the temperature header lands on row 24 below the time
			// block, which spans rows 2-23. Otherwise the header lands on row 2.
			Int32 minusRow = 22;
			if(itemCode == 37)
			{
				CommonFunc.SetExcelCellValue(sheet, 2, 1, OperationForm.GetCaption(OperationForm.ItemId.TabTime));
				this.setExcelFontBold(sheet, 2, 1);
				for(int i = 1; i <= 7; i++)
				{
					int row, col;
					this.getOperationPatternCell(i, false, out row, out col);
					CommonFunc.SetExcelCellValue(sheet, row, col, this.getOperationWeekDayName((WeekDay)i));
					cellStyle = new XLStyle(book);
					cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
					cellStyle.BackColor = Color.Yellow;
					// Converts the allowed times in data into the from/to pairs shown per pattern
					// and row.
					OpeWorkData opeData = CommonFunc.AllowTime2ProhTime(data);
					for(int day = 1; day <= 5; day++)
					{
						row++;
						CommonFunc.SetExcelCellValue(sheet, row, col, day);
						CommonFunc.SetExcelCellValue(sheet, row, col + 2, " - ");
						CommonFunc.SetExcelCellValue(sheet, row, col + 1, opeData.GetTimeFrom(i, day), cellStyle);
						CommonFunc.SetExcelCellValue(sheet, row, col + 3, opeData.GetTimeTo(i, day), cellStyle);
					}
				}
				// Time block frame: header row 2 to row 23, the row after pattern 7's last entry
				// (17 + 5 = 22).
				rangeCell = new XLCellRange(sheet, 2, 23, 1, 15);
				this.setExcelCellBorder(sheet, rangeCell, true, true, true, true);
				minusRow = 0;
			}
			if(FrmMainRC.IsPossibleTempSettingItem(itemCode) == true)
			{
				String addTxt = FrmMainRC.GetSpreadText(this._spread, FrmMainRC.ItemCode.In_CF);
				CommonFunc.SetExcelCellValue(sheet, 24 - minusRow, 1, OperationForm.GetCaption(OperationForm.ItemId.TabTemp));
				this.setExcelFontBold(sheet, 24 - minusRow, 1);
				for(int i = 1; i <= 7; i++)
				{
					int row, col;
					this.getOperationPatternCell(i, true, out row, out col);
					// With minusRow 22, patterns start on rows 3, 9 and 15 instead of 25, 31 and
					// 37.
					row -= minusRow;
					CommonFunc.SetExcelCellValue(sheet, row, col, this.getOperationWeekDayName((WeekDay)i));
					cellStyle = new XLStyle(book);
					cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
					cellStyle.BackColor = Color.Lime;
					for(int day = 1; day <= 4; day++)
					{
						row++;
						CommonFunc.SetExcelCellValue(sheet, row, col, day);
						CommonFunc.SetExcelCellValue(sheet, row, col + 2, "->");
						CommonFunc.SetExcelCellValue(sheet, row, col + 1, data.GetTempTime(i, day), cellStyle);
						Decimal? minTemp = data.GetTempTemp(i, day);
						// Temperatures below 10 or above 30 are written as blank cells. A null
						// value stays null, because lifted comparisons with null are false.
						if((minTemp < 10) || (30 < minTemp))
						{
							minTemp = null;
						}
						CommonFunc.SetExcelCellValue(sheet, row, col + 3, minTemp, cellStyle);
						// Each temperature row ends with the Spread text of item In_CF, read once
						// per sheet.
						CommonFunc.SetExcelCellValue(sheet, row, col + 4, addTxt);
					}
				}
				// Rows 24-42 hold the header and three pattern groups (25, 31, 37, each a label
				// row plus four entries). With minusRow 22 this becomes rows 2-20.
				rangeCell = new XLCellRange(sheet, 24 - minusRow, 42 - minusRow, 1, 15);
				this.setExcelCellBorder(sheet, rangeCell, true, true, true, true);
			}
		}
		private Object getOperationMonthName(int month)
		{
			return this.getDisplayText(this._operationMonths, month);
		}
		/// <summary>
		/// Column 0 is a 10-pixel margin. Columns 1-15 form three blocks of five (label, value,
		/// separator, value, unit/gap) at 36, 80, 24, 80 and 24 pixels, matching the col..col+4
		/// cells used by the pattern helpers.
		/// </summary>
		private void setColumnWidth(XLSheet sheet)
		{
			sheet.Columns[0].Width = C1XLBook.PixelsToTwips(10);
			for(Int32 columnIndex = 1; columnIndex <= 15; columnIndex += 5)
			{
				sheet.Columns[columnIndex].Width = C1XLBook.PixelsToTwips(36);
				sheet.Columns[columnIndex + 1].Width = C1XLBook.PixelsToTwips(80);
				sheet.Columns[columnIndex + 2].Width = C1XLBook.PixelsToTwips(24);
				sheet.Columns[columnIndex + 3].Width = C1XLBook.PixelsToTwips(80);
				sheet.Columns[columnIndex + 4].Width = C1XLBook.PixelsToTwips(24);
			}
		}
		/// <summary>
		/// Gives a cell without a style a clone of a one-colour template; a cell with a style has
		/// its BackColor set on that style. Any exception stops silently and leaves the rest of the
		/// range unchanged.
		/// </summary>
		private void setExcelCellBackColor(XLSheet sheet, XLCellRange range, Color color)
		{
			try
			{
				XLStyle tempStyle = new XLStyle(sheet.Book);
				tempStyle.BackColor = color;
				for(int rowIndex = range.RowFrom; rowIndex <= range.RowTo; rowIndex++)
				{
					for(int colIndex = range.ColumnFrom; colIndex <= range.ColumnTo; colIndex++)
					{
						XLCell cell = sheet[rowIndex, colIndex];
						if(cell.Style == null)
						{
							cell.Style = tempStyle.Clone();
						}
						else
						{
							cell.Style.BackColor = color;
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Adds thin borders on the chosen edges of the inclusive range: left and right run down
		/// ColumnFrom and ColumnTo, top and bottom run across RowFrom and RowTo. Existing styles
		/// are kept and only the edge is added. Exceptions are swallowed.
		/// </summary>
		private void setExcelCellBorder(XLSheet sheet, XLCellRange range, Boolean left, Boolean top, Boolean right, Boolean bottom)
		{
			try
			{
				if(left == true)
				{
					for(int rowIndex = range.RowFrom; rowIndex <= range.RowTo; rowIndex++)
					{
						XLCell cell = sheet[rowIndex, range.ColumnFrom];
						if(cell.Style==null)
						{
							XLStyle cellStyle = new XLStyle(sheet.Book);
							cellStyle.BorderLeft = XLLineStyleEnum.Thin;
							cell.Style = cellStyle;
						}
						else
						{
							cell.Style.BorderLeft = XLLineStyleEnum.Thin;
						}
					}
				}
				if(top == true)
				{
					for(int colIndex = range.ColumnFrom; colIndex <= range.ColumnTo; colIndex++)
					{
						XLCell cell = sheet[range.RowFrom, colIndex];
						if(cell.Style==null)
						{
							XLStyle cellStyle = new XLStyle(sheet.Book);
							cellStyle.BorderTop = XLLineStyleEnum.Thin;
							cell.Style = cellStyle;
						}
						else
						{
							cell.Style.BorderTop = XLLineStyleEnum.Thin;
						}
					}
				}
				if(right == true)
				{
					for(int rowIndex = range.RowFrom; rowIndex <= range.RowTo; rowIndex++)
					{
						XLCell cell = sheet[rowIndex, range.ColumnTo];
						if(cell.Style==null)
						{
							XLStyle cellStyle = new XLStyle(sheet.Book);
							cellStyle.BorderRight = XLLineStyleEnum.Thin;
							cell.Style = cellStyle;
						}
						else
						{
							cell.Style.BorderRight = XLLineStyleEnum.Thin;
						}
					}
				}
				if(bottom == true)
				{
					for(int colIndex = range.ColumnFrom; colIndex <= range.ColumnTo; colIndex++)
					{
						XLCell cell = sheet[range.RowTo, colIndex];
						if(cell.Style==null)
						{
							XLStyle cellStyle = new XLStyle(sheet.Book);
							cellStyle.BorderBottom = XLLineStyleEnum.Thin;
							cell.Style = cellStyle;
						}
						else
						{
							cell.Style.BorderBottom = XLLineStyleEnum.Thin;
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Title colour by schedule group, matching the caption groups in getCaption(int): heating
		/// codes goldenrod, cooling codes cyan, 37 and 38 pink, anything else white.
		/// </summary>
		private Color getTitleColor(int itemCode)
		{
			switch(itemCode)
			{
				case 34:
				case 35:
				case 154:
				case 155:
					return Color.LightGoldenrodYellow;
				case 36:
				case 153:
				case 156:
				case 157:
					return Color.LightCyan;
				case 37:
				case 38:
					return Color.LightPink;
				default:
					return Color.White;
			}
		}
		/// <summary>
		/// Returns the label cell of a weekday pattern. The row comes from the pattern group (1-3,
		/// 4-6, 7), with a separate set of rows for the temperature section.
		/// </summary>
		private void getOperationPatternCell(int pattern, Boolean isTemp, out int row, out int col)
		{
			if(isTemp == false)
			{
				switch(pattern)
				{
					case 1:
					case 2:
					case 3:
						row = 3;
						break;
					case 4:
					case 5:
					case 6:
						row = 10;
						break;
					default:
						row = 17;
						break;
				}
			}
			else
			{
				switch(pattern)
				{
					case 1:
					case 2:
					case 3:
						row = 25;
						break;
					case 4:
					case 5:
					case 6:
						row = 31;
						break;
					default:
						row = 37;
						break;
				}
			}
			Int32 quotient;
			// The out value of Math.DivRem is the remainder, so quotient holds pattern mod 3, and
			// 0 is turned into 3.
			Math.DivRem(pattern, 3, out quotient);
			if(quotient == 0)
			{
				quotient = 3;
			}
			// Pattern 1, 4 or 7 → column 1; pattern 2 or 5 → column 6; pattern 3 (remainder 0 → 3)
			// or 6 → column 11. For example, pattern 5 gives row 10 in the time section and column
			// (2 − 1) × 5 + 1 = 6.
			col = (quotient - 1) * 5 + 1;
		}
		/// <summary>
		/// Writes the price sheet: a price table for ids 1-10, a season table with month ranges,
		/// then one 24-row schedule block per season, each with five time/price-id rows for every
		/// weekday pattern.
		/// </summary>
		private void outputPriceData(C1XLBook book, int itemCode)
		{
			PriceData data = (PriceData)CommonSetting.ScheduleData[itemCode];
			XLSheet sheet = book.Sheets.Add(this.getCaption(itemCode));
			sheet.ShowGridLines = false;
			// A3 is set here only; setExcelPrintSetting then fits the sheet to a single page.
			sheet.PrintSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
			this.setExcelPrintSetting(sheet);
			this.setColumnWidth(sheet);
			//タイトル
			CommonFunc.SetExcelCellValue(sheet, 0, 1, PriceForm.GetCaption(PriceForm.ItemId.PriceCaption));
			XLCellRange rangeCell = new XLCellRange(sheet, 0, 0, 1, 15);
			this.setExcelCellBorder(sheet, rangeCell, true, true, true, false);
			this.setExcelCellBackColor(sheet, rangeCell, Color.LightCyan);
			XLStyle cellStyle = new XLStyle(book);
			cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
			cellStyle.BackColor = Color.LightPink;
			// Iterates over the underlying values of PriceData.PriceId, so the layout in
			// getPriceIdCell depends on those values.
			foreach(int id in Enum.GetValues(typeof(PriceData.PriceId)))
			{
				Int32 row, col;
				this.getPriceIdCell(id, out row, out col);
				CommonFunc.SetExcelCellValue(sheet, row, col, this.getPriceIdName(id));
				CommonFunc.SetExcelCellValue(sheet, row, col + 1, "->");
				CommonFunc.SetExcelCellValue(sheet, row, col + 2, data.GetPrice((PriceData.PriceId)id), cellStyle);
				CommonFunc.SetExcelCellValue(sheet, row, col + 3, PriceForm.GetCaption(PriceForm.ItemId.PriceUnitLabel));
			}
			// Frames the price table rows 1-7 with sides and bottom; the title above already
			// supplies the top edge.
			rangeCell = new XLCellRange(sheet, 1, 7, 1, 15);
			this.setExcelCellBorder(sheet, rangeCell, true, false, true, true);
			CommonFunc.SetExcelCellValue(sheet, 8, 1, PriceForm.GetCaption(PriceForm.ItemId.SeasonCaption));
			rangeCell = new XLCellRange(sheet, 8, 8, 1, 15);
			this.setExcelCellBorder(sheet, rangeCell, true, true, true, false);
			this.setExcelCellBackColor(sheet, rangeCell, Color.PaleGreen);
			cellStyle = new XLStyle(book);
			cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
			cellStyle.BackColor = Color.Lime;
			// Season1 gets no month range row. Each other season goes on row value + 8, so a
			// season with value 2 lands on row 10.
			foreach(PriceData.SeasonType seasonType in Enum.GetValues(typeof(PriceData.SeasonType)))
			{
				if(seasonType == PriceData.SeasonType.Season1)
				{
					continue;
				}
				Int32 row = (Int32)seasonType + 8;
				CommonFunc.SetExcelCellValue(sheet, row, 2, this.getPriceSeasonName(seasonType));
				CommonFunc.SetExcelCellValue(sheet, row, 3, "->");
				CommonFunc.SetExcelCellValue(sheet, row, 4, this.getPriceMonthName(data.GetMonthFrom(seasonType)), cellStyle);
				CommonFunc.SetExcelCellValue(sheet, row, 5, "     -");
				CommonFunc.SetExcelCellValue(sheet, row, 7, this.getPriceMonthName(data.GetMonthTo(seasonType)), cellStyle);
			}
			rangeCell = new XLCellRange(sheet, 8, 12, 1, 15);
			this.setExcelCellBorder(sheet, rangeCell, true, false, true, true);
			foreach(PriceData.SeasonType seasonType in Enum.GetValues(typeof(PriceData.SeasonType)))
			{
				// A season with value 1 starts at row 13, value 2 at 37 and value 3 at 61. Each
				// block is 24 rows: a two-row title, a caption row, and three pattern groups of
				// seven rows.
				Int32 minusRow = ((int)seasonType - 1) * 24 + 13;
				//タイトル
				CommonFunc.SetExcelCellValue(sheet, minusRow, 1, this.getPriceSeasonName(seasonType));
				rangeCell = new XLCellRange(sheet, minusRow, minusRow + 1, 1, 15);
				this.setExcelCellBorder(sheet, rangeCell, true, true, true, false);
				this.setExcelCellBackColor(sheet, rangeCell, Color.LightGoldenrodYellow);
				Boolean isHoliday = false;
				cellStyle = new XLStyle(book);
				cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
				cellStyle.BackColor = Color.LightPink;
				// The schedule caption goes on the row after the two-row title, e.g. row 15 for
				// the first season.
				minusRow += 2;
				CommonFunc.SetExcelCellValue(sheet, minusRow, 1, PriceForm.GetCaption(PriceForm.ItemId.ScheduleCaption));
				this.setExcelFontBold(sheet, minusRow, 1);
				Int32 row = minusRow;
				Int32 col;
				for(int pattern = 1; pattern <= 7; pattern++)
				{
					// row is overwritten by every call, so after the loop it points at the last
					// entry row of pattern 7.
					this.getPricePatternCell(seasonType, pattern, out row, out col);
					CommonFunc.SetExcelCellValue(sheet, row, col, this.getPriceWeekDayName((WeekDay)pattern));
					cellStyle = new XLStyle(book);
					cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
					cellStyle.BackColor = Color.Lime;
					for(int day = 1; day <= 5; day++)
					{
						row++;
						CommonFunc.SetExcelCellValue(sheet, row, col, day);
						CommonFunc.SetExcelCellValue(sheet, row, col + 2, "->");
						CommonFunc.SetExcelCellValue(sheet, row, col + 1, (isHoliday == true) ? String.Empty : data.GetTime(seasonType, pattern, day), cellStyle);
						CommonFunc.SetExcelCellValue(sheet, row, col + 3, (isHoliday == true) ? String.Empty : this.getPriceIdName(data.GetPriceId(seasonType, pattern, day)), cellStyle);
					}
				}
				// For the first season, pattern 7 starts on row 30 and its last entry is on row
				// 35. The frame then spans rows 15-36, from the caption row to one row past the
				// last entry.
				rangeCell = new XLCellRange(sheet, row - 20, row + 1, 1, 15);
				this.setExcelCellBorder(sheet, rangeCell, true, true, true, true);
			}
		}
		private String getPriceMonthName(int month)
		{
			return this.getDisplayText(this._priceMonths, month);
		}
		private String getPriceWeekDayName(WeekDay day)
		{
			return this.getDisplayText(this._priceWeekdays, (int)day);
		}
		/// <summary>
		/// Returns the caption for value, or an empty string when the key is absent, so an
		/// out-of-range enum or id prints blank instead of throwing.
		/// </summary>
		private String getDisplayText(Dictionary<Int32, String> items, Int32 value)
		{
			if(!items.ContainsKey(value))
			{
				return string.Empty;
			}
			return items[value];
		}
		private void getPriceIdCell(Int32 id, out Int32 row, out Int32 col)
		{
			// Ids 1-5 go in column 2 and ids 6-10 in column 7.
			col = ((int)Math.Ceiling(id / 5d) - 1) * 5 + 2;
			if(id > 5)
			{
				id -= 5;
			}
			// After folding ids above 5 down by 5, ids 1-5 map to rows 2-6. For example, id 7
			// gives column (2 − 1) × 5 + 2 = 7, then id 2 gives row 0 + 1 + 2 = 3.
			row = ((int)Math.Ceiling(id / 5d) - 1) * 5 + 1 + id;
		}
		/// <summary>
		/// Same column rule as getOperationPatternCell. Rows 16, 23 and 30 are shifted down 24 rows
		/// for each season past the first, matching the block starts computed in outputPriceData.
		/// </summary>
		private void getPricePatternCell(PriceData.SeasonType season, Int32 pattern, out Int32 row, out Int32 col)
		{
			switch(pattern)
			{
				case 1:
				case 2:
				case 3:
					row = 16;
					break;
				case 4:
				case 5:
				case 6:
					row = 23;
					break;
				default:
					row = 30;
					break;
			}
			row = row + ((int)season - 1) * 24;
			Int32 quotient;
			Math.DivRem(pattern, 3, out quotient);
			if(quotient == 0)
			{
				quotient = 3;
			}
			col = (quotient - 1) * 5 + 1;
		}
		private String getOperationWeekDayName(WeekDay day)
		{
			return this.getDisplayText(this._operationWeekdays, (int)day);
		}
		private String getPriceSeasonName(PriceData.SeasonType season)
		{
			return this.getDisplayText(this._priceSeasons, (int)season);
		}
		private String getPriceIdName(int id)
		{
			return this.getDisplayText(this._priceIdNames, id);
		}
		/// <summary>
		/// Turns the sheet Spread exported into the settings overview. It is renamed and set to
		/// print on one A3 page without headers. Row 0 becomes a cyan, wrapping header over columns
		/// 0-8, later columns are removed, and the Setting column is rewritten row by row from the
		/// Spread grid.
		/// </summary>
		private void setMainSetting(C1XLBook book)
		{
			// The export contains only the active Spread sheet, so index 0 is that sheet.
			XLSheet sheet = book.Sheets[0];
			sheet.Name = this.getCaption(ItemId.ExcelSettingSheet);
			sheet.PrintSettings.PrintHeaders = false;
			sheet.PrintSettings.PaperKind = System.Drawing.Printing.PaperKind.A3;
			this.setExcelPrintSetting(sheet);
			sheet.Rows[0].Style.BackColor = Color.White;
			XLStyle cellStyle = new XLStyle(book);
			cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
			cellStyle.BackColor = Color.LightCyan;
			cellStyle.WordWrap = true;
			// The same style object is assigned to header cells 0 through 8.
			this.setExcelCellStyle(sheet, cellStyle, 0, 0, 0, 8);
			// Removes columns from the end backwards, so each RemoveAt leaves the indexes still to
			// be removed unchanged and only columns 0-8 remain.
			for(int columnIndex = sheet.Columns.Count - 1; 8 < columnIndex; columnIndex--)
			{
				sheet.Columns.RemoveAt(columnIndex);
			}
			cellStyle = new XLStyle(book);
			cellStyle.SetBorderStyle(XLLineStyleEnum.Thin);
			cellStyle.AlignVert = XLAlignVertEnum.Top;
			cellStyle.WordWrap = false;
			SheetView view = this._spread.ActiveSheet;
			Int32 col = (int)FrmMainRC.ColIndex.Setting;
			for(int row = 0; row < view.Rows.Count; row++)
			{
				// Excel row is offset by one because row 0 is the header styled above.
				XLCell cell = sheet[row + 1, col];
				int itemCode = CommonFunc.Cast<int>(view.GetValue(row, (int)FrmMainRC.ColIndex.ItemCode));
				// Schedule rows are written as a pointer to their own sheet or as their Spread
				// text. Rows blocked by editability show "-----".
				if(FrmMainRC.IsOperationData(itemCode) == true || FrmMainRC.IsPriceData(itemCode) == true)
				{
					if(FrmMainRC.IsEditableItem(this._config, itemCode) == true && FrmMainRC.Is2ZoneValveEditableItem(this._config, itemCode) == true)
					{
						// Items 38 and 154-157 show their text from Spread, unlike the other schedule
						// items, which show their sheet caption in parentheses.
						if((itemCode >= 154 && itemCode <= 157) || itemCode == 38)
						{
							// A cell whose fore colour equals SystemColors.Control is exported as
							// empty rather than with its Spread text.
							if(view.Cells[row, col].ForeColor.Equals(SystemColors.Control))
							{
								cell.SetValue(String.Empty, cellStyle);
							}
							else
							{
								cell.SetValue(view.GetText(row, col), cellStyle);
							}
						}
						else
						{
							// The parenthesised caption is the same name getCaption(int) gives the
							// matching sheet in saveFile.
							cell.SetValue("(" + this.getCaption(itemCode) + ")", cellStyle);
						}
					}
					else
					{
						cell.SetValue("-----", cellStyle);
					}
				}
				else
				{
					if(view.Cells[row, col].ForeColor.Equals(SystemColors.Control))
					{
						cell.SetValue(String.Empty, cellStyle);
					}
					else
					{
						// Number inputs are written as decimals so the values stay numeric in Excel.
						int inputType = CommonFunc.Cast<int>(view.GetValue(row, (int)FrmMainRC.ColIndex.InputType));
						if(this.isNumericType(inputType) == true)
						{
							cell.SetValue(CommonFunc.Cast<decimal>(view.GetValue(row, col)), cellStyle);
						}
						else
						{
							cell.SetValue(view.GetText(row, col), cellStyle);
						}
					}
				}
			}
		}
		private void setExcelPrintSetting(XLSheet sheet)
		{
			XLPrintSettings printSettings = sheet.PrintSettings;
			printSettings.FitPagesAcross = 1;
			printSettings.FitPagesDown = 1;
			XLPrintSettings margin = printSettings;
			margin.MarginRight = margin.MarginBottom = printSettings.MarginTop = printSettings.MarginLeft = 0.5;
		}
		/// <summary>
		/// Only the TextNum and NumCombo input types count as numeric.
		/// </summary>
		private Boolean isNumericType(int inputType)
		{
			switch(inputType)
			{
				case (int)FrmMainRC.InputType.TextNum:
				case (int)FrmMainRC.InputType.NumCombo:
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Makes a single cell bold with the book's default font, keeping any existing style or
		/// creating one. Exceptions are swallowed.
		/// </summary>
		private void setExcelFontBold(XLSheet sheet, int row, int col)
		{
			try
			{
				XLStyle cellStyle = sheet[row, col].Style;
				if(cellStyle == null)
				{
					cellStyle = new XLStyle(sheet.Book);
				}
				Font cellFont = new Font(sheet.Book.DefaultFont, FontStyle.Bold);
				cellStyle.Font = cellFont;
				sheet[row, col].Style = cellStyle;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Row and column bounds are inclusive, and every cell gets the same style object.
		/// Exceptions stop the loop silently.
		/// </summary>
		private void setExcelCellStyle(XLSheet sheet, XLStyle style, int row, int col, int row2, int col2)
		{
			try
			{
				for(Int32 rowIndex = row; rowIndex <= row2; rowIndex++)
				{
					for(Int32 colIndex = col; colIndex <= col2; colIndex++)
					{
						sheet[rowIndex, colIndex].Style = style;
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Shows the save dialog and returns the chosen full path, or an empty string on cancel. A
		/// directory that does not exist, or a null one, is replaced by the user's personal folder.
		/// The default name is FILENAME_FORMAT applied to the current time.
		/// </summary>
		private String getSaveFileName(String directory)
		{
			if(Directory.Exists(directory) == false)
			{
				directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			// The using block disposes the dialog on every path, including the early return of the
			// chosen name.
			using(SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.InitialDirectory = directory;
				dialog.Filter = String.Format(FILTER_FORMAT, CommonSetting.SystemName);
				dialog.FileName = String.Format(FILENAME_FORMAT, DateTime.Now);
				if(dialog.ShowDialog() == DialogResult.OK)
				{
					return dialog.FileName;
				}
			}
			return String.Empty;
		}
	}
}
