/*
 * Presents restaurant search results to a view. It keeps the user's filter choices, starts
 * searches through the catalog service and hands results to subclasses through ReturnResultsToView
 * or ReturnNoResultsToView. StartSearch saves the parameters, RestartMostRecentSearch copies the
 * current filters into them and begins fetching, and the location, expected time and filters at
 * that moment are kept as a snapshot. Results arrive as RestaurantFoundMessage broadcasts: each
 * one with content refreshes the search-category cache, but only those the current search progress
 * accepts reach the view.
 */
using Grace;
using System;
using System.Collections.Generic;
using System.Linq;

using DallaNix.Messages;
using DallaNix.Model.Json;
using DallaNix.UITest;


namespace DallaNix
{
    public abstract class RestaurantListPresenter<TView,TDataSet> : BasePresenter
        where TView : class
        where TDataSet : RestaurantDataSet, new()
    {
        /// <summary>
        /// Compares the current location, expected time and filters with the snapshot from the last
        /// StartSearch. Before any search the snapshot holds null filters, which never match, so
        /// the answer is false.
        /// </summary>
        public bool AreSearchResultsStillValid()
        {
            return GetCurrentSearchEnvironment().Equals(ref _mostRecentSearchEnvironment);
        }

        /// <summary>
        /// Restores the defaults SelectedFilters.Clear uses. The order type goes through the
        /// catalog service, and it is left alone when clearOrderType is false. Nothing here
        /// restarts the search.
        /// </summary>
        public void ClearFilterOptions(bool clearOrderType = true)
        {
            if (clearOrderType)
            {
                TrySetOrderType(OrderType.Delivery);
            }

            SetSortOrder(SortOrder.BestMatch);
            SetDeliveryFeeFilter(FilterOptionDeliveryFees.None);
            SetPriceFilters(FilterOptionPrices.None);
            SetRatingsFilter(FilterOptionRatings.None);
            SetDietaryFilters(FilterOptionDietaryOptions.None);
            SetDeliveryTimeFilter(FilterOptionDeliveryTime.None);
            SetCuisineFilterId(0);
        }

        public bool HasFiltersSet()
        {
            return GetCurrentSearchEnvironment().SelectedFilters.HasFiltersSet();
        }

        /// <summary>
        /// Only location and expected time are compared, so a changed filter alone gives false.
        /// </summary>
        public bool SearchEnvironmentHasNonFilterOptionChanges()
        {
            var env = GetCurrentSearchEnvironment();

            return !_mostRecentSearchEnvironment.NonFilterEquals(ref env);
        }

        /// <summary>
        /// Does nothing before the first search or after CancelAnyPendingSearches.
        /// </summary>
        public void FetchMoreResults()
        {
            DebugEx.AssertIsMainThread();

            _searchProgress?.FetchMoreAsync();
        }

        /// <summary>
        /// The catalog service owns the order type, so it is copied in before reading.
        /// </summary>
        public OrderType GetOrderType()
        {
            RefreshDataSourceOrderType();

            return _dataSet.OrderType;
        }

        /// <summary>
        /// The data set and filters are refreshed whatever the result, so they match the order type
        /// the service actually holds.
        /// </summary>
        public SetOrderTypeResult TrySetOrderType(OrderType orderType)
        {
            var result = BSClient.Instance.CatalogService.TrySetOrderType(orderType);
            RefreshDataSourceOrderType();

            return result;
        }

        // OPTION CHOICES

        public IEnumerable<SearchSortOption> GetSortOptions()
        {
            return new[]
            {
                new SearchSortOption(1, "Recommended",  BSTestId.SearchOptionsView_Recommended),
                new SearchSortOption(3, "Most Popular", BSTestId.SearchOptionsView_Popular),
                new SearchSortOption(2, "Newest",       BSTestId.SearchOptionsView_Newest),
                new SearchSortOption(4, "Distance",     BSTestId.SearchOptionsView_Distance)
            };
        }

        /// <summary>
        /// Returns true only when the value differs, so overrides can react to real changes. The
        /// new order is used at the next restart of the search.
        /// </summary>
        public virtual bool SetSortOrder(SortOrder sortOrder)
        {
            bool changed = false;

            if (_selectedFilters.SortOrder != sortOrder)
            {
                _selectedFilters.SortOrder = sortOrder;
                changed = true;
            }

            return changed;
        }

        public SortOrder GetSortOrder()
        {
            return _selectedFilters.SortOrder;
        }

        public FilterOptionPrices GetPriceFilters()
        {
            return _selectedFilters.Prices;
        }

        public void SetPriceFilters(FilterOptionPrices prices)
        {
            _selectedFilters.Prices = prices;
        }

        public FilterOptionDeliveryFees GetDeliveryFeeFilter()
        {
            return _selectedFilters.DeliveryFee;
        }

        public void SetDeliveryFeeFilter(FilterOptionDeliveryFees deliveryFee)
        {
            _selectedFilters.DeliveryFee = deliveryFee;
        }

        public FilterOptionRatings GetRatingsFilter()
        {
            return _selectedFilters.Rating;
        }

        public void SetRatingsFilter(FilterOptionRatings rating)
        {
            _selectedFilters.Rating = rating;
        }

        public FilterOptionDietaryOptions GetDietaryFilters()
        {
            return _selectedFilters.DietaryOptions;
        }

        public void SetDietaryFilters(FilterOptionDietaryOptions dietaryOptions)
        {
            _selectedFilters.DietaryOptions = dietaryOptions;
        }

        public FilterOptionDeliveryTime GetDeliveryTimeFilter()
        {
            return _selectedFilters.DeliveryTime;
        }

        public void SetDeliveryTimeFilter(FilterOptionDeliveryTime deliveryTime)
        {
            _selectedFilters.DeliveryTime = deliveryTime;
        }

        /// <summary>
        /// Zero stores null, meaning no cuisine. Any other id gets a new one-element array rather
        /// than writing into the old one, which shallow clones may share.
        /// </summary>
        public void SetCuisineFilterId(int cuisineId)
        {
            _selectedFilters.CuisineCategoryIds = (cuisineId != 0) ? new[] { cuisineId } : null;
        }

        /// <summary>
        /// Returns 0 when no cuisine is set or the array is empty, otherwise the first id, so {7}
        /// gives 7.
        /// </summary>
        public int GetCuisineFilterId()
        {
            var cuisineCategoryIds = _selectedFilters.CuisineCategoryIds;

            if (cuisineCategoryIds == null)
            {
                return 0;
            }

            return cuisineCategoryIds.FirstOrDefault();
        }

        /// <summary>
        /// The copy is shallow: changing its enum fields leaves the presenter's filters alone, but
        /// the cuisine array is shared.
        /// </summary>
        public SelectedFilters GetSelectedFilters()
        {
            return _selectedFilters.Clone();
        }

        public DateTime GetExpectedDateTime()
        {
            return BSClient.Instance.CatalogService.GetExpectedDateTime();
        }

        /// <summary>
        /// The parameters must be saved before the restart, which reads them. The snapshot is taken
        /// afterwards so it matches the filters the search started with.
        /// </summary>
        public virtual void StartSearch(IRestaurantSearchParameters parameters)
        {
            _mostRecentSearchParameters = parameters;
            RestartMostRecentSearch();
            _mostRecentSearchEnvironment = GetCurrentSearchEnvironment();
        }

        /// <summary>
        /// After this, messages are not passed to the view until a new search starts, and
        /// FetchMoreResults does nothing.
        /// </summary>
        public void CancelAnyPendingSearches()
        {
            _searchProgress?.Stop();
            _searchProgress = null;
        }

        /// <summary>
        /// The filters are cloned in the constructor, so later setter calls on the presenter do not
        /// alter a stored snapshot.
        /// </summary>
        protected struct SearchEnvironment
        {
            public SearchEnvironment(double latitude, double longitude, DateTime expectedDateTime, SelectedFilters selectedFilters)
            {
                Latitude = latitude;
                Longitude = longitude;
                ExpectedDateTime = expectedDateTime;
                SelectedFilters = selectedFilters.Clone();
            }

            public double Latitude { get; private set; }
            public double Longitude { get; private set; }
            public DateTime ExpectedDateTime { get; private set; }
            public SelectedFilters SelectedFilters { get; private set; }

            /// <summary>
            /// Takes the argument by ref to avoid copying the struct. The filter comparison gives
            /// false when the other snapshot's filters are null.
            /// </summary>
            public bool Equals(ref SearchEnvironment other)
            {
                return NonFilterEquals(ref other) &&
                       SelectedFilters.Equals(other.SelectedFilters);
            }

            /// <summary>
            /// Uses exact double and DateTime equality, so any change in coordinates or time
            /// counts.
            /// </summary>
            public bool NonFilterEquals(ref SearchEnvironment other)
            {
                return Latitude == other.Latitude &&
                       Longitude == other.Longitude &&
                       ExpectedDateTime == other.ExpectedDateTime;
            }
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<RestaurantFoundMessage>.Subscribe(this, OnRestaurantFoundMessage),
            };
        }

