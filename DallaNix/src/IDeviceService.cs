using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Interface for a device-specific service that allows direct integration with third-party sdk.
    /// </summary>
    public interface IDeviceService
    {
        /// <summary>
        /// Platform implementation of device, SDK and analytics services.
        /// </summary>
        string Version { get; }

        string SessionId { get; }

        /// <summary>
        /// Client credentials sent with requests to the server.
        /// </summary>
        string ClientAuthorization { get; }
        string ClientId { get; }
        string ClientSecret { get; }
        string OSName { get; }

        double ScreenScale { get; }

        string GoogleApiKey { get; }

        bool IsPhone { get; }

        #region misc

        /// <summary>
        /// Triggers a garbage collection, for example after heavy screens.
        /// </summary>
        void InvokeGarbageCollection();

        /// <summary>
        /// UI work from background tasks must go through this.
        /// </summary>
        void BeginInvokeOnMainThread(Action action);

        void MoveToBackground();

        /// <summary>
        /// Returns a payment token so raw card data does not travel to the server.
        /// </summary>
        Task<string> TokenizeCreditCard(string cardNumber, string cvv, string month, string year, string zipCode);

        void ResetBraintree();

        Task RequestPushPermission();

        #endregion misc

        #region performance analytics

        // element: click, slide, scroll
        void PerfNetIo(string uri, int correlationId, int responseCode);
        /// <summary>
        /// Performance events; custom adds detail and monoTimeInMs a timing.
        /// </summary>
        void PerfUserIx(string element, string custom = "");
        void PerfCustomEvent(string eventName, int monoTimeInMs = 0);
        void PerfViewLoad(string view);
        /// <summary>
        /// correlationId ties search stats to the matching PerfNetIo request.
        /// </summary>
        void PerfSearchStats(SearchStats stats, int resultCount, int correlationId);

        #endregion performance analytics

        /// <summary>
        /// Registers the current user with any licensed services.
        /// </summary>
        /// <param name="userIdentifier">The user identifier.</param>
        void Identify(string userIdentifier);

        /// <summary>
        /// Reports a successful login event.
        /// </summary>
        void ReportLogin();

        /// <summary>
        /// Reports a logout event.
        /// </summary>
        void ReportLogout();

        /// <summary>
        /// Reports that a successful sign-up event occurs.
        /// </summary>
        void ReportSignUp();

        /// <summary>
        /// Reports that the profile has been updated.
        /// </summary>
        void ReportUserProfile();

        /// <summary>
        /// Reports that a user has viewed a cart.
        /// </summary>
        /// <param name="restaurant">The restaurant to checkout from.</param>
        /// <param name="items">The items to checkout.</param>
        /// <param name="paymentAvailable">Whether payment is currently available.</param>
        /// <param name="dateTime">The estimated datetime.</param>
        void ReportViewCart(string restaurant, List<FoodMenuItem> items, bool paymentAvailable, string dateTime);

        /// <summary>
        /// Reports that a user has initiated a purchase.
        /// </summary>
        /// <param name="restaurant">The restaurant to buy from.</param>
        /// <param name="items">The item to buy.</param>
        void ReportInitiatePurchase(string restaurant, List<FoodMenuItem> items);

        /// <summary>
        /// Reports that a user has completed the purchase flow.
        /// </summary>
        /// <param name="order">The completed order.</param>
        /// <param name="eventName">The full name of the event type.</param>
        void ReportPurchase(Order order, string eventName);

        /// <summary>
        /// Reports a cart addition.
        /// </summary>
        /// <param name="item">The item being added.</param>
        /// <param name="restaurant">the restaurant the item is from.</param>
        void ReportAddToCart(FoodMenuItem item, RestaurantInfo restaurant);
        /// <summary>
        /// Overload for when only the restaurant name is known.
        /// </summary>
        void ReportAddToCart(FoodMenuItem item, string restaurant);

        /// <summary>
        /// Reports that an item was viewed.
        /// </summary>
        /// <param name="item">Item viewed.</param>
        /// <param name="cartEmpty">An optional value indicating whether the cart was empty
        /// at the moment this event fired (true if yes, false if no, null if we are unable
        /// to find that information)</param>
        void ReportViewItem(FoodMenuItem item, bool? cartEmpty = null);

        /// <summary>
        /// Reports a restaurant menu has been viewed.
        /// </summary>
        /// <param name="restaurant">Restaurant.</param>
        void ReportViewMenu(RestaurantInfo restaurant);

        /// <summary>
        /// Reports a removal of an item from the cart.
        /// </summary>
        /// <param name="item">Item removed.</param>
        void ReportRemoveFromCart(FoodMenuItem item);

        /// <summary>
        /// Reports a user search.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="query">The user query.</param>
        /// <param name="filters">The user filters.</param>
        void ReportSearch(string address, string query, SelectedFilters filters);

        /// <summary>
        /// Reports that we have offered unlimited delivery to the user for subscription.
        /// </summary>
        /// <param name="unlimitedInfo">Information about the offer; may be null</param>
        void ReportUnlimitedOffered(UnlimitedInfo unlimitedInfo);

        /// <summary>
        /// Reports that the user has been accept our offer for unlimited delivery.
        /// </summary>
        /// <param name="isTrial">Should be true if the user is activating a free trial,
        /// or false if they just signed up without one</param>
        void ReportUnlimitedOfferAccepted(bool isTrial);

        /// <summary>
        /// Reports that a self-help session was requested from or for a specific view.
        /// </summary>
        /// <param name="fromView">From view.</param>
        void ReportSelfHelpInitiated(string fromView);

        /// <summary>
        /// Reports that a user requested a self-help action.
        /// </summary>
        /// <param name="orderId">Order id.</param>
        /// <param name="action">The action requested.</param>
        void ReportSelfHelpActionRequested(int orderId, SelfHelpAction action);

        /// <summary>
        /// Reports that a user chose to contact support.
        /// </summary>
        /// <remarks>
        /// It is possible to get here without an action when the contact reason
        /// is Other.
        /// </remarks>
        /// <param name="orderId">Order id.</param>
        /// <param name="action">The chosen action.</param>
        void ReportSupportRequest(int orderId, SelfHelpAction action);

        #region app analytics

        /// <summary>
        /// App lifecycle hooks for analytics.
        /// </summary>
        void OnAppStart(object appObject);
        void OnAppPause();
        void OnAppResume();
        void OnAppShutdown();

        /// <summary>
        /// Calls should come in enter and leave pairs per screen.
        /// </summary>
        void OnEnterScreen(ScreenName screenName);
        void OnLeaveScreen(ScreenName screenName);

        /// <summary>
        /// properties is optional and may be null.
        /// </summary>
        void TrackEvent(string eventName, Dictionary<string, string> properties = null);

        void TrackException(Exception exception, Dictionary<string, string> properties = null);

        /// <summary>
        /// Reports an error for the current user, and optionally triggers an external notification.
        /// </summary>
        /// <param name="subject">The error subject.</param>
        /// <param name="message">The error message.</param>
        void LogErrorMessage(string subject, string message);

        /// <summary>
        /// Reports the server's field error map.
        /// </summary>
        void TrackOrderValidationErrors(Dictionary<string, string[]> errors);

        void TrackBraintreeError(string error);

        void ToggleBugReporting();

        void ToggleLiveChatBackend();

        void ToggleBrazeEnvironment();

        /// <summary>
        /// Returns false when the status could not be set.
        /// </summary>
        bool TrySetBrazeSubscriptionStatus(bool isSubscribed);

        #endregion app analytics

        #region device state

        /// <summary>
        /// Reports whether device location services are enabled, separate from app permission.
        /// </summary>
        bool IsGeolocationEnabled();

        #endregion device state

        /// <summary>
        /// Returns a platform-configured client.
        /// </summary>
        HttpClient CreateHttpClient();

        void ForwardEventToBraze(BSClientConstants.BrazeEventName eventName, Dictionary<string, string> eventData = null);

        /// <summary>
        /// String overload for events not in BrazeEventName.
        /// </summary>
        void ForwardEventToBraze(string eventName, Dictionary<string, string> eventData = null);
    }
}
