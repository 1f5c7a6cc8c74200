using DallaNix.Model.Json;
using System;

namespace DallaNix
{
    // Read-only wrapper class around searching parameters, since they're passed to multiple
    // different classes now and I don't want inconsistencies as values persist for a while.
    // These parameters persist while the RestaurantSearchViewModel should be reset between searches
    // RestaurantSearchOrderTypeParameters derives from this, because that way we don't need a
    // completely different version of the RestaurantSearchViewModel to support the separate search UI
    public interface IRestaurantSearchParameters
    {
        /// <summary>
        /// Fixed for the life of a search; compare parameter sets with IsSameAs.
        /// </summary>
        DeliveryInfo SearchLocation { get; }

        string Query { get; }

        int MaxResults { get; }

        DateTime? ExpectedDateTime { get; }

        string PromoCode { get; }

        SelectedFilters SelectedFilters { get; }

        /// <summary>
        /// Value comparison, used to decide whether a search must be rerun.
        /// </summary>
        bool IsSameAs(IRestaurantSearchParameters parameters);
    }
}
