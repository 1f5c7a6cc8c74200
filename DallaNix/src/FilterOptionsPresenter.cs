using System;
using System.Linq;

namespace DallaNix
{
    /// <summary>
    /// The choices the filter screen offers, one list per filter.
    /// </summary>
    public class FilterOptions
    {
        public OrderType[] OrderTypes { get; set; }
        public SortOrder[] SortOrders { get; set; }
        public FilterOptionDeliveryFees[] DeliveryFees { get; set; }
        public FilterOptionPrices[] Prices { get; set; }
        public FilterOptionRatings[] Ratings { get; set; }
        public FilterOptionDietaryOptions[] DietaryOptions { get; set; }
        public FilterOptionDeliveryTime[] DeliveryTimes { get; set; }
    }

    public static class FilterOptionsPresenter
    {
        /// <summary>
        /// Every value a filter can be set to; the "no filter" values are left out, since clearing
        /// a filter is not a choice of its own.
        /// </summary>
        public static FilterOptions GetFilterOptions()
        {
            return new FilterOptions
            {
                OrderTypes = new[] { OrderType.Delivery, OrderType.Pickup },
                SortOrders = Values<SortOrder>().Where(s => s != SortOrder.Unknown).ToArray(),
                DeliveryFees = Values<FilterOptionDeliveryFees>().Where(f => f != FilterOptionDeliveryFees.None).ToArray(),
                Prices = Values<FilterOptionPrices>().Where(p => p != FilterOptionPrices.None).ToArray(),
                Ratings = Values<FilterOptionRatings>().Where(r => r != FilterOptionRatings.None).ToArray(),
                DietaryOptions = Values<FilterOptionDietaryOptions>().Where(d => d != FilterOptionDietaryOptions.None).ToArray(),
                DeliveryTimes = Values<FilterOptionDeliveryTime>().Where(t => t != FilterOptionDeliveryTime.None).ToArray(),
            };
        }

        private static T[] Values<T>() where T : struct, Enum => (T[])Enum.GetValues(typeof(T));
    }
}
