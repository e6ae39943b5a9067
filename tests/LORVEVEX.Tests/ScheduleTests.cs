/*
 * Drives the two schedule dialogs opened from button cells of the main window, the heating
 * operation schedule and the price schedule. Each test answers the dialog through Ui.Answer while
 * the cell is clicked, filling it in as a user would. It then checks what was stored in
 * CommonSetting.ScheduleData at the item code's index. Monday's entries are copied to all days
 * through the copy-from and copy-to lists.
 */
using System.Windows.Forms;
using FarPoint.Win.Spread;
using LORVEVEX;
using Xunit;
using Code = LORVEVEX.FrmMainRC.ItemCode;
using Season = LORVEVEX.PriceData.SeasonType;

namespace LORVEVEX.Tests
{
    public class ScheduleTests
    {
        [Fact]
        public void AHeatingScheduleEnteredForMondayAndCopiedToAllDaysIsStored()
        {
            FrmMainRC form = Ui.OpenMain();
            try
            {
                FpSpread schedules = Ui.Find<FpSpread>(form, "setting04Spread");
                // Set in the callback, so the test fails if the operation form never opened.
                bool shown = false;
                Ui.Answer(dialog =>
                {
                    if (!(dialog is OperationForm))
                    {
                        return false;
                    }
                    shown = true;
                    // Monday's first slot is 06:00 at 21 and its second 22:00 at 17.
                    Ui.Choose(dialog, "tempP1_1TimeComboBox", "06:00");
                    Ui.Choose(dialog, "tempP1_1TempComboBox", "21");
                    Ui.Choose(dialog, "tempP1_2TimeComboBox", "22:00");
                    Ui.Choose(dialog, "tempP1_2TempComboBox", "17");
                    // Index 0 of the source list is Monday, the day just filled.
                    Ui.Find<ComboBox>(dialog, "comboBoxCopyFrom").SelectedIndex = 0;
                    // The first entry of the target list is "all days".
                    Ui.Find<ComboBox>(dialog, "comboBoxCopyTo").SelectedIndex = 0;
                    Ui.Find<Button>(dialog, "buttonCopy").PerformClick();
                    Ui.Find<Button>(dialog, "okButton").PerformClick();
                    return true;
                }, () => Ui.ClickButtonCell(schedules, Code.Sc_Sch1_Heating_Z1));

                Assert.True(shown);
                // The stored schedule is kept at the item code's index.
                OperationData data = (OperationData)CommonSetting.ScheduleData[(int)Code.Sc_Sch1_Heating_Z1];
                Assert.True(data.IsValid);
                // Day 3's second slot holds Monday's 22:00 at 17, copied there.
                Assert.Equal("22:00", data.GetTempTime(3, 2));
                Assert.Equal(17m, data.GetTempTemp(3, 2));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void APriceScheduleIsStoredOnlyWhenEveryDayHasATariff()
        {
            // boiler: true, as the price item is shown only with a boiler.
            FrmMainRC form = Ui.OpenMain(boiler: true);
            try
            {
                FpSpread service = Ui.Find<FpSpread>(form, "setting06Spread");
                var messages = new System.Collections.Generic.List<string>();
                // Counts passes through the season loop so the early OK is pressed only once.
                int tries = 0;
                messages.AddRange(Ui.Answer(dialog =>
                {
                    if (!(dialog is PriceForm))
                    {
                        return false;
                    }
                    // A typed price is cut to the digits shown when its box is left.
                    Ui.Find<NumericUpDown>(dialog, "price1TextBox").Focus();
                    Ui.Find<NumericUpDown>(dialog, "price1TextBox").Value = 20.25m;
                    Ui.Find<NumericUpDown>(dialog, "price2TextBox").Focus();
                    // Copy from Monday before it has a tariff: the days are left without one.
                    Ui.Find<Button>(dialog, "buttonCopy").PerformClick();
                    TabControl seasons = Ui.Find<TabControl>(dialog, "settingTab");
                    // Each of the three season tabs gets Monday's first slot set to tariff 1 and
                    // copied to all days.
                    for (int season = 0; season < 3; season++)
                    {
                        seasons.SelectedIndex = season;
                        Ui.Find<ComboBox>(dialog, "pattern1_1IdComboBox").SelectedValue = 1;
                        // Only Monday's tariff of the first season first: OK must refuse Tuesday, which has none.
                        if (tries++ == 0)
                        {
                            // On the first pass only Monday of season 1 has a tariff, so OK is
                            // refused; that refusal is the one message expected.
                            Ui.Find<Button>(dialog, "okButton").PerformClick();
                        }
                        Ui.Find<ComboBox>(dialog, "comboBoxCopyFrom").SelectedIndex = 0;
                        // The first entry of the target list is "all days".
                        Ui.Find<ComboBox>(dialog, "comboBoxCopyTo").SelectedIndex = 0;
                        Ui.Find<Button>(dialog, "buttonCopy").PerformClick();
                    }
                    // By now every day of every season has a tariff, so OK stores the schedule.
                    Ui.Find<Button>(dialog, "okButton").PerformClick();
                    return true;
                }, () => Ui.ClickButtonCell(service, Code.Sv_Price)));

                // Exactly one message must have been shown, joined into the failure text if not.
                Assert.True(messages.Count == 1, string.Join("##", messages));
                Assert.Contains(Ui.MessageText(FormId.PriceSetting, 40), messages[0]);
                PriceData data = (PriceData)CommonSetting.ScheduleData[(int)Code.Sv_Price];
                Assert.True(data.IsSetting);
                Assert.True(data.IsValid);
                // 20.25 typed, 20.2 stored.
                Assert.Equal(20.2m, data.GetPrice(PriceData.PriceId.P1));
                // Season 3, day 3, slot 1 holds tariff 1 copied from Monday.
                Assert.Equal(1, data.GetPriceId(Season.Season3, 3, 1));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
