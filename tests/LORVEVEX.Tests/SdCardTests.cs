using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using LORVEVEX;
using Xunit;
using Code = LORVEVEX.FrmMainRC.ItemCode;

namespace LORVEVEX.Tests
{
    public class SdCardTests
    {
        [Fact]
        public void ASetWrittenByWriteReadsBackTheSameSettings()
        {
            // The folder chosen in both folder dialogs: the card's SETTING folder.
            string folder = Path.Combine(Path.GetTempPath(), "lorvevex-sd-" + System.Guid.NewGuid().ToString("N"), "SETTING");
            Directory.CreateDirectory(folder);
            FrmMainRC form = Ui.OpenMain(valve: true, comDirectory: folder);
            try
            {
                FpSpread all = Ui.Find<FpSpread>(form, "allSettingSpread");
                Ui.Edit(Ui.Find<FpSpread>(form, "setting01Spread"), Code.DHW_tank_temp, 55);
                Ui.Edit(Ui.Find<FpSpread>(form, "setting02Spread"), Code.Ht_Z2_Target_room_temp, "22.5");
                // With 2-zone valves, zone 1's mode is copied to zone 2.
                Ui.Pick(Ui.Find<FpSpread>(form, "setting02Spread"), Code.Ht_Z1_Operation_mode, "2");
                // Zone 2's locked mode row shows the label zone 1 shows, not the bare value.
                FpSpread temperature = Ui.Find<FpSpread>(form, "setting02Spread");
                Assert.Equal(FrmMainRC.GetSpreadText(temperature, Code.Ht_Z1_Operation_mode), FrmMainRC.GetSpreadText(temperature, Code.Ht_Z2_Operation_mode));
                // A zone-1 value set in the cell's editor is copied to zone 2 as well.
                Ui.Edit(temperature, Code.Ht_Z1_Target_flow_temp, 50);
                Assert.Equal("50", FrmMainRC.GetSpreadText(temperature, Code.Ht_Z2_Target_flow_temp));
                // The lowest value item 187's list offers and the highest of item 139's fit the card's format.
                FpSpread service = Ui.Find<FpSpread>(form, "setting06Spread");
                Func<Code, string[]> offered = code => ((ComboBoxCellType)service.ActiveSheet.GetCellType(Ui.RowOf(service, code), 8)).ItemData;
                Ui.Pick(service, Code.Sv_HtSource_Hybrid_Temp, offered(Code.Sv_HtSource_Hybrid_Temp).OrderBy(double.Parse).First());
                Ui.Pick(service, Code.Sv_Interim_Comp_Max, offered(Code.Sv_Interim_Comp_Max).OrderBy(double.Parse).Last());
                var before = all.ActiveSheet;
                string[] expected = Enumerable.Range(0, before.RowCount).Select(r => before.GetText(r, 8)).ToArray();

                var written = Ui.Messages(() => Ui.Find<Button>(form, "writeButton").PerformClick());
                Assert.Equal(16, Directory.GetFiles(folder, "*.DAT").Length);
                Assert.Equal(2, File.ReadAllBytes(Path.Combine(folder, "6_AC.DAT"))[5]);

                FrmMainRC.SetSpreadValue(Ui.Find<FpSpread>(form, "setting01Spread"), Code.DHW_tank_temp, 40);
                var read = Ui.Messages(() => Ui.Find<Button>(form, "readButton").PerformClick(), DialogResult.No);

                string[] actual = Enumerable.Range(0, before.RowCount).Select(r => all.ActiveSheet.GetText(r, 8)).ToArray();
                for (int r = 0; r < expected.Length; r++)
                {
                    // Values of items the category excludes are hidden (drawn in the control colour).
                    if (all.ActiveSheet.Cells[r, 8].ForeColor == System.Drawing.SystemColors.Control)
                    {
                        continue;
                    }
                    Assert.True(expected[r] == actual[r], all.ActiveSheet.GetText(r, 9) + ": " + expected[r] + " != " + actual[r]);
                }
                Assert.Equal("55", FrmMainRC.GetSpreadText(Ui.Find<FpSpread>(form, "setting01Spread"), Code.DHW_tank_temp));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
