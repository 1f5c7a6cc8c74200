using DallaNix.Messages;
using DallaNix.Model.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Plugin.Permissions.Abstractions;
using System.Reactive.Disposables;


namespace DallaNix
{
	/// <summary>
	/// Maps the screen the user is on (and, for checkout and profile, the screen they asked for) to
	/// the screen to show next. Several branches read shared singletons and call services, so the
	/// answer depends on app-wide state, not just the context.
	/// </summary>
	class NavigationService : INavigationService
	{
		#region INavigationService
		public async Task<NavigationState> GetNextAsync(NavigationContext context)
		{
			if (context == null)
			{
				throw new ArgumentNullException(nameof(context));
			}

			switch (context.CurrentState)
			{
				case NavigationState.AppStartup:
                case NavigationState.AppStartupNoATT:
                    return await GetNextForAppStartupAsync(context).ConfigureAwait(false);

				case NavigationState.Welcome:
					return await GetNextForWelcomeAsync(context).ConfigureAwait(false);

				case NavigationState.LoginAfterWelcome:
					return await GetNextForLoginAfterWelcomeAsync(context).ConfigureAwait(false);

				// Both cart login states share one handler; NeedsAddressInfo tells them apart by
				// CurrentState.
				case NavigationState.LoginAfterCart:

				case NavigationState.LoginAfterCart_DeliveryDetails:
					return await GetNextForLoginAfterCart(context).ConfigureAwait(false);
				
				case NavigationState.LoginFromOrderReview:
					return NavigationState.Hub;

				case NavigationState.Checkout:
					// Unlike the other branches this await keeps the captured context, so the
					// continuation may resume on the caller's thread.
					return await GetNextStateForCheckout(context);
				
				case NavigationState.Profile:
					return await GetNextStateForProfile(context);

				default:
					// Any state without a case here throws, so a new navigation state needs a
					// branch before it can be routed.
					throw new ArgumentOutOfRangeException(nameof(context.CurrentState));
			}
		}
		#endregion

		#region private methods
		async Task<NavigationState> GetNextForAppStartupAsync(NavigationContext context)
		{
            // Force update is checked first so an outdated build never reaches login or location
            // logic.
            bool forceUpdate = await BSClient.Instance.BSService.GetForceUpdateConfig();
            if (forceUpdate)
            {
                return NavigationState.ForceUpdate;
            }
            // Don't fail navigation when AuthenticationService is starting up (has a token but not authenticated) or off line
            else if (BSClient.Instance.AuthService.HasToken() && !BSClient.Instance.AuthService.IsAuthenticated)
            {
                // Returning the current state unchanged lets the caller ask again once
                // authentication settles, rather than routing a user who has a stored token to
                // Welcome.
                return context.CurrentState;
            }
            else if (context.CurrentState != NavigationState.AppStartupNoATT && !BSClient.Instance.DataService.HasAskedATT)
            {
                // At the time we added AppTrackingPrePermission there
                // is no such thing on Android, so the rest of this
                // flow is iOS specific.
                DebugEx.Assert(Xamarin.Essentials.DeviceInfo.Platform == Xamarin.Essentials.DevicePlatform.iOS);

                // ATT pre-permission prompt.
                // When that is accepted, it will take us to Welcome,
                // but passing the state AppStartupNoATT, since it's turned out
                // the user has now answered the ATT Prompt.
                return NavigationState.AppTrackingPrePermission;
            }
            else if (!BSClient.Instance.AuthService.HasToken())
			{
				if (BSClient.Instance.CatalogService.DeliveryInfoCandidate != null)
				{
					// we have an address already (e.g. user selected one on the hub screen prior to logging in)
					// so bypass the Welcome screen and go ahead to look at restaurants
					var nextState = await DetermineUserLocation();
                    // Undetermined is never returned from startup; a failed lookup falls back to
                    // Welcome for users without a token.
                    return nextState != NavigationState.Undetermined ?
                        nextState : NavigationState.Welcome;
                }
                else
				{
					// when user lands on app, proceed with location services prompt.
					// If search succeeds, presenter takes care of taking the user to the
					// Hub.
					// If search fails, user is lead to welcome screen and from there onward
					return NavigationState.Welcome;
				}
			}
			else
			{
				// when user already has a token, determine their location.
				// If search succeeds, user is taken to the Hub.
				// If search fails, user is taken to the Change Location screen
				var nextState = await DetermineUserLocation();
                // A user with a token whose location lookup fails goes to the delivery location
                // screen instead of Welcome.
                return nextState != NavigationState.Undetermined ?
                    nextState : NavigationState.DeliveryLocation;
            }
        }

