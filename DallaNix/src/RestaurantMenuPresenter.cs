/*
 * Keeps one restaurant's menu data and turns catalog and cart service state into what a menu view
 * shows. RegisterOwner stores the view and subscribes to service messages, and
 * GetCurrentRestaurantMenuIfNecessary asks the catalog service to select the restaurant and load
 * its menu. The two message handlers set _restaurantSet and _restaurantMenuLoaded on the main
 * thread, and the handler that runs second calls UpdateView. Incoming menu data is filtered,
 * reordered and given cart quantities before the view is told about it. Several query methods
 * index into _menus without a null check, so they must be called after a found menu message has
 * arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DallaNix.Messages;
using DallaNix.Model.Json;
using JWT;

namespace DallaNix
{
    /// <summary>
    /// Represents presentation (non-UI) logic for RestaurantMenuV2Activity
    /// </summary>
    public class RestaurantMenuPresenter : BasePresenter, IRestaurantMenuPresenter
    {
        /// <summary>
        /// Held weakly, so the presenter does not keep the view alive; every view update first
        /// calls TryGetTarget and does nothing if the view is gone.
        /// </summary>
        private WeakReference<IRestaurantMenuView> _viewRef;
        /// <summary>
        /// The expected time and order type last shown in the header;
        /// CheckForExpectedDateTimeChange compares the catalog's current values with these to
        /// decide whether to redraw. Null until the first header update.
        /// </summary>
        private DateTime? _mostRecentExpectedDateTime;
        private OrderType _mostRecentOrderType;

        /// <summary>
        /// Restaurant passed to constructor.
        /// </summary>
        private RestaurantInfo _restaurant;

        private NavigationSource _navigationSource;

        private MenuRootobject _menus;
		/// <summary>
		/// Set true on the main thread once the catalog service reports this restaurant as
		/// selected; GetRestaurant clears it when the catalog's current restaurant id differs.
		/// </summary>
		private bool _restaurantSet = false;
        /// <summary>
        /// Set true only after a found menu message; nothing in this class sets it back to false.
        /// </summary>
        private bool _restaurantMenuLoaded = false;

        /// <summary>
        /// Compared with the cart service's FoodItemsVersion; OnMenuMessage resets it to this value
        /// so each new menu gets cart quantities.
        /// </summary>
        private uint _lastKnownCartFoodItemVersion = uint.MaxValue; // Force an update the first time

        public RestaurantMenuPresenter(RestaurantInfo restaurant, NavigationSource navigationSource)
        {
            // Rejected because many members read _restaurant.id or name with no check.
            if (restaurant == null)
                throw new ArgumentNullException(nameof(restaurant));
            _restaurant = restaurant;
            _navigationSource = navigationSource;
        }

        public void RegisterOwner(IRestaurantMenuView view)
        {
            _viewRef = new WeakReference<IRestaurantMenuView>(view);
            SubscribeToServiceMessages();
        }

        public RestaurantInfo GetRestaurant()
        {
            // If the catalog now points at another restaurant, the flag is cleared and selection
            // is requested again. The flag becomes true again only when a matching
            // CatalogRestaurantSetMessage is handled.
            if (_restaurantSet && _restaurant.id != BSClient.Instance.CatalogService.CurrentRestaurantId)
            {
                _restaurantSet = false;
                BSClient.Instance.CatalogService.SetRestaurant(_restaurant);
            }

            return _restaurant;
        }

        public string GetCurrentRestaurantCuisines()
        {
            var current = GetRestaurant();
            // A null cuisines list yields an empty string rather than a formatted one.
            return current.cuisines == null ? string.Empty : FormatHelpers.FormatRestaurantCuisines(current.cuisines);
        }

        // Provides the user cart's information.
        void IRestaurantMenuPresenter.GetCartInfo(
            out int quantity,
            out float subtotal)
        {
            // Sums over every cart item, e.g. quantities 1 and 2 with total prices 3.50 and 7.00
            // give quantity 3 and subtotal 10.5.
            var totalQuantity = 0;
            float totalSubtotal = 0f;
            foreach (var item in BSClient.Instance.CartService.CurrentCart)
            {
                totalQuantity += item.Quantity;
                totalSubtotal += (float)item.GetTotalPrice();
            }

            quantity = totalQuantity;
            subtotal = totalSubtotal;
        }

		public void CalculateMenuAvailability(int menuIndex, out string hoursDisplay, out bool isAvailable)
		{
			// menuIndex is a position in the prioritized order produced by GetPrioritizedMenus,
			// not in the order the service sent.
			hoursDisplay = BSClient.Instance.CatalogService.GetMenuHours(_menus.menus[menuIndex].menu);
			isAvailable = BSClient.Instance.CatalogService.IsMenuOpen(_menus.menus[menuIndex].menu, _menus.isAvailable);
		}

	    public bool IsRestaurantMenuOpen(int menuIndex)
	    {
			// Precondition: menus are loaded and menuIndex is within the array.
			DebugEx.Assert(_menus != null && _menus.menus != null && menuIndex < _menus.menus.Length);
            return BSClient.Instance.CatalogService.IsMenuOpen(_menus.menus[menuIndex].menu, _menus.isAvailable);
	    }

        public void GetCurrentRestaurantMenuIfNecessary()
        {
            // Each request is skipped once its flag is set; the service's answers arrive later as
            // messages handled below.
            if (!_restaurantSet)
	            BSClient.Instance.CatalogService.SetRestaurant(_restaurant);

            if (!_restaurantMenuLoaded)
                BSClient.Instance.CatalogService.LoadSelectedRestaurantMenu();
        }

        public void CancelGetCurrentRestaurantMenu()
        {
            BSClient.Instance.CatalogService.CancelLoadSelectedRestaurantMenu();
        }

        public string GetCurrentRestaurantName()
        {
            return GetRestaurant().name;
        }

        public bool GetCurrentRestaurantIsNonPartner()
        {
            // Returns false while no menu data is loaded.
            if (_menus?.menus == null)
                return false;

            return _menus.isNonPartner;
        }

        public int GetDefaultSelectedMenuIndex()
        {
            // Returns the position of the first menu the catalog reports open, e.g. [closed, open,
            // open] gives 1; with none open it falls back to 0.
            var index = 0;
            DebugEx.Assert(_menus != null);
            foreach (var menu in _menus.menus)
            {
                if (BSClient.Instance.CatalogService.IsMenuOpen(menu.menu, _menus.isAvailable))
                    return index;
                index++;
            }

            return 0;
        }

        public void CheckForExpectedDateTimeChange()
        {
            // Does nothing before the menu loads; afterwards redraws when no header was drawn yet
            // or the expected time or order type changed.
            if (_restaurantMenuLoaded)
            {
                if(!_mostRecentExpectedDateTime.HasValue ||
                   _mostRecentExpectedDateTime.Value != BSClient.Instance.CatalogService.GetExpectedDateTime() ||
                   _mostRecentOrderType != BSClient.Instance.CatalogService.OrderType)
                {
                    UpdateEstimatedCompletedTimeInfo();
                }
            }
        }

        public bool HasMultipleMenus()
        {
            if (_menus?.menus == null)
                return false;

            // True when there are at least two menus.
            return _menus.menus.Skip(1).Any();
        }

        public IList<object> GetMenuSectionsAndItems(int menuIndex)
        {
            // Returns null rather than an empty list when no menu data exists. Sections with no
            // items are left out, and each kept section is followed by its items, e.g. A with two
            // items, empty B, C with one item gives [A, a1, a2, C, c1].
            List<object> sectionsAndItems = null;
            if (_menus != null)
            {
                sectionsAndItems = new List<object>();
                foreach (var section in _menus.menus[menuIndex].menu.menuSections)
                {
                    if (section.menuItems.Length > 0)
                    {
                        sectionsAndItems.Add(section);
                        foreach (var item in section.menuItems)
                            sectionsAndItems.Add(item);
                    }
                }
            }

            return sectionsAndItems;
        }

        public bool GetCurrentRestaurantAvailableToday()
        {
            return _menus.isAvailable;
        }

        /// <summary>
        /// Get names, IDs, priority and availability info of chosen restaurant's multiple menus.
        /// </summary>
        public RestaurantMenuAvailabilityData[] GetRestaurantAvailabilities()
        {
            RestaurantMenuAvailabilityData[] availabilities;
            if (_menus?.menus != null)
            {
                var availabilitiesList = new List<RestaurantMenuAvailabilityData>(_menus.menus.Length);
                // Overwrites each menu's priority with its current position, which then serves
                // both as the index passed to CalculateMenuAvailability and as MenuIndex; this
                // replaces the values GetPrioritizedMenus sorted by.
                int priority = 0;
                foreach (var menu in _menus.menus)
                {
                    menu.priority = priority++;
                    string hoursDisplay;
                    bool isAvailable;
                    CalculateMenuAvailability(menu.priority, out hoursDisplay, out isAvailable);
                    // Unavailable menus keep their hours text with a suffix rather than being
                    // dropped.
                    if (!isAvailable)
                        hoursDisplay += " (unavailable at selected time)";
                    availabilitiesList.Add(new RestaurantMenuAvailabilityData
                    {
                        MenuName = menu.menu.name,
                        HoursDisplay = hoursDisplay,
                        MenuIndex = menu.priority
                    });
                }
                availabilities = availabilitiesList.ToArray();
            }
            else
            {
                // An empty array, not null, when no menus are loaded.
                availabilities = new RestaurantMenuAvailabilityData[0];
            }
            return availabilities;
        }

        public MenuRootobject GetMenus()
        {
            return _menus;
        }

        public static int GetIndexForSection(IList<object> menuSectionsAndItems, string sectionName)
        {
            // Item entries fail the type test, so only section headers are matched; returns the
            // first match or -1.
            for (int i = 0; i < menuSectionsAndItems.Count; ++i)
                if (menuSectionsAndItems[i] is MenuSectionJS && ((MenuSectionJS)menuSectionsAndItems[i]).name == sectionName)
                    return i;

            return -1;
        }

	    internal override IList<WeakSubscription> GetSubscriptions()
	    {
		    // These two subscriptions drive the loading state kept in _restaurantSet and
		    // _restaurantMenuLoaded.
		    return new List<WeakSubscription>
		    {
			    BSMessage<CatalogRestaurantSetMessage>.Subscribe(this, OnRestaurantSetMessage),
				BSMessage<GotMenuMessage>.Subscribe(this, OnMenuMessage)
		    };
	    }

	    private void OnRestaurantSetMessage(CatalogRestaurantSetMessage message)
	    {
			// We should exit here because the current restaurant has changed
		    if (message.Restaurant == null || message.Restaurant.id != _restaurant.id)
				return;

			// The flag is set on the main thread, the same thread as the menu handler's update, so
			// whichever handler runs second sees both flags and draws.
			BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
			{
            	_restaurantSet = true;

				if(_restaurantMenuLoaded)
				{
					UpdateView(_menus.menus);
				}
			});
	    }

        void OnMenuMessage(GotMenuMessage message)
        {
			// A not-found message leaves any earlier menu data in place.
			if(!message.Found)
				return;

            // Menu data is replaced and prepared here, before the main-thread step, so UpdateView
            // receives reordered menus that already carry cart quantities.
            _menus = message.Menu;
            _menus.menus = GetPrioritizedMenus(_menus.menus);
            // Forces quantities onto the new menu objects even when the cart version is unchanged.
            _lastKnownCartFoodItemVersion = uint.MaxValue;
            UpdateCartFoodItemQuantitiesIfNecessary();

			var deviceService = BSClient.Instance.DeviceService;
			deviceService.BeginInvokeOnMainThread(() =>
			{
			    RestaurantMenuLoadTracker.Instance.MenuUpdated();

				_restaurantMenuLoaded = true;

			    if(_restaurantSet)
			    {
                    UpdateView(_menus.menus);
                }
			});
		}

		void UpdateView(Menu[] menus)
	    {
		    // Both callers reach this through BeginInvokeOnMainThread.
		    DebugEx.AssertIsMainThread();
		    IRestaurantMenuView view;
		    // If the view is gone, nothing happens, including the viewed report.
		    if(_viewRef.TryGetTarget(out view))
		    {
			    view.SetMenuNames(menus);
			    UpdateEstimatedCompletedTimeInfo();
			    ReportMenuViewed();
		    }
	    }

        void UpdateEstimatedCompletedTimeInfo()
        {
            IRestaurantMenuView view;
            if(_viewRef.TryGetTarget(out view))
            {
                // Stored before formatting so a later CheckForExpectedDateTimeChange with the same
                // values does not redraw.
                _mostRecentExpectedDateTime = BSClient.Instance.CatalogService.GetExpectedDateTime();
                _mostRecentOrderType = BSClient.Instance.CatalogService.OrderType;

                string headerDate;
                string clickText = "Change";
                // When open, the header shows ASAP minutes or the chosen time with a plain change
                // link; when closed, it shows a closed label and link text naming the order type.
                if (BSClient.Instance.CatalogService.IsRestaurantOpen(_menus))
                {
                    if (BSClient.Instance.CatalogService.IsExpectedDateTimeAsap)
                    {
                        var minutesToComplete = BSClient.Instance.CatalogService.MinutesToCompleteOrder;
                        headerDate = Presenter.FormatTimeForAsap(_mostRecentOrderType, minutesToComplete);
                    }
                    else 
                    {
                        headerDate = Presenter.FormatDateForMenuHeader(_mostRecentOrderType, _mostRecentExpectedDateTime.Value);
                    }
                }
                else
                {
                    headerDate = "CLOSED -";
                    clickText = "Change {0} Time".FormatEx(Presenter.GetOrderTypeString(_mostRecentOrderType, true));
                }

                view.SetEstimatedCompletedTimeText(headerDate, clickText);
            }
        }

        private Menu[] GetPrioritizedMenus(Menu[] menus)
        {
            // Null input gives null; menus with null or empty availabilities are dropped. Sorting
            // is by priority, then item count descending, e.g. A (priority 0, 5 items), B
            // (priority 0, 12 items), C (priority 1, 30 items) give B, A, C.
            Menu[] prioritizedMenus = null;

	        if(menus != null)
	        {
				// Create a list of menu names and their item counts
		        var menuNamesAndItemCounts =
			        menus.Select(i => new
				        {
					        MenuName = i.menu.name,
					        ItemCount = i.menu.menuSections.SelectMany(ms => ms.menuItems).Count()
				        });

				// Order the menus by priority, item count and join with the item counts created above
		        prioritizedMenus = (from m in menus
			        join ms in menuNamesAndItemCounts on m.menu.name equals ms.MenuName
			        where m.menu.availabilities != null && m.menu.availabilities.Length > 0
			        orderby m.priority, ms.ItemCount descending
			        select m).ToArray();
	        }

	        return prioritizedMenus;
        }
        
		public void UpdateCartFoodItemQuantitiesIfNecessary()
		{
			// If the data has already been updated, do this now instead of waiting for new Menu data
			if (_lastKnownCartFoodItemVersion != BSClient.Instance.CartService.FoodItemsVersion && _menus != null)
			{
				// Every item is reset to 0 and then matched by id against these cart totals; the
				// first match sets its quantity.
				var cartFoodItemQuantities = BSClient.Instance.CartService.GetCartFoodItemTotalQuantities();

				foreach (var menu in _menus.menus)
				{
					foreach (var menuSection in menu.menu.menuSections)
					{
						foreach (var foodItem in menuSection.menuItems)
						{
							// If it's not in the cart, set its quantity to 0
							foodItem.CartQuantity = 0;

							foreach (var cartFI in cartFoodItemQuantities)
							{
								// If we find it in the cart, set its quantity to what's in the cart
								if (foodItem.id == cartFI.FoodItemId)
								{
									foodItem.CartQuantity = cartFI.TotalQuantity;
									break;
								}
							}
						}
					}
				}

				// Recorded only after all items are updated, so a later call with the same version
				// does no work.
				_lastKnownCartFoodItemVersion = BSClient.Instance.CartService.FoodItemsVersion;
			}
		}

		private void ReportMenuViewed()
		{
			// Runs on each UpdateView with a live view, which can be more than once, e.g. after a
			// new menu message.
			SessionStepLogger.Log(SessionStep.RestaurantMenuViewed, $"{_restaurant.id} : {_restaurant.name}");
			BSClient.Instance.DeviceService.ReportViewMenu(_restaurant);
			PreferredPlacementLogger.RestaurantViewed(_restaurant.id, _navigationSource);
        }

        /// <summary>
        /// Passed from the constructor to PreferredPlacementLogger.RestaurantViewed when the menu
        /// is reported viewed.
        /// </summary>
        public enum NavigationSource
        {
            Other,
            PreferredPlacementFromSuggestions,
            Count,
        }
    }
}
