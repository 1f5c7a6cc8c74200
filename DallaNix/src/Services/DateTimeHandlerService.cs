/*
 * Keeps the chosen expected date and time and decides whether a restaurant's menus are open at the
 * estimated order time. Available dates and times arrive as strings and are parsed into static
 * dictionaries, one pair for the default DateTimeSource and one for any other value, so every
 * instance shares them. The selected date and time keys resolve only against the zone
 * dictionaries. Derived classes feed data in through PopulateAvailableDates,
 * PopulateAvailableTimeOptions and SetUpTimeEstimated, and learn of selection changes through
 * Invalidate. Open checks shift the UTC estimate into each menu's offset before comparing it with
 * that day's hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DallaNix.Model.Json;
using Newtonsoft.Json;

namespace DallaNix.Services
{
    abstract class DateTimeHandlerService : IDateTimeHandler
    {
        /// <summary>
        /// Maps the server's date string to that string parsed. Being static, it is shared by every
        /// instance and every derived class.
        /// </summary>
        private static Dictionary<string, DateTime> s_availableDatesForZone = new Dictionary<string, DateTime>();
        private static Dictionary<string, DateTime> s_availableDatesForRestaurant = new Dictionary<string, DateTime>();

        /// <summary>
        /// Maps a parsed date to that date's options, each a key paired with a parsed time. Entries
        /// for different dates accumulate until ClearAvailableTimesCache or
        /// ClearAvailableDatesAndTimes empties them.
        /// </summary>
        private static Dictionary<DateTime, Dictionary<string, DateTime>> s_availableTimesForZoneCache = new Dictionary<DateTime, Dictionary<string, DateTime>>();
        private static Dictionary<DateTime, Dictionary<string, DateTime>> s_availableTimesForRestaurantCache = new Dictionary<DateTime, Dictionary<string, DateTime>>();

        DateTime? _dateTimeEstimated;
        string _dateExpectedKey;
        string _timeExpectedKey;

        /// <summary>
        /// True when IsNullOrEmpty holds for either the date key or the time key.
        /// </summary>
        public bool IsExpectedDateTimeAsap => _dateExpectedKey.IsNullOrEmpty() || _timeExpectedKey.IsNullOrEmpty();

        /// <summary>
        /// Falls back to the current UTC time until SetUpTimeEstimated stores an estimate. It falls
        /// back again after any later response that fails.
        /// </summary>
        public DateTime DateTimeEstimated => _dateTimeEstimated ?? DateTime.UtcNow;

        public int MinutesToCompleteOrder { get; protected set; }

        /// <summary>
        /// Looks only in the zone dictionary; a key that is not present gives DateTime.MinValue.
        /// </summary>
        public DateTime DateExpectedValue => s_availableDatesForZone.ValueOrDefault(DateExpectedKey, DateTime.MinValue);

        public string DateExpectedKey
        {
            get { return _dateExpectedKey; }

            set
            {
                // Invalidate runs only on a real change, so assigning the same key again does not
                // notify derived classes.
                if (_dateExpectedKey != value)
                {
                    _dateExpectedKey = value;
                    Invalidate();
                }
            }
        }

        public DateTime TimeExpectedValue
        {
            get
            {
                // The time key is resolved inside the zone times cached for the selected date. If
                // no times are cached for that date, the result is MinValue.
                if (s_availableTimesForZoneCache.TryGetValue(DateExpectedValue, out var ofDate))
                {
                    return ofDate.ValueOrDefault(TimeExpectedKey, DateTime.MinValue);
                }

                return DateTime.MinValue;
            }
        }

        public string TimeExpectedKey
        {
            get { return _timeExpectedKey; }

            set
            {
                if (_timeExpectedKey != value)
                {
                    _timeExpectedKey = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Any DateTimeSource value other than its default selects the restaurant dictionary; the
        /// default selects the zone dictionary.
        /// </summary>
        protected Dictionary<string, DateTime> GetAvailableDates(DateTimeSource source)
        {
            if (source != default(DateTimeSource))
            {
                return s_availableDatesForRestaurant;
            }

            return s_availableDatesForZone;
        }

        public Dictionary<string, DateTime> GetAvailableTimes(DateTimeSource source, DateTime date)
        {
            Dictionary<string, DateTime> times = null;
            // A missing date yields a new empty dictionary that is not stored, so adding to it
            // leaves the cache unchanged. A found entry is the cached instance itself.
            if (!GetTimesCacheForSource(source).TryGetValue(date, out times))
            {
                times = new Dictionary<string, DateTime>();
            }

            return times;
        }

        public virtual RestaurantInfo CurrentRestaurant { get; protected set; }

        public int CurrentRestaurantId => CurrentRestaurant?.id ?? -1;

        /// <summary>
        /// Converts the estimate to the menu's offset (given in seconds) and indexes availabilities
        /// by DayOfWeek, where Sunday is 0. The array is therefore read as seven days in that
        /// order.
        /// </summary>
        public string GetMenuHours(MenuType menu)
        {
            var offset = TimeSpan.FromSeconds(menu.timezoneOffset);
            var restaurantDateTime = new DateTimeOffset(DateTimeEstimated).ToOffset(offset);
            var currentDayIndex = (int)restaurantDateTime.DayOfWeek;
            var currentDay = menu.availabilities[currentDayIndex];
            return currentDay.hoursDisplay;
        }

        /// <summary>
        /// Returns at the first open menu, so a restaurant with no menus counts as closed. The
        /// restaurant's isAvailable flag is passed to every menu check.
        /// </summary>
        public bool IsRestaurantOpen(MenuRootobject menus)
        {
            // Return true if any menu is open
            foreach (var menu in menus.menus)
            {
                var isCurrentMenuOpen = IsMenuOpen(menu.menu, menus.isAvailable);
                if (isCurrentMenuOpen)
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsMenuOpen(MenuType menu, bool isRestaurantAvailableToday)
        {
            return IsMenuOpen(menu.availabilities, menu.timezoneOffset, isRestaurantAvailableToday);
        }

        /// <summary>
        /// The restaurant-wide flag matters only when the estimate falls on today's date in the
        /// menu's zone. For a later date, only the weekday's availability and hours decide.
        /// </summary>
        public bool IsMenuOpen(Availability[] availabilities, int timeZoneOffset, bool isRestaurantAvailableToday)
        {
            var isOpen = true;
            var tzOffset = TimeSpan.FromSeconds(timeZoneOffset);
            // A DateTimeOffset built from the UTC estimate has zero offset, so ToOffset gives the
            // same instant expressed as clock time in the menu's zone.
            var restaurantDateTime = new DateTimeOffset(DateTimeEstimated).ToOffset(tzOffset);
            var restaurantAdjustedUtc = new DateTimeOffset(DateTime.UtcNow).ToOffset(tzOffset);
            if (restaurantDateTime.Date == restaurantAdjustedUtc.Date)
            {
                isOpen = isRestaurantAvailableToday;
            }
            if (isOpen)
            {
                var index = (int)restaurantDateTime.DayOfWeek;
                var day = availabilities[index];

                isOpen = day.isAvailable;
                if (isOpen)
                {
                    var localStart = day.startTimelocal;
                    var localEnd = day.endTimeLocal;

                    // Convert DateTimeEstimated to the expected timezone since the available
                    //  time is the correct time, but the time zone is different
                    var estimatedDateTimeInTimeZone = DateTimeEstimated.Add(tzOffset);

                    // Start and end carry the local clock hours but are marked UTC, so they can be
                    // shifted by the offset as plain values. Only the hour and minute of the
                    // availability times are used.
                    var start = new DateTime(estimatedDateTimeInTimeZone.Year, estimatedDateTimeInTimeZone.Month, estimatedDateTimeInTimeZone.Day,
                                             localStart.Hour, localStart.Minute, 0, DateTimeKind.Utc);
                    var end = new DateTime(estimatedDateTimeInTimeZone.Year, estimatedDateTimeInTimeZone.Month, estimatedDateTimeInTimeZone.Day,
                                           localEnd.Hour, localEnd.Minute, 0, DateTimeKind.Utc);

                    // Adjust one day if the end time is tomorrow (00:00 - 02:00 previous day hours)
                    if (day.isEndTimeTomorrowLocal)
                    {
                        // Without this step, an end such as 02:00 would fall before the start on
                        // the same date, and no time could match.
                        end = end.AddDays(1);
                    }

                    // Set back to UTC
                    start = start.Add(-tzOffset);
                    end = end.Add(-tzOffset);

                    // Both ends are inclusive. For example, with offset -18000 s (UTC−5) and an
                    // estimate of 15:00 UTC, the local time is 10:00. Hours of 09:00–22:00 become
                    // 14:00 UTC and 03:00 UTC the next day, and 15:00 lies between them, so the
                    // menu is open.
                    isOpen = DateTimeEstimated.Ticks >= start.Ticks && DateTimeEstimated.Ticks <= end.Ticks;
                }
            }

            return isOpen;
        }

        /// <summary>
        /// Adds the selected time's time-of-day to the selected date; for example, a date at
        /// midnight plus a time of 18:30 gives 18:30 on that date. A missing date gives MinValue as
        /// the base, and a missing time adds zero.
        /// </summary>
        public DateTime GetExpectedDateTime()
        {
            DateTime date = DateExpectedValue;
            return date.AddTicks(TimeExpectedValue.TimeOfDay.Ticks);
        }

        /// <summary>
        /// Hook for derived classes, called after DateExpectedKey or TimeExpectedKey changes; it
        /// does nothing here.
        /// </summary>
        protected virtual void Invalidate()
        {
        }

        protected void SetRestaurantInternal(RestaurantInfo restaurant)
        {
            CurrentRestaurant = restaurant;
        }

        protected void SetUpTimeEstimated(AddToCartResponseRootobject response)
        {
            // Cleared first, so a null response, a missing order or any reported date, time or
            // address-range error leaves DateTimeEstimated at the current UTC time.
            _dateTimeEstimated = null;

            if (response?.order != null)
            {
                var addFailed = false;
                    
                //Check errors for issues with date or time expected keys       
                if(response.errors != null)
                {
                    var dateKeyError = response.errors.Where(kvp => kvp.Key.StartsWith("form.timeExpected[time]"));
                    var timeKeyError = response.errors.Where(kvp => kvp.Key.StartsWith("form.timeExpected[date]"));

                    //check for out of range address error
                    var formError = response.errors.FirstOrDefault(kvp => kvp.Key == "form");
                    // FirstOrDefault on key-value pairs returns the default pair, not null, when
                    // no "form" entry exists. Comparing against default(KeyValuePair) is therefore
                    // the not-found check, done before Value is read.
                    var addressRangeError = !formError.Equals(default(KeyValuePair<string, string[]>))
                                            && formError.Value.Contains(Strings.Shared_OutOfRangeError);
                    addFailed = dateKeyError.Any() || timeKeyError.Any() || addressRangeError;
                }               

                if (!addFailed)
                {
                    // Runs only on success; after a failure, MinutesToCompleteOrder keeps its
                    // previous value.
                    MinutesToCompleteOrder = response.order.minutesCompletion + response.order.minutesDelayed;
                    _dateTimeEstimated = response.order.timeExpected.ToUniversalTime();
                }
            }
        }

        /// <summary>
        /// Rebuilds the chosen source's dates from scratch. Only the keys are parsed, the values
        /// are ignored, and keys that fail to parse are dropped. DateExpectedKey is cleared, which
        /// fires Invalidate, when it is not among the incoming keys. A null input empties the dates
        /// but leaves the selection alone.
        /// </summary>
        protected void PopulateAvailableDates(DateTimeSource source, Dictionary<string, string> dates)
        {
            bool hasFoundCurrentKey = false;
            Dictionary<string, DateTime> availableDates = GetAvailableDates(source);
            availableDates.Clear();
            if (dates != null)
            {
                bool didLogError = false;
                foreach (var kvp in dates)
                {
                    // Matches on the raw key, so the selection is kept even if that key then fails
                    // to parse.
                    if (!hasFoundCurrentKey && kvp.Key == DateExpectedKey)
                    {
                        hasFoundCurrentKey = true;
                    }

                    if (availableDates.ContainsKey(kvp.Key))
                    {
                        if (!didLogError)
                        {
                            didLogError = true;
                            BSClient.Instance.DeviceService.TrackEvent("Duplicate DateKey Detected", new Dictionary<string, string> { { "dates", JsonConvert.SerializeObject(dates) } });
                        }
                    }
                    else if (DateTime.TryParse(kvp.Key, out var value))
                    {
                        availableDates.Add(kvp.Key, value);
                    }
                }
                if (!hasFoundCurrentKey)
                {
                    DateExpectedKey = string.Empty; // reset current key if it's not in the new list
                }
            }
        }

        /// <summary>
        /// Unlike PopulateAvailableDates, this does not clear the cache: each parsed date's newly
        /// converted options go to AddOrUpdate, and other dates keep what they had. Date keys and
        /// time values that fail DateTime.TryParse are skipped, so a date can receive an empty
        /// option set.
        /// </summary>
        protected void PopulateAvailableTimeOptions(DateTimeSource source, Dictionary<string, Dictionary<string, string>> times)
        {
            if (times != null)
            {
                Dictionary<DateTime, Dictionary<string, DateTime>> availableTimes = GetTimesCacheForSource(source);
                bool didLogError = false;
                foreach (var date in times.Keys)
                {
                    if (DateTime.TryParse(date, out var key))
                    {
                        var convertedTimes = new Dictionary<string, DateTime>();
                        // Only each option's value is parsed; its key is what TimeExpectedKey
                        // later selects.
                        foreach (var kvp in times[date])
                        {
                            // skip "asap" value (ordering for expressed groceries)
                            if(kvp.Value == "ASAP")
                            {
                                continue;
                            }

                            if (convertedTimes.ContainsKey(kvp.Key))
                            {
                                if (!didLogError)
                                {
                                    didLogError = true;
                                    BSClient.Instance.DeviceService.TrackEvent("Duplicate TimeKey", new Dictionary<string, string>
                                        {
                                            { "date", date },
                                            { "times", JsonConvert.SerializeObject(times[date]) }
                                        });
                                }
                            }
                            else if (DateTime.TryParse(kvp.Value, out var value))
                            {
                                convertedTimes.Add(kvp.Key, value);
                            }
                        }
                        availableTimes.AddOrUpdate(key, convertedTimes);
                    }
                }
            }
        }

        protected bool TryGetCachedAvailableTimes(DateTimeSource source, DateTime date, out Dictionary<string, DateTime> times)
        {
            return GetTimesCacheForSource(source).TryGetValue(date, out times);
        }

        protected void ClearAvailableTimesCache(DateTimeSource source)
        {
            GetTimesCacheForSource(source).Clear();
        }

        protected void ClearAvailableDatesAndTimes(DateTimeSource source)
        {
            GetAvailableDates(source).Clear();
            ClearAvailableTimesCache(source);
        }

        /// <summary>
        /// Mirrors GetAvailableDates: a non-default DateTimeSource selects the restaurant times,
        /// and the default selects the zone times.
        /// </summary>
        private Dictionary<DateTime, Dictionary<string, DateTime>> GetTimesCacheForSource(DateTimeSource source)
        {
            if (source != default(DateTimeSource))
            {
                return s_availableTimesForRestaurantCache;
            }

            return s_availableTimesForZoneCache;
        }
    }
}
