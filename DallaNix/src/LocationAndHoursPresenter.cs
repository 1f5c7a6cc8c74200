/*
 * Turns menu availability data into a weekly hours list and exposes the catalog service's current
 * restaurant and delivery candidate. GetAvailabilities works through the days from Monday to
 * Sunday and collects the time window of each available menu for each day. It then folds runs of
 * consecutive days with equal entries into one labelled range. The presenter subscribes to no
 * messages.
 */
using DallaNix.Model.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DallaNix
{
    public class LocationAndHoursPresenter : BasePresenter, ILocationAndHoursPresenter
    {
        public RestaurantInfo GetRestaurant() => BSClient.Instance.CatalogService.CurrentRestaurant;
        public DeliveryInfo GetDeliveryInfo() => BSClient.Instance.CatalogService.DeliveryInfoCandidate;

        public static RestaurantAvailability[] GetAvailabilities(Menu[] menus)
        {
            List<RestaurantAvailability> raList = new List<RestaurantAvailability>();
            List<MenuAvailabilities> maList = new List<MenuAvailabilities>();

            // Monday comes first and Sunday last, because each value is cast to System.DayOfWeek,
            // where Sunday is 0.
            int[] daysOfWeek = { 1, 2, 3, 4, 5, 6, 0 };
            foreach (var dayOfWeek in daysOfWeek)
            {
                // One list is reused for every day. This only works because ToArray copies it
                // before the next Clear.
                maList.Clear();
                foreach (var menu in menus)
                {
                    var availabilities = menu.menu.availabilities.Where(a => a.dayOfWeek == dayOfWeek && a.isAvailable);
                    foreach (var availability in availabilities)
                        {
                        maList.Add(new MenuAvailabilities
                        {
                            HoursDisplay = (availability.startTimelocal.ToShortTimeString() + " - " + availability.endTimeLocal.ToShortTimeString()).ToLower(),
                            MenuName = menu.menu.name
                        });
                    }
                }
                raList.Add(new RestaurantAvailability
                {
                    DaysOfWeek = ((DayOfWeek)dayOfWeek).ToString(),
                    MenuAvailabilities = maList.Any() ? maList.ToArray() : null
                });
            }

            // Each pass advances j while the following entries equal entry i under
            // RestaurantAvailability.Equals. For example, if Monday to Friday are equal and
            // Saturday and Sunday differ, the result is "Monday - Friday", "Saturday" and
            // "Sunday".
            for (int i = 0; i < raList.Count - 1; i++)
            {
                int j = i;
                while (j + 1 < raList.Count && raList[i].Equals(raList[j + 1]))
                    j++;
                if (j != i)
                {
                    raList[i].DaysOfWeek = raList[i].DaysOfWeek + " - " + raList[j].DaysOfWeek;
                    // The merged entries are removed in place. The loop re-reads Count, so the
                    // shrinking list is handled.
                    raList.RemoveRange(i + 1, j - i);
                }
            }
            return raList.ToArray();
        }


        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return null;
        }

    }
}
