/*
 * Checks that the definition data shipped with the program loads: the main window's setting grid
 * has a row for each listed item code, the captions it needs are non-empty, and the heat pump list
 * offers an 8 kW model with its figures. The first test opens the window with Ui.OpenMain, which
 * also sets CommonSetting.MultiLangInfo, so the caption checks must run after it.
 */
using System.Linq;
using LORVEVEX;
using Xunit;
using Code = LORVEVEX.FrmMainRC.ItemCode;

namespace LORVEVEX.Tests
{
    public class ShippedDefinitionTests
    {
        [Fact]
        public void TheShippedDefinitionsHoldTheRowsAndCaptionsTheProgramNeeds()
        {
            FrmMainRC form = Ui.OpenMain();
            try
            {
                var all = Ui.Find<FarPoint.Win.Spread.FpSpread>(form, "allSettingSpread");
                foreach (Code code in new[] { Code.Cp_Z1_Low_set_TH7, Code.Cp_Z1_Hi_set_TH7, Code.Cp_Z1_Adjust_TH7,
                    Code.Cp_Z2_Low_set_TH7, Code.Cp_Z2_Hi_set_TH7, Code.Cp_Z2_Adjust_TH7, Code.Sv_Silent_Time_Start, Code.Sv_Silent_Time_End })
                {
                    // RowOf searches column 9 for the code's number and returns -1 when no row
                    // holds it.
                    Assert.True(Ui.RowOf(all, code) >= 0, code.ToString());
                }
            }
            finally
            {
                // Disposed even when an assertion fails, so the window does not stay open into
                // later tests.
                form.Dispose();
            }

            foreach (FormId id in new[] { FormId.MainRC, FormId.PriceSetting, FormId.ScheduleSetting, FormId.SelectCategory, FormId.MainRCOption, FormId.DataAnalysis })
            {
                Assert.NotEqual(string.Empty, CommonSetting.MultiLangInfo.GetCaption(id, 10));
            }
            Assert.NotEqual(string.Empty, CommonSetting.MultiLangInfo.GetCaption(FormId.MainRC, 420));
            Assert.NotEqual(string.Empty, CommonSetting.MultiLangInfo.GetCaption(FormId.MainRC, 430));
        }

        [Fact]
        public void HeatPumpModelsAreReadFromTheirWorkbook()
        {
            System.Collections.Generic.List<string> names, ids;
            HeatPump.GetInstance().GetComboItems(out names, out ids);
            Assert.Contains("Heat pump 8kW", names);
            // names and ids are parallel lists: the id at the name's index is the key into Items.
            HeatPumpItem item = HeatPump.GetInstance().Items[ids[names.IndexOf("Heat pump 8kW")]];
            Assert.Equal(8.0, item.NominalCapacity);
            Assert.Equal(4.4, item.COP4);
        }
    }
}
