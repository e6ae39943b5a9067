using System.IO;
using System.Windows.Forms;
using LORVEVEX;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace LORVEVEX.Tests
{
    public class DefinitionFileTests
    {
        [Fact]
        public void CaptionsAndMessagesAreReadFromTheItemSettingWorkbook()
        {
            // A workbook for another language than the shipped one, so the shipped file stays as it is.
            string folder = Path.Combine(Application.StartupPath, "Teigi");
            Directory.CreateDirectory(folder);
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Setting");
            // The M0020 row leaves FormId blank, so the message assertion below only passes if
            // that row is read as belonging to PriceSetting, the form of the row above.
            string[][] rows =
            {
                new[] { "FormId", "ItemId", "Description", "Text" },
                new[] { ((int)FormId.PriceSetting).ToString(), "I0010", "", "Entry" },
                new[] { "", "M0020", "", "First\\nSecond" },
                new[] { ((int)FormId.MainRC).ToString(), "I0010", "", "Main" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            // FileMode.Create replaces any workbook left by an earlier run, so every run reads
            // exactly the rows above.
            using (FileStream fs = new FileStream(Path.Combine(folder, "ItemSetting_" + LangFunc.GetLanguageSign(LanguageType.Korean) + ".xls"), FileMode.Create))
            {
                workbook.Write(fs);
            }

            // The language setting is restored in the finally block, so tests that run later see
            // the earlier value even if the constructor throws.
            int language = CommonSetting.UseLanguage;
            CommonSetting.UseLanguage = (int)LanguageType.Korean;
            MultiLanguages languages;
            try
            {
                languages = new MultiLanguages(LanguageType.Korean);
            }
            finally
            {
                CommonSetting.UseLanguage = language;
            }

            Assert.Equal("Entry", languages.GetCaption(FormId.PriceSetting, 10));
            // The cell holds a backslash followed by n, and the expected text has a real line
            // break.
            Assert.Equal("First\nSecond", languages.GetMessage(FormId.PriceSetting, 20));
            Assert.Equal("Main", languages.GetCaption(FormId.MainRC, 10));
            // MainRC has no item 20, so an empty string is expected rather than null or an
            // exception.
            Assert.Equal(string.Empty, languages.GetCaption(FormId.MainRC, 20));
        }
    }
}