        // Properties.

        internal IRestaurantSearchProgressInternal SearchProgress    => _searchProgress;
        internal TDataSet                          DataSet           => _dataSet;

        /// <summary>
        /// Called by StartSearch and open to subclasses, which use it to rerun the saved search
        /// after filters change. Throws when no search has been started.
        /// </summary>
        protected void RestartMostRecentSearch()
        {
            DebugEx.AssertIsMainThread();
            BSClient.Instance.TimeHandlerIs(TimeHandler.Catalog);

            if (_mostRecentSearchParameters == null)
            {
                throw new InvalidOperationException("There is no previous search to restart.");
            }

            // The sort order and the filters are copied into the saved parameters before the search
            // restarts; a cuisine given with the parameters stays unless a cuisine filter is set.
            _mostRecentSearchParameters.SelectedFilters.SortOrder = GetSortOrder();
            _mostRecentSearchParameters.SelectedFilters.Prices = GetPriceFilters();
            _mostRecentSearchParameters.SelectedFilters.DeliveryFee = GetDeliveryFeeFilter();
            _mostRecentSearchParameters.SelectedFilters.Rating = GetRatingsFilter();
            _mostRecentSearchParameters.SelectedFilters.DietaryOptions = GetDietaryFilters();
            _mostRecentSearchParameters.SelectedFilters.DeliveryTime = GetDeliveryTimeFilter();
            _mostRecentSearchParameters.SelectedFilters.CuisineCategoryIds = _selectedFilters.CuisineCategoryIds ?? _mostRecentSearchParameters.SelectedFilters.CuisineCategoryIds;
            // The previous search is stopped before the reference is replaced, so only the new one
            // is held here.
            _searchProgress?.Stop();

            // The cast throws unless the service returns an implementation of the internal
            // interface.
            _searchProgress = (IRestaurantSearchProgressInternal)BSClient.Instance.CatalogService.StartRestaurantSearch(_mostRecentSearchParameters);
            // The first batch is requested at once rather than waiting for FetchMoreResults.
            _searchProgress.FetchMoreAsync();
        }

