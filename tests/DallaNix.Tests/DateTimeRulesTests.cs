/*
 * Checks the opening-hours rules used by the item presenter and the catalog. NoonOffset picks a
 * time-zone offset that puts the restaurant's clock at noon of the catalog's estimated time, and
 * Week builds seven days of hours in which only that local day is available. Each test then varies
 * the hours or the "open today" flag and checks item availability, the shown hours and whether the
 * restaurant is open.
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// Opening hours as the catalog judges them: in the restaurant's own time zone, on its own
    /// weekday, with hours that may run past midnight and the restaurant's "open today" flag.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class DateTimeRulesTests
    {
        // A time zone offset (seconds) that puts the restaurant's clock at noon of the estimate.
        private static int NoonOffset(out DateTime localNow)
        {
            var estimated = BSClient.Instance.CatalogService.DateTimeEstimated;
            // The offset is noon minus the estimate's time of day, rounded to whole minutes. For
            // example, an estimate of 09:15 gives +2 h 45 min (9900 s), and 18:00 gives −6 h
            // (−21600 s). localNow then falls within half a minute of noon.
            var offset = TimeSpan.FromMinutes(Math.Round((TimeSpan.FromHours(12) - estimated.TimeOfDay).TotalMinutes));
            localNow = estimated + offset;
            return (int)offset.TotalSeconds;
        }

        // Hours for every weekday (Sunday first); only the restaurant's today gets the given hours.
        private static Availability[] Week(DateTime localNow, string start, string end, bool endsTomorrow = false) =>
            Enumerable.Range(0, 7).Select(day => new Availability
            {
                dayOfWeek = day,
                isAvailable = day == (int)localNow.DayOfWeek,
                startTimelocal = DateTime.Parse("2000-01-01 " + start),
                endTimeLocal = DateTime.Parse("2000-01-01 " + end),
                isEndTimeTomorrowLocal = endsTomorrow,
                hoursDisplay = day == (int)localNow.DayOfWeek ? $"{start} - {end}" : "closed",
            }).ToArray();

        /// <summary>
        /// A bare enabled item with no options, carrying the given week and offset as its menu
        /// hours.
        /// </summary>
        private static bool ItemAvailable(Availability[] week, int offset, bool restaurantOpenToday)
        {
            var item = new FoodMenuItem { id = 1, name = "Soup", isEnabled = true, options = new FoodOption[0], MenuAvailabilities = week, MenuTimeZoneOffset = offset };
            return new FoodItemPresenter(ViewRecorder.For<IFoodItemView>(), item).IsFoodItemAvailable(item, restaurantOpenToday);
        }

        [Fact]
        public void ItemIsAvailableOnlyWithinTodaysLocalHours()
        {
            var offset = NoonOffset(out var localNow);

            // 09:00–15:00 holds noon, but with the restaurant's "open today" flag false the item
            // is unavailable all the same.
            Assert.True(ItemAvailable(Week(localNow, "09:00", "15:00"), offset, true));
            Assert.False(ItemAvailable(Week(localNow, "09:00", "15:00"), offset, false));
            // Hours that start after noon, and hours given to the next local weekday, both leave
            // the item unavailable now.
            Assert.False(ItemAvailable(Week(localNow, "13:30", "22:00"), offset, true));
            Assert.False(ItemAvailable(Week(localNow.AddDays(1), "09:00", "15:00"), offset, true));
            // The shown hours are the hoursDisplay of the restaurant's local today.
            Assert.Equal("09:00 - 15:00", BSClient.Instance.CatalogService.GetMenuHours(new MenuType { availabilities = Week(localNow, "09:00", "15:00"), timezoneOffset = offset }));
        }

        [Fact]
        public void HoursEndingAfterMidnightCountAsOpenUntilThen()
        {
            var offset = NoonOffset(out var localNow);

            // 11:00–02:00 holds noon only when the end is marked as falling on the next day.
            // Without the mark, the 02:00 end comes before the start on the same day.
            Assert.True(ItemAvailable(Week(localNow, "11:00", "02:00", endsTomorrow: true), offset, true));
            Assert.False(ItemAvailable(Week(localNow, "11:00", "02:00"), offset, true));
        }

        [Fact]
        public void RestaurantIsOpenWhenAnyMenuIs()
        {
            var offset = NoonOffset(out var localNow);
            MenuType Menu(string start, string end) => new MenuType { availabilities = Week(localNow, start, end), timezoneOffset = offset };

            // Lunch, 11:00–14:00, holds noon and keeps the restaurant open. Breakfast alone,
            // 06:00–10:00, has ended by noon.
            var breakfastAndLunch = new MenuRootobject { isAvailable = true, menus = new[] { new Menu { menu = Menu("06:00", "10:00") }, new Menu { menu = Menu("11:00", "14:00") } } };
            var breakfastOnly = new MenuRootobject { isAvailable = true, menus = new[] { new Menu { menu = Menu("06:00", "10:00") } } };

            Assert.True(BSClient.Instance.CatalogService.IsRestaurantOpen(breakfastAndLunch));
            Assert.False(BSClient.Instance.CatalogService.IsRestaurantOpen(breakfastOnly));
        }
    }
}
