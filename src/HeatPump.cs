/*
 * Loads heat pump model data from a spreadsheet in the application's startup folder into a shared
 * dictionary and two parallel lists for a combo box. One lazily created instance holds the file
 * path and the Items dictionary. GetComboItems rebuilds Items on each call: it scans the sheet
 * named HeatPump from START_ROW until a blank row, adding each model name and Id to the lists and
 * parsed capacity and COP values to Items under that Id. Any exception ends loading silently, and
 * the workbook is disposed either way.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace LORVEVEX
{
    public class HeatPump
    {
        private const string SHEET_NAME = "HeatPump";
        private const int START_ROW = 4;
        private string _filename = String.Empty;
        private bool _isFind;
        private static HeatPump _instance;

        /// <summary>
        /// Column indexes follow declaration order from 0: ModelName is 1, NorminalCapacity is 3
        /// and Step7_COP35_N15 is 7.
        /// </summary>
        private enum XlsCols
        {
            Id = 0,
            ModelName
            , Type
            , NorminalCapacity
            , Step7_COP35_7
            , Step7_COP35_2
            , Step7_COP35_N7
            , Step7_COP35_N15
            , Step7_COP45_7
            , Step7_COP45_2
            , Step7_COP45_N7
            , Step7_COP45_N15
            , Step7_COP55_7
            , Step7_COP55_2
            , Step7_COP55_N7
            , Step7_COP55_N15
            , Step4_COP35_7
            , Step4_COP35_2
            , Step4_COP35_N7
            , Step4_COP35_N15
            , Step4_COP45_7
            , Step4_COP45_2
            , Step4_COP45_N7
            , Step4_COP45_N15
            , Step4_COP55_7
            , Step4_COP55_2
            , Step4_COP55_N7
            , Step4_COP55_N15
            , Step1_COP35_7
            , Step1_COP35_2
            , Step1_COP35_N7
            , Step1_COP35_N15
            , Step1_COP45_7
            , Step1_COP45_2
            , Step1_COP45_N7
            , Step1_COP45_N15
            , Step1_COP55_7
            , Step1_COP55_2
            , Step1_COP55_N7
            , Step1_COP55_N15
        }

        /// <summary>
        /// Keyed by the Id cell text and filled only by GetComboItems.
        /// </summary>
        private readonly Dictionary<string, HeatPumpItem> _Items
            = new Dictionary<string, HeatPumpItem>();

        private HeatPump()
        {
            _filename = Path.Combine(System.Windows.Forms.Application.StartupPath, "Teigi\\HeatPump.xls");
            _isFind = File.Exists(_filename);
        }

        /// <summary>
        /// Creates the instance on the first call, and later calls return that same object.
        /// </summary>
        public static HeatPump GetInstance()
        {
            if (_instance == null)
            {
                _instance = new HeatPump();
            }
            return _instance;
        }

        public void GetComboItems(out List<string> item, out List<string> data)
        {
            // Clearing first means each call reflects only the current file contents, not earlier
            // loads.
            Items.Clear();

            item = new List<string>();
            data = new List<string>();

            C1.C1Excel.C1XLBook book = null;

            try
            {
                book = CommonFunc.LoadExcel(_filename);

                foreach (C1.C1Excel.XLSheet sheet in book.Sheets)
                {
                    // Uses an exact, case-sensitive name match; if no sheet matches, both lists
                    // and Items stay empty.
                    if (String.Compare(sheet.Name, SHEET_NAME) == 0)
                    {

                        for (int row = START_ROW; row <= sheet.Rows.Count; row++)
                        {
                            // Ends the scan at the first row that CommonFunc.IsExcelBlankRow
                            // reports blank across columns Id to NorminalCapacity.
                            if (CommonFunc.IsExcelBlankRow(sheet, row, (int)XlsCols.Id, (int)XlsCols.NorminalCapacity))
                                break;

                            string key = CommonFunc.GetExcelCellValue(sheet, row, (int)XlsCols.ModelName);
                            string val = CommonFunc.GetExcelCellValue(sheet, row, (int)XlsCols.Id);

                            item.Add(key);
                            data.Add(val);


                            // A duplicate Id makes Add throw, and the catch ends loading there,
                            // after that row's name and Id were already added to the lists. Only
                            // 13 of the sheet's values are kept: capacity, then for 35, 45 and 55
                            // in turn Step7 at N15, Step4 at N7, Step4 at 2 and Step1 at 7.
                            Items.Add(val, new HeatPumpItem(
                                readValue(sheet, row, (int)XlsCols.NorminalCapacity)
                                , readValue(sheet, row, (int)XlsCols.Step7_COP35_N15)
                                , readValue(sheet, row, (int)XlsCols.Step4_COP35_N7)
                                , readValue(sheet, row, (int)XlsCols.Step4_COP35_2)
                                , readValue(sheet, row, (int)XlsCols.Step1_COP35_7)
                                , readValue(sheet, row, (int)XlsCols.Step7_COP45_N15)
                                , readValue(sheet, row, (int)XlsCols.Step4_COP45_N7)
                                , readValue(sheet, row, (int)XlsCols.Step4_COP45_2)
                                , readValue(sheet, row, (int)XlsCols.Step1_COP45_7)
                                , readValue(sheet, row, (int)XlsCols.Step7_COP55_N15)
                                , readValue(sheet, row, (int)XlsCols.Step4_COP55_N7)
                                , readValue(sheet, row, (int)XlsCols.Step4_COP55_2)
                                , readValue(sheet, row, (int)XlsCols.Step1_COP55_7)));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The out lists keep whatever rows were added before the failure, and the finally
                // block still runs.
                return;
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
        /// Returns null when the cell text does not parse as a double under the current culture.
        /// For example, "3.2" gives 3.2, while "" or "-" gives null.
        /// </summary>
        private static double? readValue(C1.C1Excel.XLSheet sheet, int row, int col)
        {
            double? ret = null;
            double val;
            if (double.TryParse(CommonFunc.GetExcelCellValue(sheet, row, col), out val))
            {
                ret = val;
            }
            return ret;
        }

        /// <summary>
        /// Returns the live dictionary, so callers see later reloads and can change its contents.
        /// </summary>
        public Dictionary<string, HeatPumpItem> Items
        {
            get { return _Items; }
        }

    }
}
