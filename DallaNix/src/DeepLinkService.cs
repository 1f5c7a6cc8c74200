/*
 * Turns a deep link's action name and argument list into in-app behaviour. Handle looks the action
 * up in a fixed table that pairs each handler with its required argument count. Unknown actions
 * and wrong counts are reported through the platform popup; otherwise the handler is awaited.
 * Subclasses supply every visible effect through the abstract Platform methods. A counted session
 * keeps a subscription to the app-ready message alive while any Handle or HandleError call runs,
 * so the promo handler can wait for the user's delivery location before it queries the server.
 */
using System;
using System.Collections.Generic;
using DallaNix.Messages;
using DallaNix.Model.Json;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// This service handles the execution of actions in response to deep links.
    /// </summary>
    public abstract class DeepLinkService : IDeepLinkService
    {
        /// <summary>
        /// Pairs a handler with the exact number of link arguments it accepts; Handle compares
        /// argCount against args.Length before invoking it.
        /// </summary>
        private struct LinkAction
        {
            public Func<List<string>, Task> action;
            public int argCount;
        }
        /// <summary>
        /// Maps a link's action name to its handler; keys are matched with the default ordinal
        /// string comparer, so the case must match exactly.
        /// </summary>
        private readonly IReadOnlyDictionary<string, LinkAction> _deepLinkActionMap;
        /// <summary>
        /// Subscription to AppReadyForUserMessage, held only while _activeSessions is above zero.
        /// </summary>
        private WeakSubscription _subscription;
        /// <summary>
        /// Pending wait created by WaitForUser and completed by OnAppReadyForUserMessage; null when
        /// nothing is waiting.
        /// </summary>
        private TaskCompletionSource<bool> _waitForUser;
        /// <summary>
        /// Number of Handle and HandleError calls in progress; overlapping calls share one
        /// subscription.
        /// </summary>
        private int _activeSessions;

        protected DeepLinkService()
        {
            _deepLinkActionMap = new Dictionary<string, LinkAction>
            {
                { "tracker", new LinkAction { action = TrackerDeepLinkAction, argCount = 1 }},
                { "promo", new LinkAction { action = PromoDeepLinkAction, argCount = 1 }},
                { "dialog", new LinkAction { action = DialogDeepLinkAction, argCount = 1 }},
                { "restaurant", new LinkAction { action = RestaurantDeepLinkAction, argCount = 1 }}
            };
        }

        /// <summary>
        /// Subscribes only when the count goes from zero to one, so two overlapping links (count 0
        /// to 1 to 2) create a single subscription.
        /// </summary>
        private void BeginSession()
        {
            if (_activeSessions == 0)
            {
                _subscription = BSMessage<AppReadyForUserMessage>.Subscribe(this, OnAppReadyForUserMessage);
            }
            ++_activeSessions;
        }

        /// <summary>
        /// Clears the subscription only when the last session ends; every call must pair with an
        /// earlier BeginSession, or the count and the subscription fall out of step.
        /// </summary>
        private void EndSession()
        {
            --_activeSessions;
            if (_activeSessions == 0)
            {
                _subscription.Clear();
                _subscription = null;
            }
        }

        /// <summary>
        /// Example: action "promo" with args ["SAVE10"] matches an entry whose argCount is 1 and
        /// runs PromoDeepLinkAction; the same action with two arguments shows the invalid-link
        /// popup instead.
        /// </summary>
        public async Task Handle(string action, string[] args)
        {
            // The session starts before the lookup so the app-ready subscription already exists
            // when a handler calls WaitForUser.
            BeginSession();

            if (!_deepLinkActionMap.TryGetValue(action, out LinkAction value))
            {
                ShowPopupPlatform("Shoot! Something went wrong", "Please update your app. That may fix it!");
            }
            else if (value.argCount != args.Length)
            {
                ShowPopupPlatform("Oops! There's a problem with the link", "It seems that this promo link is not valid!");
            }
            else
            {
                try
                {
                    // A handler that is awaiting WaitForUser ends with OperationCanceledException
                    // when a later promo link replaces its pending wait; the catch below absorbs
                    // that.
                    await value.action?.Invoke(args.ToList());
                }
                catch (OperationCanceledException)
                {
                    // Ignore. Probably because the app closed before deep link processed
                }
            }

            EndSession();
        }

        public void HandleError(string title, string details)
        {
            // Shows an error found elsewhere through the same popup path, inside its own begin/end
            // pair, so the session count returns to its previous value.
            BeginSession();
            ShowPopupPlatform(title, details);
            EndSession();
        }

        private async Task TrackerDeepLinkAction(List<string> args)
        {
            DebugEx.Assert(args.Count == 1);
            var orderId = args[0];
            // Fetches the order by the link's id; the tracker view opens only when the call
            // succeeded and returned an order, otherwise the user gets a log-in hint.
            var orderData = await BSClient.Instance.BSService.GetOrderAsync(orderId);
            if (orderData.IsSuccess && (orderData.order != null))
            {
                TrackerDeepLinkPlatform(orderData.order);
            }
            else
            {
                ShowPopupPlatform("Shoot! Something went wrong", "You may want to log in and try again.");
            }
        }

        private async Task PromoDeepLinkAction(List<string> args)
        {
            DebugEx.Assert(args.Count == 1);
            var promoString = args[0];
            // Navigates to the hub before waiting, so the user lands there even while the location
            // is still unknown.
            NavToHubPlatform();

            // Waits until a delivery location candidate exists, because the promo lookup below
            // needs its coordinates.
            await WaitForUserLocation();
            var location = BSClient.Instance.CatalogService.DeliveryInfoCandidate;
            var json = await BSClient.Instance.BSService.GetPromo(promoString, location.Coordinates);
            // Success needs a successful response with no error, no error_description and no
            // errors map; only then are the code and promo stored on the cart service for
            // checkout.
            if (json.IsSuccess && string.IsNullOrEmpty(json.error) && string.IsNullOrEmpty(json.error_description) && json.errors == null)
            {
                BSClient.Instance.CartService.PromoCode = json.promo.code;
                BSClient.Instance.CartService.DeepLinkPromo = json.promo;
                // A promo of type "location" opens the search tab for that promo; any other type
                // opens suggestions, and both show the same confirmation popup.
                if (json.promo.type == "location")
                {
                    LoadRestaurantSearchTabPlatform(json.promo);
                    ShowPopupPlatform("Woohoo! Glad you're hungry!", "Promo code will be applied automatically at checkout.");
                }
                else
                {
                    LoadRestaurantSuggestionsTabPlatform();
                    ShowPopupPlatform("Woohoo! Glad you're hungry!", "Promo code will be applied automatically at checkout.");
                }
            }
            else if (json.errors != null && json.errors.ContainsKey("zone"))
            {
                ShowPopupPlatform("Ooops! Wrong location", "This promotion is not valid in your delivery area.");
            }
            else
            {
                ShowPopupPlatform("Shoot! Something went wrong", "The promo may be unavailable. Please try again later.");
            }
        }

        private async Task WaitForUserLocation()
        {
            // Returns at once when a candidate location already exists; otherwise waits for the
            // next app-ready message.
            var location = BSClient.Instance.CatalogService.DeliveryInfoCandidate;
            if (location == null)
            {
                await WaitForUser();
                DebugEx.Assert(BSClient.Instance.CatalogService.DeliveryInfoCandidate != null);
            }
        }

        private void OnAppReadyForUserMessage(AppReadyForUserMessage msg)
        {
            // Completes the pending wait, if there is one, and drops it, so a later message finds
            // nothing to complete.
            DebugEx.AssertIsMainThread();
            if (_waitForUser != null)
            {
                _waitForUser.TrySetResult(true);
                _waitForUser = null;
            }
        }

        private Task<bool> WaitForUser()
        {
            // Only one wait can be pending: an unfinished earlier wait is cancelled, so its
            // awaiting handler throws OperationCanceledException, and a fresh task is returned.
            DebugEx.AssertIsMainThread();
            if (_waitForUser != null)
            {
                _waitForUser.TrySetCanceled();
                _waitForUser = null;
            }

            _waitForUser = new TaskCompletionSource<bool>();
            return _waitForUser.Task;
        }

        private async Task DialogDeepLinkAction(List<string> args)
        {
            DebugEx.Assert(args.Count == 1);
            var dialogId = args[0];
            // Only the "iosPushPermission" dialog id is recognised; any other id gets the
            // update-app popup.
            if(dialogId == "iosPushPermission")
            {
                BSClient.Instance.DeviceService.RequestPushPermission();
            }
            else
            {
                ShowPopupPlatform("Shoot! Something went wrong", "Please update your app. That may fix it!");
            }
        }

        private async Task RestaurantDeepLinkAction(List<string> args)
        {
            DebugEx.Assert(args.Count == 1);
            var restaurantId = args[0];
            var json = await BSClient.Instance.BSService.GetRestaurant(restaurantId);
            // Fails when the request failed, or when the restaurant has no physical address and no
            // delivery candidate exists, because one of the two is needed to supply a delivery
            // location.
            if (!json.IsSuccess || (json.physicalAddress == null && BSClient.Instance.CatalogService.DeliveryInfoCandidate == null))
            {
                ShowPopupPlatform("Shoot! Something went wrong", "The restaurant may be unavailable. Please try again later.");
                return;
            }
            var restaurantInfo = json.ToRestaurantInfo();

            // Given the check above, reaching this branch with no candidate means physicalAddress
            // is non-null.
            if (BSClient.Instance.CatalogService.DeliveryInfoCandidate == null)
            {
                // Note: Need to construct an address, but we want it to be
                // anonymous. We don't have real lat, long, or home address.
                // But we do have the restaurant address. Null out line1 and line2,
                // and get the rest from the restaurant.
                //
                // Physical address is a bit under built and missing some fields
                // so make some assumptions not necessarily true for generalizing this code
                var newAddy = json.physicalAddress.ToBSAddress();
                newAddy.AddressLine1 = null;
                newAddy.AddressLine2 = null;
                newAddy.Latitude = 0;
                newAddy.Longitude = 0;

                // The new candidate is awaited before the restaurant is selected and shown, so the
                // selection happens only after the candidate is set.
                await BSClient.Instance.CatalogService.TrySetDeliveryInfoCandidate(new DeliveryInfo
                {
                    Address = newAddy
                });
            }

            BSClient.Instance.CatalogService.SetRestaurant(restaurantInfo);
            RestaurantDeepLinkPlatform(restaurantInfo);
        }

        protected abstract void ShowPopupPlatform(string title, string details);
        protected abstract void TrackerDeepLinkPlatform(Order order);
        protected abstract void RestaurantDeepLinkPlatform(RestaurantInfo restaurantInfo);
        protected abstract void NavToHubPlatform();
        protected abstract void LoadRestaurantSearchTabPlatform(Promo promo);
        protected abstract void LoadRestaurantSuggestionsTabPlatform();
    }
}
