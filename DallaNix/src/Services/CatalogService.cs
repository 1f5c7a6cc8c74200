/*
 * Manages the catalog side of an ordering session: the selected restaurant, the delivery-location
 * candidate, the order type, the expected date and time keys, menu loading and recent searches.
 * The setters for DeliveryInfoCandidate and OrderType push each value into the cart service
 * reached through BSClient.Instance, which keeps catalog and cart aligned. A new location goes
 * through TrySetDeliveryInfoCandidate, which checks coordinates, asks the zone for dates, and
 * rolls back unless the result is plain DallaNix. Dates and times come either from the restaurant,
 * through an item-less ValidateOrder call, or from the delivery zone, and they are read and filled
 * through cache helpers keyed by source. Most results are announced by publishing messages rather
 * than returned.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix.Services
{
	internal class CatalogService : DateTimeHandlerService, ICatalogService, IDateTimeHandler
	{
		/// <summary>
		/// Id of a free-text option that exists only on the client; InsertSpecialInstructions adds
		/// it, and LoadFullFoodMenuItem uses this id to pick it out so it is never matched against
		/// the server's options.
		/// </summary>
		private const int SpecialInstructionsOptionId = -68;

		/// <summary>
		/// Non-null only while a menu load is in flight; both the load's finally block and
		/// CancelLoadSelectedRestaurantMenu dispose it and set it back to null through
		/// CleanUpGetMenuItemsCancellationTokenSource.
		/// </summary>
		private CancellationTokenSource _getMenuItemsCancellationTokenSource = null;

		private DeliveryInfo _deliveryInfoCandidate = null;
		private OrderType _orderType = OrderType.Delivery;
		/// <summary>
		/// Filled from outside through UpdateSearchCategoryCandidatesCache; set to null by Reset
		/// and when a new delivery candidate is accepted, and GetSearchCategoryCandidates polls
		/// until it is non-null again.
		/// </summary>
		private SearchCategoryCandidates _searchCategoryCandidatesCache = null;

		public bool HasRestaurant
		{
			get { return (this.CurrentRestaurant != null); }
		}

		public string RestaurantName
		{
			get
			{
				if (this.HasRestaurant == false)
				{
					return string.Empty;
				}

				return this.CurrentRestaurant.name;
			}
		}

		public string CurrentItemError
		{
			get;
			private set;
		}

		public DeliveryInfo DeliveryInfoCandidate
		{
			get { return _deliveryInfoCandidate; }
			private set
			{
				_deliveryInfoCandidate = value;

				// The null-conditional is needed because Reset and the rollback in
				// TrySetDeliveryInfoCandidate can assign null.
				SessionStepLogger.Log(SessionStep.CatalogDeliveryInfoChanged, _deliveryInfoCandidate?.FormattedAddressWithLine2);

				// Every assignment, including a rollback to the previous candidate and the null
				// from Reset, is copied into the cart, so the cart's delivery info follows this
				// property.
				this.CartServiceInternal.DeliveryInfo = _deliveryInfoCandidate;
			}
		}

		public DeliveryInfo LastSearchedDeliveryInfo
		{
			get;
			set;
		}

		public string SelsaVelPromoCode
		{
			get;
			private set;
		}

		public string JalvirenPromoCode
		{
			get;
			private set;
		}

		public OrderType OrderType
		{
			get { return _orderType; }
			private set
			{
				// Completion times are refreshed only on a real change, and that refresh is
				// started without being awaited, so the setter returns before the estimates
				// arrive.
				if (_orderType != value)
				{
					_orderType = value;

					UpdateCompletionTimesIfNeededAsync();
				}

				// Runs on every assignment, even an unchanged one, so the cart is told the type
				// when Reset assigns the cart's own value back.
				this.CartServiceInternal.SetOrderType(_orderType);
			}
		}

		public override RestaurantInfo CurrentRestaurant
		{
			get
			{
				return base.CurrentRestaurant;
			}

			// Adds session-step logging to the base setter; LoadMockValues and anything else that
			// assigns here are logged as well.
			protected set
			{
				base.CurrentRestaurant = value;

				SessionStepLogger.Log(SessionStep.CatalogRestaurantChanged, value?.name);
			}
		}

		public void Start(bool reloadDetected)
		{
			// Reset sets the candidate to null first, so the call that follows sees a different
			// value and performs the coordinate and zone lookup.
			this.Reset();

			this.TrySetDeliveryInfoCandidate(BSClient.Instance.CartService.DeliveryInfo);
		}

		public IRestaurantSearchProgress StartRestaurantSearch(IRestaurantSearchParameters parameters)
		{
			return new RestaurantSearchProgress(parameters);
		}

		public async Task SetRestaurant(RestaurantInfo restaurant)
		{
			// Restaurants are compared by id, so a different instance with the same id changes
			// nothing; null to null also counts as unchanged.
			if (this.CurrentRestaurant?.id != restaurant?.id)
			{
				this.SetRestaurantInternal(restaurant);

				await UpdateCompletionTimesIfNeededAsync();

				if (this.CurrentRestaurant != null)
				{
					// Dates cached for the restaurant source belong to the old restaurant, so they
					// are cleared once the new one is set and its completion times refreshed.
					this.GetAvailableDates(DateTimeSource.Restaurant)?.Clear();
				}
			}

			// Published on every call, even when the restaurant did not change.
			CatalogRestaurantSetMessage.Publish(this.CurrentRestaurant);
		}

		/// <summary>
		/// Requires CurrentRestaurant to be set. The outcome goes out only through GotMenuMessage,
		/// and ConfigureAwait(false) lets that publication run off the caller's context. A
		/// cancellation ends the method silently with no message.
		/// </summary>
		public async Task LoadSelectedRestaurantMenu()
		{
			DebugEx.Assert(_getMenuItemsCancellationTokenSource == null);
			// If a source is still left over, it is disposed and replaced instead of being reused.
			this.CleanUpGetMenuItemsCancellationTokenSource();

			DebugEx.Assert(this.CurrentRestaurant != null, "CurrentRestaurant must not be null.");
			_getMenuItemsCancellationTokenSource = new CancellationTokenSource();
			var cancellationToken = _getMenuItemsCancellationTokenSource.Token;

			MenuRootobject menuRootobject = null;

			try
			{
				cancellationToken.ThrowIfCancellationRequested();

				RestaurantMenuLoadTracker.Instance.GetMenuItemsRequestSent();
				menuRootobject = await BSClient.Instance.BSService.GetMenuItems(this.CurrentRestaurant.id, this.CurrentRestaurant.slug)
					.ConfigureAwait(false);
				RestaurantMenuLoadTracker.Instance.GetMenuItemsResponseReceived(BSClient.Instance.NetService.MostRecentServerObjectStringLength);

				// Checked again after the network call, so a cancellation that arrives during the
				// request drops the response before any menu item is changed.
				cancellationToken.ThrowIfCancellationRequested();

				if (menuRootobject.IsSuccess &&
				    string.IsNullOrEmpty(menuRootobject.error) &&
				    string.IsNullOrEmpty(menuRootobject.error_description))
				{
					// Each item gets a quantity of 1 and its parent menu's availabilities and
					// timezone offset, so the item carries its menu's time window on its own.
					foreach (var menu in menuRootobject.menus)
					{
						foreach (var menuSection in menu.menu.menuSections)
						{
							foreach (var menuItem in menuSection.menuItems)
							{
								cancellationToken.ThrowIfCancellationRequested();

								menuItem.Quantity = 1;
								menuItem.MenuAvailabilities = menu.menu.availabilities;
								menuItem.MenuTimeZoneOffset = menu.menu.timezoneOffset;
								if (menuRootobject.supportsRestaurantInstructions)
								{
									// Null text adds an empty Special Instructions option to every
									// item, but only when the response says the restaurant
									// supports instructions.
									this.InsertSpecialInstructions(menuItem, null);
								}
							}
						}
					}

					cancellationToken.ThrowIfCancellationRequested();

                    // The current restaurant object is updated in place from the menu response, so
                    // anything holding the same instance sees the new delivery, pickup and address
                    // values.
                    this.CurrentRestaurant.DoesDelivery = menuRootobject.doesDelivery;
                    this.CurrentRestaurant.DoesPickup = menuRootobject.doesPickup;
                    // double.Parse uses the invariant culture and throws FormatException on a
                    // malformed or null coordinate string; that exception is not caught here, so
                    // only cancellation is swallowed and the token source is still disposed in
                    // finally.
                    this.CurrentRestaurant.physicalAddress = new PhysicalAddress { Latitude = double.Parse(menuRootobject.physicalAddress.latitude, CultureInfo.InvariantCulture), Longitude = double.Parse(menuRootobject.physicalAddress.longitude, CultureInfo.InvariantCulture) };
                    
                    cancellationToken.ThrowIfCancellationRequested();

					GotMenuMessage.Publish(menuRootobject, null);
				}
				else
				{
					// error_description is published as returned, and may be null or empty.
					GotMenuMessage.Publish(null, menuRootobject.error_description);
				}
			}
			catch (OperationCanceledException)
			{}
			finally
			{
				this.CleanUpGetMenuItemsCancellationTokenSource();
			}
		}

		/// <summary>
		/// Cancels a running menu load. An ObjectDisposedException is tracked, and the finally
		/// block always releases the field, so the load's own cleanup later finds null and does
		/// nothing.
		/// </summary>
		public void CancelLoadSelectedRestaurantMenu()
		{
			if (_getMenuItemsCancellationTokenSource != null)
			{
				try
				{
					_getMenuItemsCancellationTokenSource.Cancel();
				}
				catch (ObjectDisposedException ode)
				{
					BSClient.Instance.DeviceService.TrackException(ode);
				}
				finally
				{
					this.CleanUpGetMenuItemsCancellationTokenSource();
				}
			}
		}

		/// <summary>
		/// Fetches the full data for an item, carries over the partial item's cart id, quantity,
		/// selected option values and special-instruction text, and publishes the result through
		/// FullFoodMenuItemMessage.
		/// </summary>
		public async Task LoadFullFoodMenuItem(FoodMenuItem partialFoodMenuItem)
		{
			FoodMenuItemResponse response = await BSClient.Instance.BSService.GetFoodMenuItem(partialFoodMenuItem.id)
				.ConfigureAwait(false);

			if (response.IsSuccess)
			{
				DebugEx.Assert(
					string.IsNullOrEmpty(response.error) &&
					string.IsNullOrEmpty(response.error_description)
				);

				var fullFoodMenuItem = response.foodMenuItem;
				string specialInstructions = null;
				bool specialInstructionFound = false;

				fullFoodMenuItem.MenuAvailabilities = response.menuType.availabilities;
				fullFoodMenuItem.MenuTimeZoneOffset = response.menuType.timezoneOffset;

				DebugEx.Assert(fullFoodMenuItem.id == partialFoodMenuItem.id);
				DebugEx.Assert(!(partialFoodMenuItem.HasFullData) && fullFoodMenuItem.HasFullData);

				fullFoodMenuItem.CartItemId = partialFoodMenuItem.CartItemId;
				fullFoodMenuItem.Quantity = partialFoodMenuItem.Quantity;

				// we can't just say that fullFoodMenuItem.options = partialFoodMenuItem.options
				// because the json deserializer will construct FoodOption and FoodOptionType
				// objects as two distinct instances, even if two FoodOption objects have
				// the same FoodOptionType in their JSON... we have to go get the correct
				// FoodOptionType instances in full menu item that containes the option whose
				// type this is

				partialFoodMenuItem.SwitchToStructure(FoodMenuItem.Structure.Flat);

				// Runs over the partial item's options after flattening. An option missing from
				// the full item, or a selected value missing from its option, is skipped without
				// error.
				foreach (var option in partialFoodMenuItem.options)
				{
					// The client-only option is never looked up among the server's options; only
					// its entered text is kept and added back later.
					if (option.id == SpecialInstructionsOptionId)
					{
						specialInstructions = option.EntryText;
						specialInstructionFound = true;
					}
					else
					{
						var fullMenuItemOption = fullFoodMenuItem.options.FirstOrDefault(
							o => o.id == option.id
							);

						if (fullMenuItemOption != null)
						{
							foreach (var selectedValue in option.SelectedValues)
							{
								// A full option with a null values array gives no match, so none
								// of its selections carry over.
								var fullMenuItemOptionValue = fullMenuItemOption.values?
									.FirstOrDefault(value => value.id == selectedValue.id);

								if (fullMenuItemOptionValue != null)
								{
									fullMenuItemOptionValue.IsSelected = true;
								}
							}
						}
					}
				}

				if (specialInstructionFound)
				{
					// Added only when the partial item had the option, for example an item from a
					// menu loaded with supportsRestaurantInstructions.
					this.InsertSpecialInstructions(fullFoodMenuItem, specialInstructions);
				}

				FullFoodMenuItemMessage.Publish(fullFoodMenuItem, null);
			}
			else
			{
				FullFoodMenuItemMessage.Publish(null, StringHelper.ErrorOrDefaultMsg(response.error_description));
			}
		}

		/// <summary>
		/// Returns None when the coordinates cannot be made valid, leaving the candidate as it was.
		/// Otherwise the candidate is assigned before TryRefreshAvailableDates runs, because the
		/// Zone branch reads DeliveryInfoCandidate.
		/// </summary>
		public async Task<AppLocationAvailability> TrySetDeliveryInfoCandidate(DeliveryInfo deliveryInfoCandidate)
		{
			AppLocationAvailability locationAvailability = AppLocationAvailability.None;

			if (this.DeliveryInfoCandidate != deliveryInfoCandidate)
			{
				DeliveryInfo existingCandidate = this.DeliveryInfoCandidate;

				AppLaunchTracker.Instance.EnsureCoordinatesAreValidRequestSent();
				bool coordinatesAreValid = await BSClient.Instance.LocationService.EnsureCoordinatesAreValid(deliveryInfoCandidate);
				AppLaunchTracker.Instance.EnsureCoordinatesAreValidResponseReceived();

				if (coordinatesAreValid)
				{
					this.DeliveryInfoCandidate = deliveryInfoCandidate.Clone();

					AppLaunchTracker.Instance.TryRefreshAvailableDatesRequestSent();
					locationAvailability = await this.TryRefreshAvailableDates(DateTimeSource.Zone);
					AppLaunchTracker.Instance.TryRefreshAvailableDatesResponseReceived();

					// SelsaVel, Jalviren and None all restore the previous candidate, which also
					// restores the cart's delivery info; any promo code set during the refresh
					// stays set.
					if (locationAvailability == AppLocationAvailability.DallaNix)
					{
						// The search candidates are the old area's; the next search fills them for this one.
						_searchCategoryCandidatesCache = null;
						DeliveryInfoCandidateSetMessage.Publish();
					}
					else
					{
						this.DeliveryInfoCandidate = existingCandidate;
					}
				}
			}
			else
			{
				// Passing the same instance that is already the candidate skips the lookup and
				// reports DallaNix, as that candidate is already set.
				locationAvailability = AppLocationAvailability.DallaNix;
			}

			return locationAvailability;
		}

		/// <summary>
		/// Classifies a location without changing the candidate or any dates, though it does set
		/// promo codes. A zone answer flagged SelsaVel or Jalviren but with an empty promo code
		/// stays DallaNix.
		/// </summary>
		public async Task<AppLocationAvailability> IsLocationInDeliverableZone(DeliveryInfo location)
		{
			AppLocationAvailability locationAvailability = AppLocationAvailability.None;

			// If location can have coordinates, get short service coverage first
			if (await BSClient.Instance.LocationService.EnsureCoordinatesAreValid(location))
			{
				var zoneAvailableDatesRootObject = await BSClient.Instance.BSService.GetZoneAvailableDates(location.Coordinates);

				if (zoneAvailableDatesRootObject != null && zoneAvailableDatesRootObject.IsSuccess)
				{
					locationAvailability = AppLocationAvailability.DallaNix;

					if (zoneAvailableDatesRootObject.isDeliveryDudesZone)
					{
                        DebugEx.Assert(!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode));
						if (!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode))
						{
							locationAvailability = AppLocationAvailability.SelsaVel;

							this.SelsaVelPromoCode = zoneAvailableDatesRootObject.promoCode;
						}
					}
					else if (zoneAvailableDatesRootObject.isJalvirenZone)
					{
                        DebugEx.Assert(!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode));
						if (!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode))
						{
							locationAvailability = AppLocationAvailability.Jalviren;

							this.JalvirenPromoCode = zoneAvailableDatesRootObject.promoCode;
						}
					}
				}
			}
			
			// If short service coverage says we aren't covered, invoke api service coverage
			if (locationAvailability == AppLocationAvailability.None && 
			    await BSClient.Instance.BSService.GetJalvirenServiceCoverageForAddress(location))
			{
				locationAvailability = AppLocationAvailability.Jalviren;
				this.JalvirenPromoCode = null;
			}

			return locationAvailability;
		}

		/// <summary>
		/// A null or failed response gives a new empty list; on success the response's Warnings
		/// list is returned as it is.
		/// </summary>
		public async Task<List<string>> GetDeliveryLocationWarnings(DeliveryInfo location)
		{
			var zoneWarningsRootObject = await BSClient.Instance.BSService.GetZoneWarnings(location.Coordinates);

			if (zoneWarningsRootObject != null && zoneWarningsRootObject.IsSuccess)
			{
				return zoneWarningsRootObject.Warnings;
			}

			return new List<string>();
		}

		/// <summary>
		/// Clears restaurant, location, date and time keys, completion minutes and search
		/// candidates. The order type becomes Delivery when the cart's type is Unknown and
		/// otherwise takes the cart's type, and that value is then written back to the cart.
		/// </summary>
		public void Reset()
		{
			this.SetRestaurant(null);

			this.DeliveryInfoCandidate = null;
			this.LastSearchedDeliveryInfo = null;

			// Empty keys are the same state that SetExpectedDateTimeToAsap produces.
			this.DateExpectedKey = string.Empty;
			this.TimeExpectedKey = string.Empty;

			MinutesToCompleteOrder = 0;

			_searchCategoryCandidatesCache = null;

			if (this.CartServiceInternal.OrderType == OrderType.Unknown)
			{
				this.OrderType = OrderType.Delivery;
			}
			else
			{
				this.OrderType = this.CartServiceInternal.OrderType;
			}
		}

		/// <summary>
		/// The Restaurant source asks ValidateOrder with empty keys; the Zone source needs a
		/// delivery candidate and returns None without one. Dates are stored only for a DallaNix
		/// result; a SelsaVel or Jalviren zone records its promo code and stores no dates. Any
		/// other source throws.
		/// </summary>
		public async Task<AppLocationAvailability> TryRefreshAvailableDates(DateTimeSource source)
		{
			AppLocationAvailability locationAvailability = AppLocationAvailability.None;

			switch (source)
			{
				case DateTimeSource.Restaurant:
					var response = await this.GetRestaurantDateTimeAsync(string.Empty, string.Empty);
					if (response != null && response.IsValid)
					{
						this.PopulateAvailableDates(source, response.choices.timeExpected.date);

						locationAvailability = AppLocationAvailability.DallaNix;
					}
					break;

				case DateTimeSource.Zone:
					if (this.DeliveryInfoCandidate != null)
					{
						var zoneAvailableDatesRootObject = await BSClient.Instance.BSService.GetZoneAvailableDates(this.DeliveryInfoCandidate.Coordinates);

						if (zoneAvailableDatesRootObject != null && zoneAvailableDatesRootObject.IsSuccess)
						{
							locationAvailability = AppLocationAvailability.DallaNix;

							if (zoneAvailableDatesRootObject.isDeliveryDudesZone)
							{
								DebugEx.Assert(!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode));
								if (!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode))
								{
									locationAvailability = AppLocationAvailability.SelsaVel;

									this.SelsaVelPromoCode = zoneAvailableDatesRootObject.promoCode;
								}
							}
							else if (zoneAvailableDatesRootObject.isJalvirenZone)
							{
								DebugEx.Assert(!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode));
								if (!string.IsNullOrEmpty(zoneAvailableDatesRootObject.promoCode))
								{
									locationAvailability = AppLocationAvailability.Jalviren;

									this.JalvirenPromoCode = zoneAvailableDatesRootObject.promoCode;
								}
							}

							if (locationAvailability == AppLocationAvailability.DallaNix)
							{
								this.PopulateAvailableDates(source, zoneAvailableDatesRootObject.dates);
							}
						}
					}
					break;

				default:
					throw new ArgumentOutOfRangeException(nameof(source));
			}

			// After new dates arrive, the cached times for that source are stale. When a specific
			// date is selected, its times are fetched again at once, and the call is awaited only
			// to fill the cache.
			if (locationAvailability == AppLocationAvailability.DallaNix)
			{
				this.ClearAvailableTimesCache(source);

				if (!this.IsExpectedDateTimeAsap)
				{
					await GetAvailableTimesForDate(source, this.DateExpectedValue);
				}
			}

			return locationAvailability;
		}

		/// <summary>
		/// With a restaurant selected, zone times for the date are fetched or read from the cache
		/// first, so both caches hold the date; only the restaurant's times are returned.
		/// </summary>
		public async Task<Dictionary<string, DateTime>> GetAvailableTimesForDate(DateTime date)
		{
			// Make sure we also have Zone times generally available
			DateTimeSource source = (this.HasRestaurant) ? DateTimeSource.Restaurant : DateTimeSource.Zone;
			if (source != DateTimeSource.Zone)
			{
				await this.GetAvailableTimesForDate(DateTimeSource.Zone, date);
			}

			return await this.GetAvailableTimesForDate(source, date);
		}

		/// <summary>
		/// Reads the cache first. On a miss it requests the times, stores them, and reads the cache
		/// again, so it returns null when the request fails or when the stored data does not cover
		/// the date.
		/// </summary>
		private async Task<Dictionary<string, DateTime>> GetAvailableTimesForDate(DateTimeSource source, DateTime date)
		{
			// Check for a cached result, return it if we have it available
			Dictionary<string, DateTime> cachedAvailableTimes;
			if (this.TryGetCachedAvailableTimes(source, date, out cachedAvailableTimes))
			{
				return cachedAvailableTimes;
			}

			bool requestSuccessful = false;
			Dictionary<string, DateTime> result = null;

			// Request them if we didn't have them cached already.
			switch (source)
			{
				case DateTimeSource.Restaurant:
					// The restaurant results are stored under this same month/day/year string, so
					// the read-back at the end looks them up under the key used here.
					string dateString = date.ToString("MM/dd/yyyy");
					var response = await this.GetRestaurantDateTimeAsync(dateString, string.Empty);
					if (response != null && response.IsValid)
					{
						this.PopulateAvailableTimeOptions(
							DateTimeSource.Restaurant,
							new Dictionary<string, Dictionary<string, string>>
							{
								{ dateString, response.choices.timeExpected.time ?? new Dictionary<string, string>() }
							}
						);

						requestSuccessful = true;
					}
					break;

				case DateTimeSource.Zone:
					// Assumes a delivery candidate is set. One request prefetches
					// BSClientConstants.AvailableTimesPrefetchDays days starting at date, so later
					// dates in that range are served from the cache.
					var zoneAvailableTimesRootObject = await BSClient.Instance.BSService.GetZoneAvailableTimes(
						this.DeliveryInfoCandidate.Coordinates, date, BSClientConstants.AvailableTimesPrefetchDays);

					if (zoneAvailableTimesRootObject != null && zoneAvailableTimesRootObject.IsSuccess)
					{
						this.PopulateAvailableTimeOptions(
							DateTimeSource.Zone,
							zoneAvailableTimesRootObject.times
						);

						requestSuccessful = true;
					}
					break;
			}

			// If we requested the information and succeeded, try getting it via the cache
			// method again
			if (requestSuccessful)
			{
				this.TryGetCachedAvailableTimes(source, date, out result);
			}

			return result;
		}

		/// <summary>
		/// Uses the restaurant's dates when a restaurant is selected, otherwise the zone's.
		/// </summary>
		public Dictionary<string, DateTime> GetAvailableDates()
		{
			return this.GetAvailableDates(this.HasRestaurant ? DateTimeSource.Restaurant : DateTimeSource.Zone);
		}

		public async Task SetExpectedDateTimeToAsap()
		{
			// The keys are cleared before the refresh because UpdateCompletionTimesIfNeededAsync
			// sends the current keys to the restaurant.
			this.DateExpectedKey = string.Empty;
			this.TimeExpectedKey = string.Empty;

			await UpdateCompletionTimesIfNeededAsync();

			this.CartServiceInternal.SetExpectedDateTime(this.DateExpectedKey, this.TimeExpectedKey);
		}

		/// <summary>
		/// Always matches against zone dates and times, even with a restaurant selected. The date
		/// is matched on its date part and the time on its time of day. FirstOrDefault on key-value
		/// pairs gives a default pair with a null Key when nothing matches, which is why Key is
		/// tested for null.
		/// </summary>
		public async Task SetExpectedDateTime(DateTime date, DateTime time)
		{
			var expectedDateKvp = this.GetAvailableDates(DateTimeSource.Zone)
				.FirstOrDefault(kvp => kvp.Value.Date == date.Date);

			DebugEx.Assert(expectedDateKvp.Key != null);
			if (expectedDateKvp.Key != null)
			{
				this.DateExpectedKey = expectedDateKvp.Key;
			}

			var availableTimes = await this.GetAvailableTimesForDate(DateTimeSource.Zone, date);
			var timeKvp = availableTimes != null
				? availableTimes.FirstOrDefault(kvp => kvp.Value.TimeOfDay == time.TimeOfDay)
				: default(KeyValuePair<string, DateTime>);

			DebugEx.Assert(timeKvp.Key != null);
			if (timeKvp.Key != null)
			{
				this.TimeExpectedKey = timeKvp.Key;
			}

			// If either match fails, both keys are cleared to ASAP, including a date key that was
			// just set.
			if (expectedDateKvp.Key == null || timeKvp.Key == null)
			{
				this.SetExpectedDateTimeToAsap();
			}
			else
			{
                await UpdateCompletionTimesIfNeededAsync();

                this.CartServiceInternal.SetExpectedDateTime(this.DateExpectedKey, this.TimeExpectedKey);
			}
		}

		/// <summary>
		/// Stores the keys as given, without checking them against available dates and without
		/// refreshing completion times.
		/// </summary>
		public void SetPersistedDateTime(string dateKey, string timeKey)
		{
			this.DateExpectedKey = dateKey;
			this.TimeExpectedKey = timeKey;

			this.CartServiceInternal.SetExpectedDateTime(this.DateExpectedKey, this.TimeExpectedKey);
		}

		/// <summary>
		/// An unchanged type returns Success without touching anything. A change is refused only
		/// when the cart's own restaurant, not this service's CurrentRestaurant, does not support
		/// the new type.
		/// </summary>
		public SetOrderTypeResult TrySetOrderType(OrderType orderType)
		{
			SetOrderTypeResult result = SetOrderTypeResult.Success;

			if (orderType != this.OrderType)
			{
				var restaurant = BSClient.Instance.CartService.CurrentRestaurant;

				if (restaurant != null)
				{
					if (!restaurant.IsOrderTypeSupported(orderType))
					{
						result = SetOrderTypeResult.FailedCartRestaurantDoesNotSupport;
					}
					else
					{
						this.OrderType = orderType;
					}
				}
				else
				{
					this.OrderType = orderType;
				}
			}

			return result;
		}

		public void UpdateSearchCategoryCandidatesCache(SearchCategoryCandidates candidates)
		{
			_searchCategoryCandidatesCache = candidates;
		}

		/// <summary>
		/// Runs an empty-query search and waits 100 ms between tries until something calls
		/// UpdateSearchCategoryCandidatesCache; there is no limit on attempts.
		/// </summary>
		public async Task<SearchCategoryCandidates> GetSearchCategoryCandidates()
		{
			while(_searchCategoryCandidatesCache == null)
			{
				await this.StartRestaurantSearch(new RestaurantSearchParameters(string.Empty)).FetchMoreAsync();

				if(_searchCategoryCandidatesCache == null)
				{
					await Task.Delay(100);
				}
			}
			
			DebugEx.Assert(_searchCategoryCandidatesCache != null);

			return _searchCategoryCandidatesCache;
		}

		/// <summary>
		/// Moves the query to the front of the stored list. Remove drops its earlier occurrence, so
		/// the list keeps a single copy of each query, and a null result from GetRecentSearches
		/// starts a new list.
		/// </summary>
		public void AddToRecentSearches(string query)
		{
			var searches = this.GetRecentSearches();
			if(searches == null)
			{
				searches = new List<string>(1);
			}

			searches.Remove(query);
			searches.Insert(0, query);

			string json = string.Empty;

			try
			{
				json = JsonConvert.SerializeObject(searches);
			}
			catch(Exception e)
			{
				BSClient.Instance.DeviceService.TrackException(e);
			}
			finally
			{
				// If serialization failed or gave an empty string, the stored searches are cleared
				// instead of being left unchanged.
				if (!string.IsNullOrEmpty(json))
				{
					BSClient.Instance.DataService.RecentSearches = json;
				}
				else
				{
					this.ClearRecentSearches();
				}
			}
		}

		/// <summary>
		/// An empty store gives a new empty list. A parse failure is tracked, clears the store, and
		/// returns null; JSON that reads as null also returns null.
		/// </summary>
		public List<string> GetRecentSearches()
		{
			List<string> searches = null;
			string json = BSClient.Instance.DataService.RecentSearches;

			if (!string.IsNullOrEmpty(json))
			{
				try
				{
					searches = JsonConvert.DeserializeObject<List<string>>(json);
				}
				catch (Exception e)
				{
					BSClient.Instance.DeviceService.TrackException(e);
					this.ClearRecentSearches();
				}

				return searches;
			}
			else if (searches == null)
			{
				searches = new List<string>();
			}

			return searches;
		}

		public void ClearRecentSearches()
		{
			BSClient.Instance.DataService.RecentSearches = null;
		}

		/// <summary>
		/// Yields null when the cart service does not implement ICartServiceInternal.
		/// </summary>
		private ICartServiceInternal CartServiceInternal
		{
			get { return BSClient.Instance.CartService as ICartServiceInternal; }
		}

	    /// <summary>
	    /// An invalid response publishes a network error. A response for a restaurant other than
	    /// the current one, for example after the selection changed during the request, is ignored.
	    /// </summary>
	    private void OnEstimatedTimesUpdated(AddToCartResponseRootobject response, bool isSingleItem)
	    {
	        bool success = response != null && response.IsValid;

            if (!success)
            {
                NetworkErrorMessage.Publish(Resources.PossibleNetworkError);
                return;
            }

	        DebugEx.Assert(response.LocationId == this.CurrentRestaurantId);
            if (response.LocationId != this.CurrentRestaurantId)
	        {
	            return;
	        }

	        this.SetUpTimeEstimated(response);

            AvailableTimesUpdatedMessage.Publish(isSingleItem);
	    }

		private void CleanUpGetMenuItemsCancellationTokenSource()
		{
			if (_getMenuItemsCancellationTokenSource != null)
			{
				_getMenuItemsCancellationTokenSource.Dispose();
				_getMenuItemsCancellationTokenSource = null;
			}
		}

		/// <summary>
		/// Builds a validate-order request with no items, the current order type, the given date
		/// and time keys and the candidate's address. It is used only to get date and time choices
		/// and estimates. With empty keys, the response lists the restaurant's available dates.
		/// </summary>
		private async Task<AddToCartResponseRootobject> GetRestaurantDateTimeAsync(string dateExpectedKey, string timeExpectedKey)
		{
			var addToCartObject = new AddToCartRootObject
			{
				orderType = (int) this.OrderType,
				timeExpected = new JsonTimeExpected
				{
					date = dateExpectedKey,
					time = timeExpectedKey
				},
				deliveryAddress = this.DeliveryInfoCandidate?.ToAddToCartDeliveryAddress(this.OrderType),
				groupedItems = new JsonGroupedItem[0]
			};

			return await BSClient.Instance.BSService.ValidateOrder(this.CurrentRestaurantId, addToCartObject);
		}

		/// <summary>
		/// Copies the existing options into a list, appends a text option whose single value shares
		/// the special-instructions id, and replaces the array. It needs options to be non-null,
		/// since ToList throws on null.
		/// </summary>
		private void InsertSpecialInstructions(FoodMenuItem foodMenuItem, string specialInstructions)
		{
			var options = foodMenuItem.options.ToList();
			var value = new FoodOptionValue { id = SpecialInstructionsOptionId };

			options.Add(
				new FoodOption
				{
					id = SpecialInstructionsOptionId,
					name = "Special Instructions",
					type = new FoodOptionType { name = "text" },
					values = new FoodOptionValue[] { value },
					EntryText = specialInstructions
				}
			);

			foodMenuItem.options = options.ToArray();
		}

		private async Task UpdateCompletionTimesIfNeededAsync()
		{
			// Skipped when no restaurant is selected; the response goes through
			// OnEstimatedTimesUpdated, which applies it or reports an error.
			if (this.CurrentRestaurant != null)
			{
			    var response = await this.GetRestaurantDateTimeAsync(this.DateExpectedKey, this.TimeExpectedKey);

			    OnEstimatedTimesUpdated(response, false);
			}
		}

		/// <summary>
		/// Sets CurrentRestaurant from a fixed JSON entry by going through the property directly,
		/// so the change is logged but SetRestaurant's id check, date clearing and message are
		/// skipped. The assert expects the cart to already hold items.
		/// </summary>
		public void LoadMockValues()
		{
		    DebugEx.Assert(BSClient.Instance.CartService.Count > 0);

			string json = "{\"distance\":0.37,\"image\":\"location-images/dallanix_jersey_mike_1_1.jpg\",\"cuisines\":\"Sandwiches\",\"next_available_time\":\"2015-12-09T10:30:00-08:00\",\"location\":{\"id\":1345,\"slug\":\"jersey-mike-s\",\"name\":\"Jersey Mike's - 1st Ave\",\"doesSelfDelivery\":true,\"yelpAverageRating\":\"3.0\",\"yelpReviewCount\":13,\"physicalAddress\":{\"latitude\":\"47.6083561\",\"longitude\":\"-122.3392702\"}},\"is_available\":0,\"phone_only\":false,\"totalCount\":\"232\",\"order_minimum\":\"0.00\",\"order_fee\":\"4.99\",\"next_available_time_display\":\"Wednesday, December 9th\",\"local_next_available_time_display\":\"Wednesday, December 9th at 10:30 am\"}";

			this.CurrentRestaurant = json.DeserializeObject<RestaurantEntry>().ToRestaurantInfo();
		}
	}
}
