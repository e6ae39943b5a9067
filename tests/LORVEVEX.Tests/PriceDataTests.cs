/*
 * Tests PriceData's validity rules on a schedule built in code: time slots, tariffs, prices,
 * season months and copying. validData prices P1 and P2 and gives every day of three seasons two
 * slots, 00:00 with tariff 1 and 07:00 with tariff 2. It then sets the months of seasons 2 and 3.
 */
using LORVEVEX;
using Xunit;
using Season = LORVEVEX.PriceData.SeasonType;

namespace LORVEVEX.Tests
{
    public class PriceDataTests
    {
        private static PriceData validData()
        {
            PriceData data = new PriceData();
            data.SetPrice(PriceData.PriceId.P1, 12.5m);
            data.SetPrice(PriceData.PriceId.P2, 20m);
            foreach (Season season in new[] { Season.Season1, Season.Season2, Season.Season3 })
            {
                for (int day = 1; day <= 7; day++)
                {
                    data.SetTime(season, day, 1, "00:00", 1);
                    data.SetTime(season, day, 2, "07:00", 2);
                }
            }
            // Season 2 runs from month 6 to 8 and season 3 from 12 to 2, across the year end.
            data.SetMonth(Season.Season2, 6, 8);
            data.SetMonth(Season.Season3, 12, 2);
            return data;
        }

        [Fact]
        public void AFilledScheduleIsValid()
        {
            PriceData data = validData();
            data.CheckData();
            Assert.True(data.IsSetting);
            Assert.True(data.IsValid);
        }

        [Fact]
        public void AGapBetweenSlotsOrAMissingPriceMakesItInvalid()
        {
            PriceData gap = validData();
            // Slot 4 filled while slot 3 is empty leaves a gap: slot 3 reports empty and the whole
            // schedule is invalid.
            gap.SetTime(Season.Season2, 3, 4, "20:00", 1);
            gap.CheckData();
            Assert.True(gap.IsEmptyTime(Season.Season2, 3, 3));
            Assert.False(gap.IsValid);

            PriceData noPrice = validData();
            // Tariff 5 is a valid slot on its own, but the data as a whole fails once CheckData
            // runs.
            noPrice.SetTime(Season.Season1, 1, 3, "12:00", 5);
            Assert.True(noPrice.IsValidTime(Season.Season1, 1, 3));
            noPrice.CheckData();
            Assert.False(noPrice.IsValid);

            PriceData noTariff = validData();
            // Tariff 0 makes the slot itself invalid.
            noTariff.SetTime(Season.Season1, 1, 3, "12:00", 0);
            Assert.False(noTariff.IsValidTime(Season.Season1, 1, 3));
        }

        [Fact]
        public void SeasonMonthsMustBeCompleteAndMustNotOverlap()
        {
            PriceData data = validData();
            Assert.True(data.IsValidSeasonMonth());

            // Season 3 from 8 to 10 shares month 8 with season 2, so the months overlap.
            data.SetMonth(Season.Season3, 8, 10);
            Assert.False(data.IsValidSeasonMonth());

            // 0 as the end month is refused as input.
            data.SetMonth(Season.Season3, 11, 0);
            Assert.False(data.IsValidMonthInput(Season.Season3));
        }

        [Fact]
        public void CopyIsIndependentOfTheOriginal()
        {
            PriceData data = validData();
            PriceData copy = data.Copy();
            // Changing the copy's slot and clearing its price must leave the original's 00:00 and
            // 12.5 as they were.
            copy.SetTime(Season.Season1, 1, 1, "01:00", 2);
            copy.SetPrice(PriceData.PriceId.P1, null);
            Assert.Equal("00:00", data.GetTime(Season.Season1, 1, 1));
            Assert.Equal(12.5m, data.GetPrice(PriceData.PriceId.P1));
        }
    }
}
