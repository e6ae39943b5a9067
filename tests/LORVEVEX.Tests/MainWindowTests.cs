/*
 * Checks the main settings window: an edited value shows its list label and reaches the
 * all-settings sheet, items the unit category excludes are locked, Write refuses a low set point
 * above the high one, and number lists keep the step's decimals under a comma culture. Each test
 * opens the window with Ui.OpenMain and disposes it in a finally block.
 */
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using LORVEVEX;
using Xunit;
using Code = LORVEVEX.FrmMainRC.ItemCode;

namespace LORVEVEX.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void AnEditedSettingShowsItsLabelAndReachesTheAllSettingsSheet()
        {
            FrmMainRC form = Ui.OpenMain();
            try
            {
                FpSpread heating = Ui.Find<FpSpread>(form, "setting02Spread");
                FpSpread all = Ui.Find<FpSpread>(form, "allSettingSpread");

                // The value 2 set in code must be shown as its list label, not as the digit.
                FrmMainRC.SetSpreadValue(heating, Code.Ht_Z1_Operation_mode, 2);
                Assert.Equal("Flow temp", FrmMainRC.GetSpreadText(heating, Code.Ht_Z1_Operation_mode));

                // Ui.Edit enters the value in the cell, and the same text must appear in
                // allSettingSpread.
                Ui.Edit(heating, Code.Ht_Z1_Target_room_temp, "21.5");
                Assert.Equal("21.5", FrmMainRC.GetSpreadText(all, Code.Ht_Z1_Target_room_temp));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ItemsTheCategoryExcludesAreLocked()
        {
            // With cooling off, the cooling flow target's column 8 cell is locked while the
            // heating one stays editable.
            FrmMainRC form = Ui.OpenMain(cooling: false);
            try
            {
                FpSpread heating = Ui.Find<FpSpread>(form, "setting02Spread");
                Assert.True(heating.ActiveSheet.Cells[Ui.RowOf(heating, Code.Ht_Z1_Target_flow_temp_Cool), 8].Locked);
                Assert.False(heating.ActiveSheet.Cells[Ui.RowOf(heating, Code.Ht_Z1_Target_flow_temp), 8].Locked);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void WriteRefusesALowSetPointAboveTheHighOne()
        {
            FrmMainRC form = Ui.OpenMain();
            try
            {
                FpSpread heating = Ui.Find<FpSpread>(form, "setting02Spread");
                Ui.Edit(heating, Code.Cp_Z1_Low_set_TH7, 30);
                Ui.Edit(heating, Code.Cp_Z1_Hi_set_TH7, 20);

                // Write must show exactly one message, holding main-window message 80.
                var messages = Ui.Messages(() => Ui.Find<Button>(form, "writeButton").PerformClick());

                Assert.Single(messages);
                Assert.Contains(Ui.MessageText(FormId.MainRC, 80), messages[0]);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ANumberListKeepsTheDecimalsOfItsStepOnACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as decimal separator, so step "0,5" gives 10,0, 10,5 and 11,0,
            // each with the step's one decimal.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal(new[] { "10,0", "10,5", "11,0" }, CommonFunc.GetComboNumList("10", "11", "0,5", false));
            }
            finally
            {
                // The thread culture is restored so later tests run in the culture they started
                // with.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
