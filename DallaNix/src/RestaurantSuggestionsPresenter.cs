/*
 * Drives the restaurant suggestions screen. Search batches from the base list presenter arrive in
 * ReturnResultsToView. On the first batch of a search it adds a featured list (only with no
 * filters) and the cuisine list, then builds the header text, then appends the batch on the main
 * thread. RestaurantSuggestionsDataSet lays out its top-level rows as filter options, an optional
 * featured row, a results title, the base results and, when filters are set, a trailing
 * adjust-filters row. Cart, time, location and throttled alert helpers feed the header, and two
 * candidate classes turn restaurant matches and recent queries into autocomplete entries.
 */
using DallaNix.Model.Json;
using DallaNix.UITest;
using PubSub;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DallaNix
{
    /// <summary>
    /// Autocomplete entry for a restaurant match: tapping it searches by the restaurant name, and
    /// the cuisine is shown as its subtitle.
    /// </summary>
    public class SearchCategoryRestaurantCandidate : SearchCategoryCandidate
    {
        public RestaurantCategoryInfo RestaurantInfo;

        public SearchCategoryRestaurantCandidate(RestaurantCategoryInfo restaurantInfo, bool isSaved = false) 
            : base (isSaved)
        {
            RestaurantInfo = restaurantInfo;
        }

        public override string GetSearchQueryString()
        {
            return RestaurantInfo.restaurantName;
        }

        public override string GetSubtitle()
        {
            return RestaurantInfo.cuisine;
        }

        public override BSTestId GetTestId()
        {
            return BSTestId.RestaurantSearchAutocompleteView_RestaurantCandidate;
        }

        /// <summary>
        /// Builds a RestaurantInfo from the category entry by copying only id, name, slug and the
        /// cuisine text (into cuisines); every other field keeps its default.
        /// </summary>
        public RestaurantInfo ToRestaurantInfo()
        {
            RestaurantInfo converted = new RestaurantInfo();
            converted.id = RestaurantInfo.id;
            converted.name = RestaurantInfo.restaurantName;
            converted.cuisines = RestaurantInfo.cuisine;
            converted.slug = RestaurantInfo.slug;
            return converted;
        }
    }

    /// <summary>
    /// Autocomplete entry that replays a previously typed query verbatim; it overrides no subtitle.
    /// </summary>
    public class SearchCategoryRecentSearchCandidate : SearchCategoryCandidate
    {
        public string Query;

        public SearchCategoryRecentSearchCandidate(string query, bool isSaved = false) 
            : base(isSaved)
        {
            Query = query;
        }

        public override string GetSearchQueryString()
        {
            return Query;
        }

        public override BSTestId GetTestId()
        {
            return BSTestId.RestaurantSearchAutocompleteView_RecentSearchCandidate;
        }
    }

    public class RestaurantSuggestionsPresenter : 
        RestaurantListPresenter<IRestaurantSuggestionsView, RestaurantSuggestionsDataSet>,
        IRestaurantSuggestionsPresenter
    {
        /// <summary>
        /// Shortest gap between backend alert fetches while the delivery location reference stays
        /// the same.
        /// </summary>
        private static readonly TimeSpan s_minAlertsRefreshDelay = TimeSpan.FromMinutes(5);

        private DateTime _mostRecentBackendAlertRefreshTime;
        /// <summary>
        /// Cached backend alert; null when the last fetch returned no warnings.
        /// </summary>
        private SystemAlertInfo _mostRecentBackendAlert;
        private Location _mostRecentAlertGeoCoordinate;

        public RestaurantSuggestionsPresenter(IRestaurantSuggestionsView view) : base(view)
        {
            // With MinValue, MinValue plus five minutes is already in the past, so the first
            // RefreshSystemAlerts call always fetches.
            _mostRecentBackendAlertRefreshTime = DateTime.MinValue;
        }

        public RestaurantSuggestionsDataSet GetDataSet()
        {
            return DataSet;
        }

        public override void StartSearch(IRestaurantSearchParameters parameters)
        {
            // Clearing first also drops the featured list, so the new search's results do not mix
            // with the previous search's data.
            DataSet.Clear();
            base.StartSearch(parameters);
        }

        /// <summary>
        /// Sums item quantities and total prices over the current cart; an empty cart yields 0 and
        /// 0. Prices are accumulated as float.
        /// </summary>
        public void GetCartInfo(out int quantity, out float subtotal)
        {
            int cartQuantity = 0;
            float cartPrice = 0;
            foreach (var item in BSClient.Instance.CartService.CurrentCart)
            {
                cartQuantity += item.Quantity;
                cartPrice += (float)item.GetTotalPrice();
            }
            quantity = cartQuantity;
            subtotal = cartPrice;
        }

        public string GetExpectedDateTimeString()
        {
            if (BSClient.Instance.CatalogService.IsExpectedDateTimeAsap)
            {
                return "ASAP";
            }
            return Presenter.FormatDateForHeader(BSClient.Instance.CatalogService.GetExpectedDateTime());
        }

        public string GetOrderLocationString()
        {
            OrderType orderType = GetOrderType();
            if (orderType == OrderType.Delivery)
            {
                string text = null;
                if (BSClient.Instance.CatalogService.DeliveryInfoCandidate?.Address != null)
                {
                    text = BSClient.Instance.CatalogService.DeliveryInfoCandidate.FormattedAddressLine1;
                    if (string.IsNullOrEmpty(text))
                    {
                        text = BSClient.Instance.CatalogService.DeliveryInfoCandidate.FormattedAddressCityStateZip;
                    }
                }
                return text;
            }
            else if (orderType == OrderType.Pickup)
            {
                return "Pick Up Food";
            }
            // Any order type other than Delivery or Pickup is rejected here.
            throw new ArgumentOutOfRangeException(nameof(GetOrderType), $"{GetOrderType()}");
        }


        /// <summary>
        /// Prefers the cached most recent location and compares addresses. Otherwise, only with
        /// location permission granted, it awaits a fresh fix and compares coordinates. No
        /// permission or no available fix returns false.
        /// </summary>
        public async Task<bool> IsAddressFarFromCurrentLocation()
        {
            BSAddress currentSearchLocationAddress = GetDeliveryInfo().Address;

            var mostRecentLocation = BSClient.Instance.LocationService.GetMostRecentCurrentLocation();
            if (mostRecentLocation != null) {
                return LocationService.AreFarApart(mostRecentLocation.Address, currentSearchLocationAddress);
            }

            if (BSClient.Instance.LocationService.CurrentPermissionStatus == Plugin.Permissions.Abstractions.PermissionStatus.Granted) {

                LocationResult currentLocationResult = await BSClient.Instance.LocationService.GetCurrentPositionAsync();

                if (currentLocationResult.LocationResultStatus == LocationResultStatus.Available)
                {
                    Location currentLocation = currentLocationResult.CurrentCoordinate;
                    Location searchLocation = new Location(currentSearchLocationAddress.Latitude, currentSearchLocationAddress.Longitude);
                    return LocationService.AreFarApart(currentLocation, searchLocation);
                }

                return false;
            } else { 
                return false;
            }
        }

        /// <summary>
        /// Runs only while the view is still alive. The backend is queried only when the throttle
        /// allows; otherwise the cached alert is reused. The cached or local alert is then pushed
        /// to the view, and that value may be null.
        /// </summary>
        public async Task RefreshSystemAlerts()
        {
            if (ViewRef.TryGetTarget(out var view))
            {
                Location locationRequested = BSClient.Instance.CatalogService.DeliveryInfoCandidate.Coordinates;
                // Fetch again when the requested location differs by reference from the stored
                // one, or five minutes have passed since the last fetch (UTC), e.g. last fetch
                // 10:00, next fetch allowed from 10:05.
                if (!ReferenceEquals(_mostRecentAlertGeoCoordinate, locationRequested) ||
                    DateTime.UtcNow >= _mostRecentBackendAlertRefreshTime + s_minAlertsRefreshDelay)
                { 
                    var active = await BSClient.Instance.CatalogService.GetDeliveryLocationWarnings(
                        BSClient.Instance.CatalogService.DeliveryInfoCandidate);

                    // Only the first warning is kept, shown as Critical with no title.
                    if (active.Any())
                    {
                        _mostRecentBackendAlert = new SystemAlertInfo
                        {
                            SystemAlertDescriptionText = active.First(),
                            SystemAlertKind = SystemAlertKind.Critical,
                            SystemAlertTitleText = null
                        };
                    }
                    else
                    {
                        _mostRecentBackendAlert = null;
                    }
                    // The timestamp and location are updated after either outcome, so an empty
                    // result also counts as a refresh.
                    _mostRecentBackendAlertRefreshTime = DateTime.UtcNow;
                    if (!ReferenceEquals(_mostRecentAlertGeoCoordinate, locationRequested))
                    {
                        _mostRecentAlertGeoCoordinate = new Location(
                            locationRequested.Latitude, locationRequested.Longitude);
                    }
                }

                // A backend warning outranks the local location-services notice, which appears
                // only when there is no backend alert and permission is Disabled.
                SystemAlertInfo alertToShow = _mostRecentBackendAlert;
                if (alertToShow == null)
                {
                    if (BSClient.Instance.LocationService.CurrentPermissionStatus == Plugin.Permissions.Abstractions.PermissionStatus.Disabled)
                    {
                        alertToShow = new SystemAlertInfo
                        {
                            SystemAlertDescriptionText = "This helps us find delicious restaurants around you.",
                            SystemAlertKind = SystemAlertKind.LocationServicesDisabled,
                            SystemAlertTitleText = "Location services are off"
                        };
                    }
                }
                view.ShowSystemAlert(alertToShow);
            }
        }

        /// <summary>
        /// Async void, so the caller does not wait for the cuisine fetch. An empty Results list
        /// marks the first batch of a search, which is when header content is built. The data set
        /// and view are then updated on the main thread.
        /// </summary>
        protected override async void ReturnResultsToView(int totalResultCount, IList<RestaurantEntry> restaurantBatch,
            RestaurantEntry[] preferredRestaurants, IList<string> imagesToPreload)
        {
            if (ViewRef.TryGetTarget(out var view))
            {
                if (DataSet.Results.Count == 0)
                {
                    // Featured placements are logged and shown only for unfiltered searches; with
                    // filters set the featured list stays cleared.
                    if (!GetSelectedFilters().HasFiltersSet())
                    {
                        PreferredPlacementLogger.AddPreferredRestaurants(preferredRestaurants);
                        DataSet.SetFeaturedList("Featured Restaurants", preferredRestaurants);
                    }

                    SearchCategoryCandidates searchCategoryCandidates
                        = await BSClient.Instance.CatalogService.GetSearchCategoryCandidates();
                    // Only the cuisine info of each cuisine candidate is kept for the data set's
                    // cuisine list.
                    DataSet.SetCuisineList(searchCategoryCandidates.Cuisines.Select(c => c.CuisineInfo));
                }

                SetResultsTitleData();

                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    DataSet.TotalResultCount = totalResultCount;
                    DataSet.Results.AddRange(restaurantBatch);
                    // Reads the filters from the most recent search parameters when the
                    // main-thread action runs, not when this method was called.
                    DataSet.HasFiltersSet = _mostRecentSearchParameters.SelectedFilters.HasFiltersSet();
                    view.ShowIncrementalResults(imagesToPreload);
                });
            }
        }

        protected override void ReturnNoResultsToView()
        {
            if (ViewRef.TryGetTarget(out var view))
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    view.ShowNoResults();
                });
            }
        }

        /// <summary>
        /// With filters, the title names the cuisine or says "Filtered Results", the subtitle
        /// follows the sort order and a Reset button is shown. Without filters, only the title
        /// varies by sort order and subtitle and button are null.
        /// </summary>
        private void SetResultsTitleData()
        {
            string title;
            string subtitle;
            string buttonTitle;
            if (_mostRecentSearchParameters.SelectedFilters.HasFiltersSet())
            {
                if (_mostRecentSearchParameters.SelectedFilters.CuisineCategoryIds != null)
                {
                    // With how the UI is set up we can't have multiple cuisines (Breakfast/Lunch/Dinner/Snacks/Dessert counts as a cuisine) so this should be safe.
                    DebugEx.Assert(_mostRecentSearchParameters.SelectedFilters.CuisineCategoryIds.Length == 1);
                    // Only the first cuisine id is used; the assert flags more than one in debug
                    // builds.
                    string cuisineTitle = DataSet.GetCuisineName(_mostRecentSearchParameters.SelectedFilters.CuisineCategoryIds.First());
                    title = StringHelper.FormatEx("Results for {0}", cuisineTitle);
                }
                else
                {
                    title = "Filtered Results";
                }

                buttonTitle = "Reset";

                switch (GetSortOrder())
                {
                    case SortOrder.Distance:
                        string addressLine1 = BSClient.Instance.CatalogService.DeliveryInfoCandidate.FormattedAddressLine1;
                        if (string.IsNullOrEmpty(addressLine1))
                        {
                            addressLine1 = BSClient.Instance.CatalogService.DeliveryInfoCandidate.FormattedAddressSubtitle;
                        }
                        subtitle = StringHelper.FormatEx("Near {0}", addressLine1);
                        break;
                    case SortOrder.Newest:
                        subtitle = "Newest to DallaNix";
                        break;
                    case SortOrder.Popular:
                        subtitle = "From Local Favorites";
                        break;
                    // Unrecognised sort orders fall through to the BestMatch text.
                    default:
                    case SortOrder.BestMatch:
                        subtitle = "Recommended For Me";
                        break;
                }
            }
            else
            {
                subtitle = null;
                buttonTitle = null;

                switch (GetSortOrder())
                {
                    case SortOrder.Distance:
                        title = "Restaurants Near Me";
                        break;
                    case SortOrder.Newest:
                        title = "New Restaurants to DallaNix";
                        break;
                    case SortOrder.Popular:
                        title = "Most Popular Near Me";
                        break;
                    // Same fall-through to BestMatch as in the filtered branch.
                    default:
                    case SortOrder.BestMatch:
                        title = "Recommended For Me";
                        break;
                }
            }

            DataSet.ResultsTitleData.Title = title;
            DataSet.ResultsTitleData.Subtitle = subtitle;
            DataSet.ResultsTitleData.ActionButtonTitle = buttonTitle;
        }
    }

    public class ResultsTitleData
    {
        public string Title;
        public string Subtitle;
        public string ActionButtonTitle;
    }

    /// <summary>
    /// Treats cuisines as equal when their ids match, ignoring every other field.
    /// </summary>
    public class CuisineComparer : IEqualityComparer<FilterOptionCuisineInfo>
    {
        /// <summary>
        /// Two null lists are equal and one null list is not. Otherwise both are sorted by id and
        /// compared pairwise, so order does not matter but duplicates do: [3,1] equals [1,3], while
        /// [1,1] does not equal [1].
        /// </summary>
        public bool AreListsEqual(IList<FilterOptionCuisineInfo> list1, IList<FilterOptionCuisineInfo> list2)
        {
            if (list1 == null || list2 == null)
            {
                return ReferenceEquals(list1, list2);
            }
            return list1.OrderBy(c => c.id).SequenceEqual(list2.OrderBy(c => c.id), this);
        }

        public bool Equals(FilterOptionCuisineInfo x, FilterOptionCuisineInfo y)
        {
            return x.id == y.id;
        }

        public int GetHashCode(FilterOptionCuisineInfo obj)
        {
            return obj.id.GetHashCode();
        }
    }

    /// <summary>
    /// Adds the filter, featured and title header rows in front of the base restaurant rows.
    /// </summary>
    public class RestaurantSuggestionsDataSet : RestaurantDataSet
    {
        private FilterOptions _filterOptions;
        private RestaurantList _featuredList;
        private ResultsTitleData _resultsTitleData;

        public RestaurantSuggestionsDataSet() : base()
        {
            _filterOptions = FilterOptionsPresenter.GetFilterOptions();
            _resultsTitleData = new ResultsTitleData();
        }

        public RestaurantList FeaturedList { get => _featuredList; }
        public ResultsTitleData ResultsTitleData { get => _resultsTitleData; }
        public FilterOptions FilterOptions { get => _filterOptions; }

        /// <summary>
        /// Also drops the featured list, so the next first batch decides afresh whether to show it.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            _featuredList = null;
        }

        /// <summary>
        /// Adds 2 header rows, or 3 with a featured list, plus 1 adjust-filters row when filters
        /// are set. For example, 10 base items with a featured list and filters give 14.
        /// </summary>
        public override int GetTopLevelItemCount()
        {
            return base.GetTopLevelItemCount() 
                + Math.Abs(GetIndexAdjustmentToMainResults())
                + (HasFiltersSet ? 1 : 0);
        }

        /// <summary>
        /// Header ids are 0 for filter options, 1 for the featured list and 2 for the title. With a
        /// featured list, index 3 becomes 2 and then 0, giving base id 0. Without one, index 2
        /// gives base id 0.
        /// </summary>
        public override int GetTopLevelItemId(int index)
        {
            if (index == 0)
            {
                return 0;
            }
            if (_featuredList != null)
            {
                if (index == 1)
                {
                    return 1;
                }
                index--;
            }
            if (index == 1)
            {
                return 2;
            }
            index -= 2;
            return base.GetTopLevelItemId(index);
        }

        /// <summary>
        /// Each header slot either claims index 0 or decrements index, so whatever remains indexes
        /// the base items. With a featured list and no filters, index 2 lands on the results title
        /// and index 4 becomes base index 1.
        /// </summary>
        public override void GetTopLevelItem(int index, out object itemOut, out ItemViewType viewTypeOut)
        {
            object item = null;
            ItemViewType viewType = ItemViewType.Unknown;
            // Once a slot has matched, viewType is no longer Unknown, so later calls change
            // nothing.
            Action<object, ItemViewType> consider = (object itemToCheckFor, ItemViewType viewTypeToCheckFor) =>
            {
                if (viewType == ItemViewType.Unknown)
                {
                    if (index == 0)
                    {
                        item = itemToCheckFor;
                        viewType = viewTypeToCheckFor;
                    }
                    else
                    {
                        index--;
                    }
                }
            };

            // Claiming the last row first makes every consider call a no-op and skips the base
            // lookup, so the adjust-filters row has a null item.
            if (HasFiltersSet && index == GetTopLevelItemCount() - 1)
            {
                viewType = ItemViewType.AdjustFilters;
            }
            consider(null, ItemViewType.FilterOptions);
            if (_featuredList != null)
            {
                consider(_featuredList, ItemViewType.FeaturedRestaurantsList);
            }
            consider(_resultsTitleData, ItemViewType.ResultsTitle);
            if (viewType == ItemViewType.Unknown)
            {
                base.GetTopLevelItem(index, out item, out viewType);
            }
            itemOut = item;
            viewTypeOut = viewType;
        }

        /// <summary>
        /// A null or empty list leaves no featured list, so no featured row appears.
        /// </summary>
        public void SetFeaturedList(string listTitle, IList<RestaurantEntry> restaurants)
        {
            _featuredList = null;
            if (restaurants != null && restaurants.Count > 0)
            {
                _featuredList = new RestaurantList(listTitle, restaurants);
            }
        }

        /// <summary>
        /// The negative offset equals the header rows before the main results: filter options,
        /// featured list and title (3), or just two without a featured list.
        /// </summary>
        public override int GetIndexAdjustmentToMainResults()
        {
            return _featuredList?.Restaurants.Count > 0 ? -3 : -2;
        }
    }
}
