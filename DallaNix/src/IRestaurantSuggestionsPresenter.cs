/*
 * Presenter for restaurant suggestions. It combines the list contract with starting a search and
 * checking that its results are still valid, filters, order type, cart totals, expected time and
 * location strings, system alerts, and cancellation of pending searches. Each filter kind has its
 * own get and set pair, next to a GetSelectedFilters accessor.
 */
using DallaNix.Model.Json;
using System;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IRestaurantSuggestionsPresenter : IRestaurantListPresenter, IPresenter
    {
        RestaurantSuggestionsDataSet GetDataSet();

        /// <summary>
        /// Starts a search from an IRestaurantSearchParameters value.
        /// </summary>
        void StartSearch(IRestaurantSearchParameters parameters);

        bool AreSearchResultsStillValid();

        /// <summary>
        /// clearOrderType defaults to true when a caller omits it.
        /// </summary>
        void ClearFilterOptions(bool clearOrderType = true);

        bool HasFiltersSet();

        bool SearchEnvironmentHasNonFilterOptionChanges();

        /// <summary>
        /// Quantity and subtotal come back as out parameters typed int and float.
        /// </summary>
        void GetCartInfo(out int quantity, out float subtotal);

        string GetExpectedDateTimeString();

        string GetOrderLocationString();

        DateTime GetExpectedDateTime();

        /// <summary>
        /// Returns a SetOrderTypeResult, the same type the review presenter's TrySetOrderType
        /// returns.
        /// </summary>
        SetOrderTypeResult TrySetOrderType(OrderType orderType);

        bool SetSortOrder(SortOrder sortOrder);

        FilterOptionPrices GetPriceFilters();

        void SetPriceFilters(FilterOptionPrices prices);

        FilterOptionDeliveryFees GetDeliveryFeeFilter();

        void SetDeliveryFeeFilter(FilterOptionDeliveryFees deliveryFee);

        FilterOptionRatings GetRatingsFilter();

        void SetRatingsFilter(FilterOptionRatings ratings);

        FilterOptionDietaryOptions GetDietaryFilters();

        void SetDietaryFilters(FilterOptionDietaryOptions dietaryOptions);

        FilterOptionDeliveryTime GetDeliveryTimeFilter();

        void SetDeliveryTimeFilter(FilterOptionDeliveryTime deliveryTime);

        int GetCuisineFilterId();

        void SetCuisineFilterId(int cuisineId);

        SelectedFilters GetSelectedFilters();

        Task<bool> IsAddressFarFromCurrentLocation();

        Task RefreshSystemAlerts();

        void CancelAnyPendingSearches();
    }
}
