using DallaNix.Model.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DallaNix
{
    /// <summary>
    /// An abstraction service for our BS client API.
    /// </summary>
    public interface IBSService
    {
        /// <summary>
        /// Logs into the service with the specified credentials.
        /// </summary>
        /// <param name="email">The email address to login with.</param>
        /// <param name="password">The password to login with.</param>
        /// <returns></returns>
        Task<LoginResponse> LoginAsync(string email, string password);

        /// <summary>
        /// Refreshes the token.
        /// </summary>
        /// <returns></returns>
        Task<LoginResponse> RefreshTokenAsync(string token);

        /// <summary>
        /// Creates a new user account.
        /// </summary>
        /// <param name="newUser">The user information to use to create the account.</param>
        /// <returns></returns>
        Task<CreateAccountResponseRootObject> CreateAccountAsync(User newUser);

        /// <summary>
        /// Sends a password reset request for the given email address; the response object carries
        /// any server-side errors.
        /// </summary>
        Task<ResetPasswordResponseRootobject> ResetPassword(string resetEmail);

        /// <summary>
        /// Gets the account information for the user attached to the stored JWT token.
        /// </summary>
        /// <returns></returns>
        Task<UserProfileResponse> GetAccountAsync();

        /// <summary>
        /// Updates the current user's account information.
        /// </summary>
        /// <param name="name">The new name.</param>
        /// <param name="phone">The new phone number.</param>
        /// <returns></returns>
        Task<UserProfileResponse> UpdateAccountAsync(string name, string phone);

        /// <summary>
        /// Get an order.
        /// </summary>
        /// <param name="orderHash">Order hash.</param>
        void GetOrder(string orderHash);

        /// <summary>
        /// Get an order by order hash. Returned order is fully populated.
        /// </summary>
        /// <param name="orderHash">Order hash.</param>
        /// <returns>Order</returns>
        Task<OrderDataRootObject> GetOrderAsync(string orderHash);

        /// <summary>
        /// Get a list of orders. The returned orders are not fully populated; use the order service to query full details for each order in the list.
        /// </summary>
        /// <param name="nextRecord">The index of the first record to search from</param>
        /// <param name="pageSize">The number of records to return</param>
        /// <param name="isPrevious">Specifies whether to retrieve 'previous' (similar to scrolling up a list)</param>
        Task<OrdersResponse> GetOrdersAsync(int nextRecord, int pageSize, bool isPrevious);

        /// <summary>
        /// Gets a restaurant.
        /// </summary>
        /// <param name="id">The id of the restaurant.</param>
        /// <returns></returns>
        Task<RestaurantRootObject> GetRestaurant(string id);

        /// <summary>
        /// Searches to list of all restaurants for a given location.
        /// </summary>
        /// <param name="pos">The 'home' location</param>
        /// <param name="query">phrase used for query searching</param>
        /// <param name="firstResult">the index of the record to start searching from</param>
        /// <param name="maxResults">the maximum number of results to retrieve</param>
        /// <returns></returns>
        Task<RestaurantListRootobject> SearchRestaurants(string address, Location pos, string query, SelectedFilters filters, int firstResult, int maxResults, DateTime? expectedDateTime = null, string promoCode = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns whether the specified Restaurant is valid.
        /// </summary>
        /// <returns></returns>
        Task<bool> IsRestaurantValid(int id, string slug);

        /// <summary>
        /// Gets the available menus for a restaurant.
        /// </summary>
        /// <param name="id">The restaurant identifier.</param>
        /// <param name="slug">The url slug for the restaurant.</param>
        /// <returns></returns>
        Task<MenuRootobject> GetMenuItems(int id, string slug);

        /// <summary>
        /// Gets a full food menu item.
        /// </summary>
        /// <param name="id">The food menu item identifier.</param>
        /// <returns></returns>
        Task<FoodMenuItemResponse> GetFoodMenuItem(int id);

        /// <summary>
        /// Gets a promo code.
        /// </summary>
        /// <param name="code">The promo code.</param>
        /// <returns></returns>
        Task<PromoResponse> GetPromo(string code, Location location);

        /// <summary>
        /// Sends and cart to the server for validation.
        /// </summary>
        /// <param name="localId">Indicates the restaurant to validate.</param>
        /// <param name="cart">The contents of the cart to validate.</param>
        /// <returns></returns>
        Task<AddToCartResponseRootobject> ValidateOrder(int localId, AddToCartRootObject cart, bool isSingleItem = false);

        /// <summary>
        /// Validates the order against the server and tags the result with the sequence number
        /// passed in. When several validations are in flight, callers can use it to discard results
        /// older than the latest request.
        /// </summary>
        Task<SequencedResult<ValidateOrderResponseRootObject>> ValidateOrderWithToken(int locationId, CreateOrderRootObject order, int validationSequenceNumber);

        /// <summary>
        /// Sends reorder request to the server for validation.
        /// </summary>
        /// <param name="orderId">The id of the order to reorder.</param>
        /// <returns></returns>
        Task<ValidateReorderResponse> ValidateReorderById(int orderId);

        /// <summary>
        /// Gets order change address options from the server.
        /// </summary>
        /// <param name="orderId">The id of the order to check.</param>
        /// <returns></returns>
        Task<OrderAutoResolveOptionsResponse> GetOrderAutoResolveOptions(int orderId);

        /// <summary>
        /// Attempts to check an old address.
        /// </summary>
        /// <param name="orderId">The id of the order to check.</param>
        /// <param name="address">The delivery information to check.</param>
        /// <returns></returns>
        Task<ChangeAddressResponse> CheckOrderAddress(int orderId, DeliveryAddress address);

        /// <summary>
        /// Gets order change address suggestions for a specific order.
        /// </summary>
        /// <param name="orderId">The order id to access address suggestions for.</param>
        /// <returns></returns>
        Task<UserAddressesResponse> GetOrderAddressSuggestions(int orderId);

        /// <summary>
        /// Attempts to change old order address to a new valid address.
        /// </summary>
        /// <param name="orderId">The order id to change address for.</param>
        /// <param name="userAddressId">Unique identifier of the delivery address to use.</param>
        /// <returns></returns>
        Task<ChangeAddressResponse> ChangeOrderAddress(int orderId, int userAddressId);

        /// <summary>
        /// Gets the existing driver tip info for a specified order.
        /// </summary>
        /// <param name="orderId">The order id to modify driver tip for.</param>
        /// <returns></returns>
        Task<ChangeTipResponse> GetOrderTip(int orderId);

        /// <summary>
        /// Attempts to change driver tip for an order.
        /// </summary>
        /// <param name="orderId">The id of the order to change tip for.</param>
        /// <param name="isCashTip">The way to tip driver.</param>
        /// <param name="tipAmount">The new tip amount.</param>
        /// <returns></returns>
        Task<ChangeTipResponse> ChangeOrderTip(int orderId, bool isCashTip, double tipAmount);

        /// <summary>
        /// Sends the specified cart information to the server to create an order.
        /// </summary>
        /// <param name="locationId">The identifier for the restaurant the order is being placed from.</param>
        /// <param name="order">The cart contents to create the order for.</param>
        /// <returns></returns>
        Task<CreateOrderResponseRootObject> CreateOrder(int locationId, CreateOrderRootObject order);

        /// <summary>
        /// Sends the order and card information to the server for order-finalization.
        /// </summary>
        /// <param name="hash">The order hash.</param>
        /// <param name="card">The new credit card to use.</param>
        void TryPayOrder(string hash, NewCreditCard card);

        /// <summary>
        /// Gets a list of the user's current addresses.
        /// </summary>
        /// <returns></returns>
        Task<UserAddressesResponse> GetUserAddressesAsync();

        /// <summary>
        /// Updates a delivery address.
        /// </summary>
        /// <param name="deliveryInfo">The address to update.</param>
        /// <returns></returns>
        Task<BaseErrorClass> UpdateDeliveryInfoAsync(int deliveryInfoId, DeliveryInfoUpdateObject deliveryInfo);

        /// <summary>
        /// Deletes the specified delivery address.
        /// </summary>
        /// <param name="deliveryInfoId">The id of the delivery address to delete.</param>
        /// <returns></returns>
        Task<bool> DeleteDeliveryInfo(int deliveryInfoId);

        /// <summary>
        /// Creates a new user delivery address.
        /// </summary>
        /// <param name="deliveryInfo">The delivery info to create an address item for.</param>
        /// <returns></returns>
        Task<CreateUserAddressResponse> CreateUserAddressAsync(DeliveryInfo deliveryInfo);

        /// <summary>
        /// Gets whether the specified address is within the JalviRen service zone.
        /// </summary>
        /// <param name="deliveryInfo">The address to check for JalviRen zone validity.</param>
        /// <returns></returns>
        Task<bool> GetJalvirenServiceCoverageForAddress(DeliveryInfo deliveryInfo);

        /// <summary>
        /// Checks whether there is an unfinished order associated with the current cart.
        /// If so, returns the order we should load instead.
        /// </summary>
        /// <param name="cartGuid">The cart guid attached to the active cart.</param>
        /// <returns></returns>
        Task<Order> CheckForExistingOrder(string cartGuid);

        /// <summary>
        /// Attempts to add a new tokenized credit card to the user's account.
        /// </summary>
        /// <param name="card">The new credit card to add.</param>
        /// <returns></returns>
        Task<AddCreditCardResponse> AddCreditCardAsync(NewCreditCard card);

        /// <summary>
        /// Deletes the specified credit card from the current user's account.
        /// </summary>
        /// <param name="creditCardId">The id of the credit card to remove.</param>
        /// <returns></returns>
        Task<bool> DeleteCreditCard(int creditCardId);

        /// <summary>
        /// Gets a list of the credit cards on the current user's account.
        /// </summary>
        /// <returns></returns>
        Task<UserCreditCardsResponse> GetUserCreditCardsAsync();

        /// <summary>
        /// Gets a list of available dates for a specific location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <returns></returns>
        Task<ZoneAvailableDatesRootObject> GetZoneAvailableDates(Location location);

        /// <summary>
        /// Gets a list of available times for a specific location on a specific date.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="date">A date value definition that is of type DateTime.</param>
        /// <param name="prefetchDays">The number of days that availability should be fetched for.</param>
        Task<ZoneAvailableTimesRootObject> GetZoneAvailableTimes(Location location, DateTime date, uint prefetchDays);

        /// <summary>
        /// Gets the legal terms for a zone.
        /// </summary>
        /// <param name="zoneId">The zone id.</param>
        Task<ZoneLegalTermsRootObject> GetZoneLegalTermsAsync(int zoneId);

        /// <summary>
        /// Gets a list of warnings for a specific location.
        /// </summary>
        /// <param name="location">The location.</param>
        Task<ZoneWarningsRootObject> GetZoneWarnings(Location location);

        /// <summary>
        /// Get the "Why Order Canceled?" popup information for the given order id.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        Task<WhyOrderCanceledResponse> GetOrderCancelInfo(int orderId);

        /// <summary>
        /// Get the settings for the mapping API from the server.
        /// </summary>
        /// <param name="id">What lookup value (e.g., "google", "apple") to search for in configuration.</param>
        /// <returns></returns>
        Task<MapAPIConfigResponse> GetMapAPIConfig(string id);

        /// <summary>
        /// Ask the server to request a mapping API for converting a string address to a latitude/longitude.
        /// </summary>
        /// <param name="address">The location to search for.</param>
        /// <param name="boundingBox">The bounding box for the map search.</param>
        /// <returns></returns>
        Task<AddressesRootObject> GetLatLongFromAddress(string address, BoundingBox boundingBox);

        /// <summary>
        /// Ask the server to request Google for converting a latitude/longitude to an address string.
        /// </summary>
        /// <param name="latitude">The latitude of the address to reverse-lookup.</param>
        /// <param name="longitude">The longitude of the address to reverse-lookup.</param>
        /// <returns>An object containing multiple address strings matching the query lat/long result set.</returns>
        Task<AddressesRootObject> GetAddressFromLatLong(double latitude, double longitude);

        /// <summary>
        /// Gets suggestions for autocompleting an address.
        /// </summary>
        /// <param name="input">The user's latest input.</param>
        /// <param name="sessionToken">A unique identifier. Plugin assumes this was randomly generated by the caller. The same token must be sent for this suggestion search and for the corresponding details retrieval request.</param>
        /// <param name="searchCenter">Allows address auto-complete to return address suggestions that are relatively close to the user's location.</param>
        /// <param name="searchRadius">Address suggestions will be restricted to results near this radius.</param>
        /// <param name="restrictToAddress">Whether to only return addresses or optionally allow searches for other location types, e.g. establishements, cities, geographics, etc.</param>
        /// <returns></returns>
        Task<AutoCompleteRootObject> GetAddressSuggestions(string input, Guid sessionToken, Location searchCenter, int searchRadius, bool restrictToAddress);

        /// <summary>
        /// Ask the server to ask the plugin to complete the details of an Address suggestion.
        /// </summary>
        /// <param name="suggestion">The address suggestion to complete</param>
        /// <param name="sessionToken">The same token passed earlier to the corresponding call for Address suggestions.</param>
        /// <returns></returns>
        Task<AddressRootObject> GetAddressSuggestionDetails(AddressSuggestion suggestion, Guid sessionToken);

        /// <summary>
        /// Update the phone number on an order
        /// </summary>
        /// <param name="orderHash">The order hash to update.</param>
        /// <param name="requestBody">The request body containing the phone number to update.</param>
        /// <returns></returns>
        Task<BaseErrorClass> UpdateOrderPhone(string orderHash, UpdateOrderPhoneRequest requestBody);

        /// <summary>
        /// Update the delivery notes on an order
        /// </summary>
        /// <param name="orderHash">The order hash to update.</param>
        /// <param name="requestBody">The request body containing the delivery notes to update.</param>
        /// <returns></returns>
        Task<BaseErrorClass> UpdateOrderDeliveryNotes(string orderHash, UpdateDeliveryInstructionsRequest requestBody);

        /// <summary>
        /// Gets info for contacting the driver.
        /// </summary>
        /// <param name="orderHash">The order to get driver contact info for.</param>
        /// <returns></returns>
        Task<DriverContactResponse> GetDriverContactInfo(string orderHash);

        /// <summary>
        /// Cancel an order.
        /// </summary>
        /// <param name="order">Order to cancel.</param>
        /// <param name="reason">Reason for canceling.</param>
        /// <returns>True if everything succeeded.</returns>
        Task<BaseErrorClass> CancelOrderAsync(Order order, OrderCancellationReason reason);

        /// <summary>
        /// Posts a food/menu item help request
        /// </summary>
        /// <param name="menuItemId">The food menu item id.</param>
        /// <param name="customerComment">The customer entered comment.</param>
        /// <param name="issueType">The type of issue being reported.</param>
        /// <returns></returns>
        Task<BaseErrorClass> SendFoodMenuItemHelpMessageAsync(int menuItemId, string customerComment, string issueType);

        /// <summary>
        /// Gets the LiveChat configuration from the server.
        /// </summary>
        /// <returns></returns>
        Task<string> GetLiveChatConfig();

        /// <summary>
        /// Gets the ForceUpdate configuration from the server.
        /// </summary>
        /// <returns></returns>
        Task<bool> GetForceUpdateConfig();

        /// <summary>
        /// Gets the Kustomer JWT Secret configuration from the server.
        /// </summary>
        /// <returns></returns>
        Task<string> GetKustomerJWTSecret();
    }
}