        /// <summary>
        /// When the catalog has no delivery info, the exception is thrown and caught so it carries
        /// a stack trace when tracked, with the service states attached. A placeholder with empty
        /// address fields and phone is then returned, so callers never get null.
        /// </summary>
        protected DeliveryInfo GetDeliveryInfo()
        {
            var info = BSClient.Instance.CatalogService.DeliveryInfoCandidate;

            if (info == null)
            {
                try
                {
                    throw new DEBUG_NoDeliveryInfoException();
                }
                catch (DEBUG_NoDeliveryInfoException e)
                {
                    BSClient.Instance.DeviceService.TrackException(e, new Dictionary<string, string>
                    {
                        { "CatalogOrderType",              BSClient.Instance.CatalogService.OrderType.ToString() },
                        { "IsUserLoggedIn",                BSClient.Instance.AuthService.IsAuthenticated.ToString() },
                        { "HasCartDeliveryInfo",           (BSClient.Instance.CartService.DeliveryInfo!=null).ToString() },
                        { "HasCartRestaurant",             BSClient.Instance.CartService.HasRestaurant.ToString() },
                        { "HasCatalogRestaurant",          BSClient.Instance.CatalogService.HasRestaurant.ToString() },
                        { "NumberOfItemsInCart",           BSClient.Instance.CartService.Count.ToString() }
                    });
                }

                var address = new BSAddress {AddressLine1 = "", AddressLine2 = "", City = "", State = "", ZipCode = ""};
                info = new DeliveryInfo { Address = address, Phone = "" };
            }

            return info;
        }

        /// <summary>
        /// Keeps the data set and the filters in step with the catalog's order type.
        /// </summary>
        private void RefreshDataSourceOrderType()
        {
            _dataSet.OrderType         = BSClient.Instance.CatalogService.OrderType;
            _selectedFilters.OrderType = _dataSet.OrderType;
        }

        /// <summary>
        /// Produces one URL per entry, in order: the first featured image at tile size if there is
        /// one, else the logo at logo-tile size.
        /// </summary>
        private IList<string> GenerateImagesToPreload(IEnumerable<RestaurantEntry> entries)
        {
            var imagesToPreload = new List<string>();
            foreach (var entry in entries)
            {
                var imageUrl = (entry.featured_images?.Length > 0) ? ImageResourceHelper.GenerateUrl(entry.featured_images[0], ImageSize.ImageTile) : ImageResourceHelper.GenerateUrl(entry.ImageUrl, ImageSize.LogoTile);
                imagesToPreload.Add(imageUrl);
            }
            return imagesToPreload;
        }

        // MESSAGES

