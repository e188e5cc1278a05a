using System;
using System.Collections.Generic;
using CalvoMex;
using Xunit;

namespace CalvoMex.Tests
{
    // The rules the screens rest on: preferences, day boundaries and the lenient parsers.
    [Collection("device")]
    public class CoreTests
    {
        [Fact]
        public void PreferencesGiveEmptyForUnsetKeysAndKeepSavedOnesAcrossStarts()
        {
            using (var phone = new Phone())
            {
                Assert.Equal("", coreLibrary.GetPreference("Token"));
                coreLibrary.SavePreference("Token", "abc");
                using (var again = new Phone(phone.DataDir))
                    Assert.Equal("abc", coreLibrary.GetPreference("Token"));
            }
        }

        [Fact]
        public void DayBoundariesCoverTheWholeDay()
        {
            var noon = new DateTime(2026, 3, 1, 12, 30, 15);
            Assert.Equal(new DateTime(2026, 3, 1), coreUtilities.dateTimeResetStartofDay(noon));
            var end = coreUtilities.dateTimeResetEndofDay(noon);
            Assert.Equal(new DateTime(2026, 3, 1, 23, 59, 59), end.AddTicks(-(end.Ticks % TimeSpan.TicksPerSecond)));
            Assert.Equal(new DateTime(2026, 3, 2), end.AddTicks(1));
        }

        [Fact]
        public void ParsersTakeFormattedNumbersAndGiveZeroForBadInput()
        {
            Assert.Equal(1234.5m, coreUtilities.ToDecimal(1234.5m.ToString("N")));
            Assert.Equal(0m, coreUtilities.ToDecimal("abc"));
            Assert.Equal(0, coreUtilities.ToInt32(null));
            var categories = new Dictionary<int, string> { { 3, "Food" }, { 7, "Rent" } };
            Assert.Equal(7, coreUtilities.searchKey(categories, "Rent"));
            Assert.Equal("Food", coreUtilities.searchValue(categories, 3));
            Assert.True(coreUtilities.In<int>(5, 2, 5, 9));
        }
    }
}
