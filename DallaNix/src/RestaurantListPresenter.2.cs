/*
 * Drives the restaurant list screen, reaching the view through a weak reference so the screen can
 * be collected while this presenter lives on. StartSearch opens a search in the catalog service
 * and requests the first batch. Results then arrive as RestaurantFoundMessage on a background
 * thread. The presenter moves each batch to the main thread, builds the image URLs to preload, and
 * passes results or errors to the view. It also snapshots the delivery info, expected time and
 * order type when a search starts, so later calls can tell whether those results still apply.
 * Cuisine categories are cached in static fields shared by all instances and keyed by coordinate,
 * while backend alerts are cached per instance by location and a five-minute delay.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix
{
    public class RestaurantListPresenter : BasePresenter, IRestaurantListPresenter
    {
        /// <summary>
        /// Static, so every presenter instance shares one cuisine cache.
        /// </summary>
        private static List<CuisineCategory> s_cuisines;
        /// <summary>
        /// Coordinate that s_cuisines was fetched for; a different coordinate triggers a new fetch.
        /// </summary>
        private static Xamarin.Essentials.Location s_coordinateUsedForCuisineCache;

        /// <summary>
        /// Each use calls TryGetTarget and does nothing once the view has been collected.
        /// </summary>
        private readonly WeakReference<IRestaurantListView> _view;
        private IRestaurantSearchProgressInternal _searchProgress;
        /// <summary>
        /// Starts at 1, which is the Recommended id in GetSortOptions.
        /// </summary>
        private int _sortOrder;

        /// <summary>
        /// These three fields are filled by StartSearch and compared by AreSearchResultsStillValid.
        /// </summary>
        private DateTime _mostRecentExpectedDateTime;
        private DeliveryInfo _mostRecentDeliveryInfo;
        private OrderType _mostRecentOrderType;

        private bool _multipleFeaturedImagesEnabled;

        /// <summary>
        /// Starts at MinValue so the first RefreshSystemAlerts call always fetches from the
        /// backend.
        /// </summary>
        private DateTime _mostRecentBackendAlertRefreshTime;
        private SystemAlertInfo _mostRecentBackendAlert;
        private Xamarin.Essentials.Location _mostRecentAlertGeoCoordinate;

        public RestaurantListPresenter(IRestaurantListView view)
        {
            _view = new WeakReference<IRestaurantListView>(view);
            _sortOrder = 1;
            _mostRecentBackendAlertRefreshTime = DateTime.MinValue;
        }

        public string YelpUrl
        {
            get
            {
                return BSClientConstants.YelpUrl;
            }
        }

        public void StartSearch(IRestaurantSearchParameters parameters)
        {
            DebugEx.AssertIsMainThread();

            // Tells the client which time handler to use before the catalog search starts.
            BSClient.Instance.TimeHandlerIs(TimeHandler.Catalog);

            // FetchMoreAsync is not awaited here; its results come back through
            // OnRestaurantFoundMessage.
            _searchProgress = (IRestaurantSearchProgressInternal)BSClient.Instance.CatalogService.StartRestaurantSearch(parameters);
            _searchProgress.FetchMoreAsync();

            // The snapshot is taken at the start of each search; values changed after this point
            // make AreSearchResultsStillValid return false.
            _mostRecentDeliveryInfo = GetDeliveryInfo();
            _mostRecentExpectedDateTime = GetExpectedDateTime();
            _mostRecentOrderType = GetOrderType();
        }

        public bool AreSearchResultsStillValid()
        {
            bool isValid = false;
            // Returns false before any search, or once the delivery info, expected date/time or
            // order type differs from the StartSearch snapshot.
            if (_searchProgress != null
                && _mostRecentDeliveryInfo == GetDeliveryInfo()
                && _mostRecentExpectedDateTime == GetExpectedDateTime()
                && _mostRecentOrderType == GetOrderType())
            {
                isValid = true;
            }

            return isValid;
        }

        public void FetchMoreResults()
        {
            DebugEx.AssertIsMainThread();

            // Does nothing until StartSearch has run.
            _searchProgress?.FetchMoreAsync();
        }

        /// <summary>
        /// Builds one URL per entry, in entry order: the first featured image at tile size, or the
        /// logo when there are no featured images.
        /// </summary>
        private IList<string> GenerateImagesToPreload(IEnumerable<RestaurantEntry> entries)
        {
            List<string> imagesToPreload = new List<string>();
            foreach (var entry in entries)
            {
                // Load featured image if one exists, load restaurant branding image if not
                var uri = entry.featured_images?.Length > 0 ?
                    ImageResourceHelper.GenerateUrl(entry.featured_images[0], ImageSize.ImageTile)
                    : ImageResourceHelper.GenerateUrl(entry.ImageUrl, ImageSize.LogoTile);
                imagesToPreload.Add(uri);
            }
            return imagesToPreload;
        }

        /// <summary>
        /// Example: entries A with two featured images, B with none and C with one give A[0], B
        /// logo, C[0], then A[1]. Only index 1 is added as an extra; any images past it are
        /// ignored.
        /// </summary>
        private IList<string> GenerateImagesToPreloadForMultipleFeatured(IEnumerable<RestaurantEntry> entries)
        {
            List<string> imagesToPreload = new List<string>();
            List<string> extraFeaturedImages = new List<string>();
            foreach (var entry in entries)
            {
                if (entry.featured_images != null && entry.featured_images.Length > 0)
                {
                    imagesToPreload.Add(ImageResourceHelper.GenerateUrl(entry.featured_images[0], ImageSize.ImageTile));

                    // Load additional featured images if provided. Have these load after the images for all the other restaurants
                    if (entry.featured_images.Length > 1)
                    {
                        extraFeaturedImages.Add(ImageResourceHelper.GenerateUrl(entry.featured_images[1], ImageSize.ImageTile));
                    }
                }
                else // Load restaurant branding image if no featured image
                {
                    imagesToPreload.Add(ImageResourceHelper.GenerateUrl(entry.ImageUrl, ImageSize.LogoTile));
                }
            }

            // Have additional featured images load after the rest of the first featured images
            imagesToPreload.AddRange(extraFeaturedImages);
            return imagesToPreload;
        }

        public void SetMultipleFeaturedImagesEnabled(bool enabled)
        {
            _multipleFeaturedImagesEnabled = enabled;
        }

        /// <summary>
        /// Sums Quantity and GetTotalPrice over the current cart; for example, items with
        /// quantities 2 and 1 give a quantity of 3. Each price is cast to float before it is added.
        /// </summary>
        void IRestaurantListPresenter.GetCartInfo(out int quantity, out float subtotal)
        {
            int quantityTotal = 0;
            float subtotalTotal = 0.0f;
            foreach (FoodMenuItem foodItem in BSClient.Instance.CartService.CurrentCart)
            {
                quantityTotal += foodItem.Quantity;
                subtotalTotal += (float)foodItem.GetTotalPrice();
            }

            quantity = quantityTotal;
            subtotal = subtotalTotal;
        }

        private void OnRestaurantFoundMessage(RestaurantFoundMessage message)
        {
            // This is called on a background thread
            DebugEx.AssertIsNotMainThread();

            // Runs on a background thread; messages that the current search progress does not
            // accept as relevant are dropped.
            if (_searchProgress != null && _searchProgress.AreRelevantResults(message))
            {
                // Switches to the main thread before touching the view.
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    if (_view.TryGetTarget(out IRestaurantListView view))
                    {
                        // Non-null Results take precedence; when Results is null and Error is
                        // empty, the view gets no call.
                        if (message.Results != null)
                        {
                            DebugEx.Assert(message.Results.Length > 0);

                            var entries = message.Results;

                            IList<string> imagesToPreload = _multipleFeaturedImagesEnabled ?
                                GenerateImagesToPreloadForMultipleFeatured(entries)
                                : GenerateImagesToPreload(entries);

                            // Passes the search's MaxResults as numRequested.
                            view.ShowIncrementalSearchResults(entries, imagesToPreload, message.SearchParameters.MaxResults);
                        }
                        else if (!string.IsNullOrEmpty(message.Error))
                        {
                            view.ShowSearchError(message.Error);
                        }
                    }
                });
            }
        }

        public string GetExpectedDateTimeString()
        {
            if (BSClient.Instance.CatalogService.IsExpectedDateTimeAsap)
            {
                return "ASAP";
            }
            else
            {
                return Presenter.FormatDateForHeader(BSClient.Instance.CatalogService.GetExpectedDateTime());
            }
        }

        public string GetOrderLocationString()
        {
            switch (GetOrderType())
            {
                case OrderType.Delivery:
                    string streetAddress = BSClient.Instance.CatalogService.DeliveryInfoCandidate.FormattedAddressLine1;
                    if (string.IsNullOrEmpty(streetAddress))
                    {
                        streetAddress = BSClient.Instance.CatalogService.DeliveryInfoCandidate.FormattedAddressCityStateZip;
                    }
                    return streetAddress;
                case OrderType.Pickup:
                    return "Pick Up Food";
                default:
                    throw new ArgumentOutOfRangeException($"{nameof(GetOrderType)}", $"{GetOrderType()}");
            }
        }

        public DateTime GetExpectedDateTime() { return BSClient.Instance.CatalogService.GetExpectedDateTime(); }
        public OrderType GetOrderType() { return BSClient.Instance.CatalogService.OrderType; }

        /// <summary>
        /// Each option is matched by its numeric id, not by its position: the list shows Popularity
        /// (3) before Newest (2).
        /// </summary>
        public IEnumerable<SearchSortOption> GetSortOptions()
        {
            const int SortOptionRecommended = 1;
            const int SortOptionNewest = 2;
            const int SortOptionPopularity = 3;
            const int SortOptionDistancee = 4;

            var options = new SearchSortOption[]
            {
                new SearchSortOption(SortOptionRecommended, "Recommended"),
                new SearchSortOption(SortOptionPopularity, "Most Popular"),
                new SearchSortOption(SortOptionNewest, "Newest"),
                new SearchSortOption(SortOptionDistancee, "Distance")
            };
            return options;
        }

        public int GetSortOrder()
        {
            return _sortOrder;
        }

        public void SetSortOrder(int sortOrder)
        {
            _sortOrder = sortOrder;
        }

        /// <summary>
        /// Returns true only when a known current position is far from the search address. It first
        /// uses the cached last location. Otherwise it requests a new fix, but only when permission
        /// is Granted. An unavailable fix or any other permission status returns false.
        /// </summary>
        public async Task<bool> IsAddressFarFromCurrentLocation()
        {
            var currentSearchLocationAddress = GetDeliveryInfo().Address;

            var mostRecentDeliveryInfo = BSClient.Instance.LocationService.GetMostRecentCurrentLocation();
            if (mostRecentDeliveryInfo != null)
            {
                // Most recent location response found. No need to send another "new" location request 
                return LocationService.AreFarApart(mostRecentDeliveryInfo.Address, currentSearchLocationAddress);
            }
            else if (BSClient.Instance.LocationService.CurrentPermissionStatus == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                // Attempt to obtain a new location response
                var currentLocation = await BSClient.Instance.LocationService.GetCurrentPositionAsync();
                if (currentLocation.LocationResultStatus == LocationResultStatus.Available)
                {
                    // Converts the search address into a Location so AreFarApart compares two
                    // coordinates.
                    var currentGeoCoordinate = new Xamarin.Essentials.Location()
                    {
                        Latitude = currentSearchLocationAddress.Latitude,
                        Longitude = currentSearchLocationAddress.Longitude
                    };
                    return LocationService.AreFarApart(currentLocation.CurrentCoordinate, currentGeoCoordinate);
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        public async Task<IEnumerable<CuisineCategory>> GetCuisineCategoriesByCoordinateAsync(Xamarin.Essentials.Location coordinate)
        {
            // Refetches when nothing is cached or the coordinate differs. The key is updated
            // before the fetch, so a failed fetch leaves s_cuisines null and the next call tries
            // again.
            if (null == s_cuisines || s_coordinateUsedForCuisineCache != coordinate)
            {
                s_coordinateUsedForCuisineCache = coordinate;

                DebugEx.Assert(coordinate != null);

                if (coordinate != null)
                {
                    // ConfigureAwait(false) lets the rest of this method, including the writes to
                    // the static cache, run off the main thread.
                    var response = await BSClient.Instance.BSService.GetCuisinesByCoordinateAsync(coordinate).ConfigureAwait(false);
                    if (response != null && response.IsSuccess)
                    {
                        DebugEx.Assert(response.Cuisines != null);
                        // Clears the old list in place, so a caller still holding an earlier
                        // result sees it empty out.
                        s_cuisines?.Clear();
                        s_cuisines = response.Cuisines?.ToList();
                    }
                    else
                    {
                        s_cuisines = null;
                    }
                }
            }

            return s_cuisines;
        }

        /// <summary>
        /// Refetches backend warnings when the delivery coordinates differ from the last request or
        /// at least five minutes have passed since the last refresh. For example, a call 3 minutes
        /// after a refresh for the same location reuses the cached alert, while one 5 minutes after
        /// refetches it.
        /// </summary>
        public async Task RefreshSystemAlerts()
        {
            var locationRequested = BSClient.Instance.CatalogService.DeliveryInfoCandidate.Coordinates;
            if (_mostRecentAlertGeoCoordinate != locationRequested
                || DateTime.UtcNow >= _mostRecentBackendAlertRefreshTime + s_minAlertsRefreshDelay)
            {
                var alertMessages = await BSClient.Instance.CatalogService.GetDeliveryLocationWarnings(BSClient.Instance.CatalogService.DeliveryInfoCandidate);
                // Only the first warning is shown, as a Critical alert with no title.
                if (alertMessages.Any())
                {
                    // For now, we're bluntly pulling the first alert message. 
                    _mostRecentBackendAlert = new SystemAlertInfo()
                    {
                        SystemAlertDescriptionText = alertMessages.First(),
                        SystemAlertKind = SystemAlertKind.Critical,
                        SystemAlertTitleText = null
                    };
                }
                else
                { 
                    _mostRecentBackendAlert = null;
                }
                // Stamped after the fetch, so the five-minute delay counts from when the response
                // arrived.
                _mostRecentBackendAlertRefreshTime = DateTime.UtcNow;
                if (_mostRecentAlertGeoCoordinate != locationRequested)
                {
                    _mostRecentAlertGeoCoordinate = new Xamarin.Essentials.Location(locationRequested.Latitude, locationRequested.Longitude);
                }
            }

            var systemAlert = _mostRecentBackendAlert;

            // Get restricted area alerts if there are no backend alerts (which have higher priority)
            if (systemAlert == null
                && BSClient.Instance.LocationService.CurrentPermissionStatus == Plugin.Permissions.Abstractions.PermissionStatus.Disabled)
            {
                systemAlert = new SystemAlertInfo()
                {
                    SystemAlertDescriptionText = "This helps us find delicious restaurants around you.",
                    SystemAlertKind = SystemAlertKind.LocationServicesDisabled,
                    SystemAlertTitleText = "Location services are off"
                };
            }

            if (_view.TryGetTarget(out IRestaurantListView view))
            {
                // systemAlert may be null here, and it is still passed to the view.
                view.ShowSystemAlert(systemAlert);
            }
        }

        /// <summary>
        /// This subscription is what routes RestaurantFoundMessage to OnRestaurantFoundMessage.
        /// </summary>
        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<RestaurantFoundMessage>.Subscribe(this, OnRestaurantFoundMessage)
            };
        }

        private DeliveryInfo GetDeliveryInfo() { return BSClient.Instance.CatalogService.DeliveryInfoCandidate; }

        /// <summary>
        /// Minimum gap between backend alert fetches for an unchanged location.
        /// </summary>
        private static readonly TimeSpan s_minAlertsRefreshDelay = TimeSpan.FromMinutes(5);
    }
}
