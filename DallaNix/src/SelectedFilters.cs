/*
 * A set of search filter choices whose defaults come from Clear. HasFiltersSet reports any change
 * from those defaults. Clone and Equals let callers snapshot a set and compare it later.
 */
using System.Linq;
using DallaNix.Model.Json;


namespace DallaNix
{
    public class SelectedFilters
    {
        public OrderType OrderType;
        public SortOrder SortOrder;
        public FilterOptionPrices Prices;
        public FilterOptionDeliveryFees DeliveryFee;
        public FilterOptionRatings Rating;
        public FilterOptionDietaryOptions DietaryOptions;
        public FilterOptionDeliveryTime DeliveryTime;
        public int[] CuisineCategoryIds;

        public SelectedFilters()
        {
            Clear();
        }

        /// <summary>
        /// An empty cuisine array counts as unset, the same as null.
        /// </summary>
        public bool HasFiltersSet()
        {
            return
                (OrderType != OrderType.Delivery) ||
                (SortOrder != SortOrder.BestMatch) ||
                (Prices != FilterOptionPrices.None) ||
                (DeliveryFee != FilterOptionDeliveryFees.None) ||
                (Rating != FilterOptionRatings.None) ||
                (DietaryOptions != FilterOptionDietaryOptions.None) ||
                (DeliveryTime != FilterOptionDeliveryTime.None) ||
                ((CuisineCategoryIds != null) && (CuisineCategoryIds.Length > 0));
        }

        /// <summary>
        /// The constructor runs this, so a new instance starts with Delivery, BestMatch, no filters
        /// and a null cuisine list.
        /// </summary>
        public void Clear()
        {
            OrderType           = OrderType.Delivery;
            SortOrder           = SortOrder.BestMatch;
            Prices              = FilterOptionPrices.None;
            DeliveryFee         = FilterOptionDeliveryFees.None;
            Rating              = FilterOptionRatings.None;
            DietaryOptions      = FilterOptionDietaryOptions.None;
            DeliveryTime        = FilterOptionDeliveryTime.None;
            CuisineCategoryIds  = null;
        }

        /// <summary>
        /// The copy is shallow, so the cuisine array is shared with the original. Replacing the
        /// array rather than writing into it keeps snapshots apart.
        /// </summary>
        public SelectedFilters Clone()
        {
            return (SelectedFilters)MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            bool equals = false;
            var other = obj as SelectedFilters;

            // Any object that is not a SelectedFilters, including null, gives false.
            if (other != null)
            {
                // Two null lists match. When this side has ids, a null list on the other side is
                // compared as an empty one, so an empty array here matches null there.
                bool cuisineIdsMatch = (CuisineCategoryIds?.SequenceEqual(other.CuisineCategoryIds??new int[0])??(other.CuisineCategoryIds == null));

                equals =   (OrderType      ==  other.OrderType)
                        && (SortOrder      ==  other.SortOrder)
                        && (Prices         ==  other.Prices)
                        && (DeliveryFee    ==  other.DeliveryFee)
                        && (Rating         ==  other.Rating)
                        && (DietaryOptions ==  other.DietaryOptions)
                        && (DeliveryTime   ==  other.DeliveryTime)
                        && cuisineIdsMatch;
            }

            return equals;
        }
    }
}