		async Task<NavigationState> GetNextForWelcomeAsync(NavigationContext context)
		{
			// If the user got here from the welcome screen, determine their location.
			// If search succeeds, user is taken to the Hub.
			// If search fails, user is taken to the Change Location screen
			var nextState = await DetermineUserLocation();
            return nextState != NavigationState.Undetermined ?
                nextState : NavigationState.DeliveryLocation;
        }

		async Task<NavigationState> GetNextForLoginAfterWelcomeAsync(NavigationContext context)
		{
			DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);

			// After user logs in, determine their location.
			// If search succeeds, user is taken to the Hub.
			// If search fails, user is taken to the Change Location screen
			var nextState = await DetermineUserLocation();
            return nextState != NavigationState.Undetermined ?
                nextState : NavigationState.DeliveryLocation;
        }

		/// <summary>
		/// Checks run in a fixed order, login, address, phone, card, and the first missing item
		/// decides the screen, so the user fills in one gap at a time.
		/// </summary>
		async Task<NavigationState> GetNextForLoginAfterCart(NavigationContext context)
		{
			if (!AuthPresenter.IsAuthenticated())
			{
				return NavigationState.LoginPrompt;
			}

			if (await NeedsAddressInfo(context.CurrentState))
			{
				return NavigationState.AddressDetails;
			}

			if (string.IsNullOrEmpty(BSClient.Instance.DataService.Phone))
			{
				return NavigationState.PhoneNumberPrompt;
			}

			var cards = await BSClient.Instance.UserService.GetCreditCardsAsync();
			// An empty card list sends the user to add one; a null list would throw here.
			if (!cards.Any())
			{
				return NavigationState.AddPaymentMethod;
			}

			return NavigationState.Hub;
		}

		// We need delivery address details when the user has just logged in from one of the cart screens. If this is for delivery, there are two reasons why we may need the address info. (1) The user is not logged in and has provided no address at all, or (and) (2) The user logged in with a different account than that in which the address was added. At this point we have checked everything else in the chain (e.g., phone number, cc), so we simply need to see if the address is valid, and if not, start the process of getting it. 
		async Task<bool> NeedsAddressInfo(NavigationState currentState)
		{
			DebugEx.Assert(BSClient.Instance.CartService.Count > 0);
			var retVal = false;

			if (currentState != NavigationState.LoginAfterCart_DeliveryDetails)
			{
				if (BSClient.Instance.CartService.CurrentAddressHasErrors)
				{
					// if we are doing pickup, try to find saved address that
					// matches the most recently user used. If there are none,
					// then we still need address information
					switch (BSClient.Instance.CartService.OrderType)
					{
						case OrderType.Delivery:
							retVal = true;
							break;
						case OrderType.Pickup:
							// For pickup a saved address can stand in, so details are needed only
							// if restoring the most recently used one does not come back
							// Available.
							var res = await BSClient.Instance.LocationService.TrySetMostRecentlyUsedAddress();
							retVal = res != AppLocationAvailability.DallaNix;
							break;
						default:
							throw new ArgumentOutOfRangeException(nameof(BSClient.Instance.CartService.OrderType), BSClient.Instance.CartService.OrderType, "Unexpected order type");
					}
				}
				else if (!BSClient.Instance.CartService.DeliveryInfo.Address.IsSaved &&
						!BSClient.Instance.CartService.DeliveryInfo.AskedForDetails)
				{
					// should be never but just in case...
					retVal = true;
				}
			}
			return retVal;
		}

