/*
 * Tests the main window's file handling: saving settings to an Excel file and opening it again,
 * New going back to defaults, refusing a workbook that is not a settings file, and the Excel
 * report. Files go into fresh temp folders, and file dialogs are answered through Ui.Answer with
 * Ui.FileDialog(path). Questions raised on open and New are answered No in these tests.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.C1Excel;
using FarPoint.Win.Spread;
using LORVEVEX;
using Xunit;
using Code = LORVEVEX.FrmMainRC.ItemCode;

namespace LORVEVEX.Tests
{
    public class SettingsFileTests
    {
        /// <summary>
        /// A unique temp folder per call, so two files with the same name can sit side by side.
        /// </summary>
        private static string tempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "lorvevex-file-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }


        [Fact]
        public void ASavedSettingsFileOpensAgainAndNewReturnsToTheDefaults()
        {
            string path = Path.Combine(tempFolder(), "saved.xls");
            FrmMainRC form = Ui.OpenMain(zone2: true, cooling: true);
            try
            {
                FpSpread hotWater = Ui.Find<FpSpread>(form, "setting01Spread");
                Ui.Edit(hotWater, Code.DHW_tank_temp, 55);
                // Messages shown during the save are joined into the failure text if no file
                // appears.
                var saved = Ui.Answer(Ui.FileDialog(path), () => Ui.Menu(form, "saveAsToolStripMenuItem"));
                Assert.True(File.Exists(path), string.Join("##", saved));

                // The value is changed after saving, so opening must bring 55 back.
                Ui.Edit(hotWater, Code.DHW_tank_temp, 45);
                // Opening asks a question, answered No, before the file's values are shown and its
                // name is put in the title.
                var opened = Ui.Answer(Ui.FileDialog(path), () => Ui.Menu(form, "openToolStripMenuItem"), DialogResult.No);

                Assert.Equal("55", FrmMainRC.GetSpreadText(hotWater, Code.DHW_tank_temp));
                Assert.Contains("saved.xls", form.Text);

                // A file opened from another folder is saved back there, not into the folder of the last save.
                string copy = Path.Combine(tempFolder(), "saved.xls");
                File.Copy(path, copy);
                // The first file's bytes are kept to show that a later save does not touch it.
                byte[] first = File.ReadAllBytes(path);
                Ui.Answer(Ui.FileDialog(copy), () => Ui.Menu(form, "openToolStripMenuItem"), DialogResult.No);
                // Option > Setting > OK keeps the folder of the file opened.
                Ui.Answer(dialog =>
                {
                    Ui.Find<Button>(dialog, "okButton").PerformClick();
                    return true;
                }, () => Ui.Menu(form, "settingToolStripMenuItem"));
                Ui.Edit(hotWater, Code.DHW_tank_temp, 60);
                Ui.Messages(() => Ui.Menu(form, "saveToolStripMenuItem"));
                // Save wrote to the copy opened last, leaving the first file unchanged.
                Assert.Equal(first, File.ReadAllBytes(path));
                Assert.NotEqual(first, File.ReadAllBytes(copy));

                // New, with the question answered No (do not keep), goes back to the defaults,
                // with the lists and locks of a fresh start: zone 2's full mode list, silent end locked.
                FpSpread temperature = Ui.Find<FpSpread>(form, "setting02Spread");
                FpSpread service = Ui.Find<FpSpread>(form, "setting06Spread");
                // Zone 2's mode text before the edits is kept to compare after New.
                string zone2Mode = FrmMainRC.GetSpreadText(temperature, Code.Ht_Z2_Operation_mode);
                Ui.Edit(hotWater, Code.DHW_tank_temp, 45);
                // A changed value, mode and lock give New something to put back.
                Ui.Pick(temperature, Code.Ht_Z1_Operation_mode, "4");
                Ui.Pick(service, Code.Sv_Silent_Time_Start, "06:00");
                Assert.False(service.ActiveSheet.Cells[Ui.RowOf(service, Code.Sv_Silent_Time_End), 8].Locked);
                Ui.Messages(() => Ui.Menu(form, "newToolStripMenuItem"), DialogResult.No);
                // New brings the tank temperature back to 50.
                Assert.Equal("50", FrmMainRC.GetSpreadText(hotWater, Code.DHW_tank_temp));
                Assert.Equal(zone2Mode, FrmMainRC.GetSpreadText(temperature, Code.Ht_Z2_Operation_mode));
                Assert.True(service.ActiveSheet.Cells[Ui.RowOf(service, Code.Sv_Silent_Time_End), 8].Locked);
                // After New the title no longer names the file.
                Assert.DoesNotContain("saved.xls", form.Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void AFileThatIsNoSettingsFileIsRefused()
        {
            string path = Path.Combine(tempFolder(), "other.xls");
            // A workbook holding only one text cell is not a settings file.
            C1XLBook book = new C1XLBook();
            book.Sheets[0][0, 0].Value = "something else";
            book.Save(path);
            FrmMainRC form = Ui.OpenMain();
            try
            {
                var messages = Ui.Answer(Ui.FileDialog(path), () => Ui.Menu(form, "openToolStripMenuItem"));
                // Opening it must raise main-window message 120.
                Assert.Contains(messages, m => m.Contains(Ui.MessageText(FormId.MainRC, 120)));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void TheExcelReportHoldsTheSettingsAndASheetForEachEditableSchedule()
        {
            string path = Path.Combine(tempFolder(), "report.xls");
            FrmMainRC form = Ui.OpenMain();
            try
            {
                var messages = Ui.Answer(Ui.FileDialog(path), () => Ui.Find<Button>(form, "excelButton").PerformClick());
                Assert.True(File.Exists(path), string.Join("##", messages));

                // The report is read back through CommonFunc.LoadExcel.
                C1XLBook book = CommonFunc.LoadExcel(path);
                string[] names = book.Sheets.Select(sheet => sheet.Name).ToArray();
                // The first sheet is named with caption 300; a sheet with caption 310 exists and
                // none with 410.
                Assert.Equal(CommonSetting.MultiLangInfo.GetCaption(FormId.MainRC, 300), names[0]);
                Assert.Contains(CommonSetting.MultiLangInfo.GetCaption(FormId.MainRC, 310), names);
                Assert.DoesNotContain(CommonSetting.MultiLangInfo.GetCaption(FormId.MainRC, 410), names);
                // Row 2, column 8 of the main sheet holds the default tank temperature 50.
                Assert.Equal("50", CommonFunc.GetExcelCellValue(book.Sheets[0], 2, 8));
                // The second DHW schedule has no sheet of its own: the main sheet shows its setting.
                FpSpread all = Ui.Find<FpSpread>(form, "allSettingSpread");
                // The Excel row is the grid row plus one.
                Assert.Equal(FrmMainRC.GetSpreadText(all, Code.Sc_Sch2_DHW), CommonFunc.GetExcelCellValue(book.Sheets[0], Ui.RowOf(all, Code.Sc_Sch2_DHW) + 1, 8));
                // The category leaves cooling and boiler out: their schedules and the price read "-----".
                foreach (Code left in new[] { Code.Sc_Sch1_Cooling_Z1, Code.Sc_Sch1_Cooling_Z2, Code.Sc_Sch2_Cooling_Z1, Code.Sv_Price })
                {
                    Assert.Equal("-----", CommonFunc.GetExcelCellValue(book.Sheets[0], Ui.RowOf(all, left) + 1, 8));
                }
                // The main sheet has nine columns.
                Assert.Equal(9, book.Sheets[0].Columns.Count);
                book.Dispose();
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