        private void OnRestaurantFoundMessage(RestaurantFoundMessage message)
        {
            // Update search category candidates cache
            if ((message.RootObject?.AllRestaurants.Length + message.RootObject?.CategoryChoices.cuisines.Length) > 0)
            {
                // If RootObject is null, the sum above is null and the test is false. Cuisines are
                // ranked by count, highest first, so counts 3, 12, 5 become 12, 5, 3. This cache
                // update runs even for messages from another search.
                var searchCategoryCuisineCandidates = message.RootObject.CategoryChoices.cuisines
                                                    .OrderByDescending(c => c.count)
                                                    .Select((cuisineInfo) => new SearchCategoryCuisineCandidate(cuisineInfo, false))
                                                    .ToArray();

                // Recent searches come from the catalog service, not from the message.
                var searchCategoryCandidates = new SearchCategoryCandidates
                {
                    Restaurants = message.RootObject.AllRestaurants
                                .Select(restaurantInfo => new SearchCategoryRestaurantCandidate(restaurantInfo, false))
                                .ToArray(),
                    Cuisines = searchCategoryCuisineCandidates,
                    RecentSearches = BSClient.Instance.CatalogService.GetRecentSearches()
                                        .Select(query => new SearchCategoryRecentSearchCandidate(query, false))
                                        .ToArray()
            };

                BSClient.Instance.CatalogService.UpdateSearchCategoryCandidatesCache(searchCategoryCandidates);
            }

            // Update the presenter with the restaurant found message
            if ((_searchProgress != null) && _searchProgress.AreRelevantResults(message))
            {
                // numFetched is 0 when results are missing, so the trackers still get a count.
                var restaurantCount = message.RootObject?.results?.Length;
                var numFetched = restaurantCount.GetValueOrDefault();
                RestaurantSearchTracker.Instance.SearchRestaurantReponseReceived(numFetched);
                AppLaunchTracker.Instance.SuggestionsListUpdated(numFetched);

                if (message.RootObject?.results != null)
                {
                    // A non-null results array is expected to hold at least one entry.
                    DebugEx.Assert(message.RootObject.results.Length > 0);
                    var imagesToPreload = GenerateImagesToPreload(message.RootObject.results);

                    // Ordering by !IsOpen puts open restaurants first, because false sorts before
                    // true. The stable sort keeps the service order within each group. The result
                    // is null when there are no preferred results.
                    var preferredRestaurants = message.RootObject.preferredResults?
                        .OrderBy(r => !r.IsOpen)
                        .ToArray();

                    ReturnResultsToView(message.RootObject.TotalResultCount, message.RootObject.results, preferredRestaurants, imagesToPreload);
                }
                else
                {
                    // No batch goes to the view here, so rendering is reported as done right away.
                    ReturnNoResultsToView();
                    RestaurantSearchTracker.Instance.ResultsRendered();
                }
            }
        }

        // Private functions

        private SearchEnvironment GetCurrentSearchEnvironment()
        {
            // Goes through GetDeliveryInfo, so missing delivery info is tracked on every call.
            var info = GetDeliveryInfo();
            return new SearchEnvironment(info.Coordinates.Longitude, info.Coordinates.Latitude, GetExpectedDateTime(), _selectedFilters);
        }

        // Nested Classes.
        private class DEBUG_NoDeliveryInfoException : Exception
        {
            public DEBUG_NoDeliveryInfoException() : base() { }
        }

        // Override points.
        protected abstract void ReturnResultsToView(int total, IList<RestaurantEntry> restaurantBatch, RestaurantEntry[] preferredRestaurants, IList<string> imagesToPreload);
        /// <summary>
        /// Subclasses implement this and ReturnResultsToView to show a batch or the empty state.
        /// Both are called only from the message handler.
        /// </summary>
        protected abstract void ReturnNoResultsToView();

        // Constructors.

        public RestaurantListPresenter(TView view) {
            // The view is held through a weak reference, which subclasses read via ViewRef.
            ViewRef = new WeakReference<TView>(view);
            _dataSet = new TDataSet();
            _selectedFilters = new SelectedFilters { SortOrder = SortOrder.BestMatch };

            RefreshDataSourceOrderType();
        }


        //  - Fields - //

        private TDataSet                          _dataSet = null;
        private IRestaurantSearchProgressInternal _searchProgress;

        /// <summary>
        /// Holds the user's live choices. The setters write here, and RestartMostRecentSearch
        /// copies the fields into the saved parameters.
        /// </summary>
        private SelectedFilters     _selectedFilters;
        
        /// <summary>
        /// Set after each StartSearch and read by AreSearchResultsStillValid and
        /// SearchEnvironmentHasNonFilterOptionChanges.
        /// </summary>
        private SearchEnvironment   _mostRecentSearchEnvironment;

        /// <summary>
        /// Overwritten with the current filters on each restart, so the caller's parameters object
        /// is changed.
        /// </summary>
        protected IRestaurantSearchParameters _mostRecentSearchParameters;

        protected WeakReference<TView>        ViewRef;
    }


    public class SearchSortOption
    {
        public SearchSortOption(int id, string title, BSTestId testId)
        {
            Id = id;
            Title = title;
            TestId = testId;
        }

        public int            Id;
        public string         Title;
        public BSTestId       TestId;
    }
}