		// This method will determine, if possible, the best address to use as a delivery location.
		// - Return-state Hub means the appropriate address has been determined and stored as the delivery candidate
		// - Return-state LocationPrePermission means the user has asked to update location services settings
		// - Return-state Undetermined means the search failed
		async Task<NavigationState> DetermineUserLocation()
		{
			var nextState = NavigationState.Undetermined;

            if (BSClient.Instance.LocationService.ShouldShowPrePermission())
            {
                nextState = NavigationState.LocationPrePermission;
			}
			else
			{
                IEnumerable<DeliveryInfo> preferredAddresses = null;
                var addressToUse = BSClient.Instance.CatalogService.DeliveryInfoCandidate;

                if (BSClient.Instance.CartService.HasRestaurant)
				// The most preferred address is the one already being used in the cart, which should be used for the restaurant menu.
                {
                    // With a restaurant in the cart the saved-address and geolocation search is
                    // skipped entirely, so the menu keeps the address it was built for.
                    addressToUse = BSClient.Instance.CartService.DeliveryInfo;
                }
                else
                {                    
                    // If the address candidate is not associated with the current user, it will be cleared.
                    if (BSClient.Instance.AuthService.IsAuthenticated)
                    {
                        preferredAddresses = await BSClient.Instance.UserService.GetUserDeliveryInfosAsync();
                        // A candidate picked before login may belong to another account; dropping
                        // it makes the search fall through to this user's own addresses.
                        if (addressToUse != null && preferredAddresses.FirstOrDefault(d => d.Id == addressToUse.Id) == null)
                        {
                            addressToUse = null;
                        }
                    }

                    if (BSClient.Instance.DataService.DeferredLocationPermission.CanAskForPermission())
                    {
                        // There is a risk that we'll ask for position when permission status is denied,
                        // because the user will sometimes try to select a different address (via the
                        // search bar or the map) and the default Change Address page will be part of the
                        // navigation context when eventually pushing a page. Re-evaluating the current
                        // permission status here should reduce this risk.
                        await BSClient.Instance.LocationService.EnsurePermissionStatusAsync();
                    }

                    // This will be called if the most recently used address was unavailable,
                    // or if the user was just logged in and did not have access to the most
                    // recently used address (i.e., it was added from different account).
                    if (addressToUse == null && BSClient.Instance.LocationService.CurrentPermissionStatus == PermissionStatus.Granted)
                        {
                            // Try to calculate an address from the user's current geolocation.
                            var locationResult = await BSClient.Instance.LocationService.GetCurrentPositionAsync();
                            if (locationResult.LocationResultStatus == LocationResultStatus.Available)
                            {
                                if (BSClient.Instance.AuthService.IsAuthenticated && preferredAddresses != null)
                                {
                                    addressToUse = LocationService.FindFirstProximateAddressInList(locationResult.CurrentCoordinate, preferredAddresses);
                                }

                                // if in pickup mode, don't set most-recently saved restaurant
                                // location as address.
                                if (addressToUse == null && (preferredAddresses == null || !preferredAddresses.Any()))
                                {
                                    var response = await BSClient.Instance.MapService.GetAddressFromLatLong(locationResult.CurrentCoordinate.Latitude, locationResult.CurrentCoordinate.Longitude);
                                    // Only the first geocoding result is used; an empty result
                                    // leaves the address unset for the fallback below.
                                    if (response.IsSuccess && response.results.Length != 0)
                                    {
                                        addressToUse = response.results[0].ToBSAddress().ToDeliveryInfo();
                                    }
                                }
                            }
                        }

                    if (addressToUse == null)
                    {
                        // As a last resort, select the most recently used address.
                        addressToUse = preferredAddresses?.FirstOrDefault();
                    }
                }
                if (addressToUse != null)
                {
                    // If the addressToUse is not yet current or is missing a lat-lon (e.g. has quantum coordinate but this is an address created on the web), then address status won't be Available, and will defer final determination. The deferred determination will then call SetAddress again, which will be status Available, which will then push to Hub.
                    var result = await BSClient.Instance.CatalogService.TrySetDeliveryInfoCandidate(addressToUse);
                    // Any availability other than Available leaves the state Undetermined, and the
                    // callers turn that into their own fallback screen.
                    if (result == AppLocationAvailability.DallaNix)
                    {
                        nextState = NavigationState.Hub;
                    }
				}
			}

			return nextState;
		}

		async Task<NavigationState> GetNextStateForProfile(NavigationContext context)
		{
			var nextState = context.RequestedState;

			// ensure that user has a credit card before taking them to the
			// payment method screen.
			if (context.RequestedState == NavigationState.PaymentMethods)
			{
				var cards = await BSClient.Instance.UserService.GetCreditCardsAsync();
				// Asking for payment methods with no card on file goes straight to adding one.
				if (!cards.Any())
				{
					nextState = NavigationState.AddPaymentMethod;
				}
			}

			return nextState;
		}

		async Task<NavigationState> GetNextStateForCheckout(NavigationContext context)
		{
			// sanity check
			if (context.RequestedState == NavigationState.Undetermined)
			{
				// This changes the caller's context as well as the value returned, so the caller
				// sees Hub as the requested state afterwards.
				context.RequestedState = NavigationState.Hub;
			}

			var nextState = context.RequestedState;

			if (context.RequestedState == NavigationState.PaymentMethods)
			{
				var cards = await BSClient.Instance.UserService.GetCreditCardsAsync();
				if (!cards.Any())
				{
					nextState = NavigationState.AddPaymentMethod;
				}
			}

			return nextState;
		}
		#endregion 

	}
}
