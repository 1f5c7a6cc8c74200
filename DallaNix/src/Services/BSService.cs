/*
 * Builds every request the app sends and passes it to the INetService held by BSClient. Each
 * method makes a URL with URLBuilder or a format string, serializes any body through Json, and
 * usually returns the reply as parsed. User calls carry the access token through Api's
 * WithAccessTokenIfAvailable, and most GETs also pass it as an argument; menu, zone, config and
 * Google calls pass useToken: false. Google replies go through Google(), which turns a 200 with a
 * non-OK status into a failure. A few calls do more: partner coverage needs a token request before
 * its lookup, CheckForExistingOrder merges the paid flag and tracker, and ValidateOrderWithToken
 * tags its reply with a sequence number.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DallaNix.Services
{
    // The app's one way to its backend: the main API through URLBuilder.DallaNixAPICall (v=6, and the
    // user's access token where there is one), the partner services through URLBuilder.JalvirenAPICall
    // and the Google geocoding/places service through the BSClientConstants URL formats.
    //
    // Where the client code doesn't fix a request, these are the choices (the server stand-in in
    // stubs/Server makes the same ones):
    //   Tokens          POST form /oauth/v2/token: grant_type=password, username, password | grant_type=refresh_token, refresh_token.
    //   Register        POST JSON /mobile/app/register with the User as it serializes (FullName, PrimaryEmail, Phone, Password).
    //   Reset password  POST JSON /mobile/app/forgot-password/ {email}.
    //   Profile update  POST JSON /mobile/app/profile {name, phone}. Every "PUT or POST" call is a POST, because
    //                   NetService's PUT gives back no body.
    //   Search          GET /mobile/app/search/{query?}?lat&lng&address&sort&orderType&price(1,2,3 list)&deliveryFee&rating
    //                   &dietary&deliveryTime&cuisines(id list)&first&max[&date=MM/dd/yyyy&time=HH:mm][&promo]; enums as their numbers.
    //   Restaurant, menu, validity: GET /mobile/app/location/{id}[/{slug}].
    //   Promo           GET /mobile/app/promos/{code}?lat&lng.
    //   Cart            POST JSON /mobile/app/order/location/{id}?validate=1 validates; the same path without validate=1 places the order.
    //   Reorder         GET /mobile/app/order/validatebyid/{orderId}.
    //   Orders          GET /mobile/app/orders?first&max&previous(0/1).
    //   Self-help       GET /mobile/app/order/{id}/autoResolveOptions, POST /mobile/app/order/{id}/checkAddress,
    //                   GET /mobile/app/order/{id}/addressSuggestions, POST /mobile/app/order/{id}/address {userAddressId},
    //                   GET and POST /mobile/app/order/{id}/tip.
    //   Cancel          DELETE /mobile/app/order/{hash}?reason=1..6.
    //   Zones           GET /mobile/app/zone/availabilities?lat&lng; GET /mobile/app/zone/availabilities/{yyyy-MM-dd}?lat&lng&days;
    //                   GET /mobile/app/zone/warnings?lat&lng.
    //   Partner         config GET ?client_id=JalvirenConfigClientId (chatSystem, forceUpdate "true"/"false");
    //                   coverage GET restaurant-digests?lat&lng with the partner's Bearer token, read as a restaurant list (total > 0).
    //   Google          autocomplete adds location=lat,lng&radius=m and types=address when restricted to addresses.
    internal class BSService : IBSService
    {
        /// <summary>
        /// An expression-bodied property, so the service is read from BSClient.Instance on every
        /// call rather than captured once.
        /// </summary>
        static INetService Net => BSClient.Instance.NetService;

        /// <summary>
        /// Read at call time, so a token refreshed between two calls is used by the second.
        /// </summary>
        static string AccessToken => BSClient.Instance.DataService.AccessToken;

        /// <summary>
        /// Newtonsoft defaults: members go out under their declared or JsonProperty names, e.g.
        /// NewCreditCard sends expMonth, expYear, zipCode and braintreeNonce.
        /// </summary>
        static string Json(object body) => JsonConvert.SerializeObject(body);

        /// <summary>
        /// Invariant culture keeps the decimal point, so a latitude of 40.5 is written "40.5", not
        /// "40,5", which would split a comma-joined location pair.
        /// </summary>
        static string Number(double value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Main API URL plus the user's token when one is available; used for calls tied to the
        /// user.
        /// </summary>
        static URLBuilder Api(DallaNixAPI api) => URLBuilder.DallaNixAPICall(api).WithAccessTokenIfAvailable();

        /// <summary>
        /// Main API URL with lat and lng only; it adds no token, and its callers also pass
        /// useToken: false.
        /// </summary>
        static URLBuilder At(DallaNixAPI api, Location location) =>
            URLBuilder.DallaNixAPICall(api).WithParameter("lat", location.Latitude).WithParameter("lng", location.Longitude);

        // Google answers 200 with a status; only "OK" is a success. A failure's status stands in for its description,
        // except ZERO_RESULTS (nothing there), which the callers tell in their own words.
        static T Google<T>(T response) where T : GoogleAPIResponse
        {
            // A failed transport stays failed even if the status says OK; a successful transport
            // with status "ZERO_RESULTS" becomes a failure.
            response.IsSuccess = response.IsSuccess && response.status == "OK";
            if (!response.IsSuccess && string.IsNullOrEmpty(response.error_description) && response.status != "ZERO_RESULTS")
            {
                // e.g. "REQUEST_DENIED" with no description becomes the description shown to the
                // user.
                response.error_description = response.status;
            }
            return response;
        }

        #region Account

        /// <summary>
        /// The password grant goes as a form post to the token endpoint, built without
        /// WithAccessTokenIfAvailable since no token exists yet.
        /// </summary>
        public Task<LoginResponse> LoginAsync(string email, string password)
        {
            return Net.PostFormAsync<LoginResponse>(URLBuilder.DallaNixAPICall(DallaNixAPI.Login).Build(),
                new Dictionary<string, string> { { "grant_type", "password" }, { "username", email }, { "password", password } });
        }

        /// <summary>
        /// Same endpoint as LoginAsync; only the grant fields differ.
        /// </summary>
        public Task<LoginResponse> RefreshTokenAsync(string token)
        {
            return Net.PostFormAsync<LoginResponse>(URLBuilder.DallaNixAPICall(DallaNixAPI.Login).Build(),
                new Dictionary<string, string> { { "grant_type", "refresh_token" }, { "refresh_token", token } });
        }

        /// <summary>
        /// No token is attached: the account doesn't exist yet.
        /// </summary>
        public Task<CreateAccountResponseRootObject> CreateAccountAsync(User newUser)
        {
            return Net.PostServerStringGetObjectAsync<CreateAccountResponseRootObject>(URLBuilder.DallaNixAPICall(DallaNixAPI.CreateAccount).Build(), Json(newUser));
        }

        public Task<ResetPasswordResponseRootobject> ResetPassword(string resetEmail)
        {
            return Net.PostServerStringGetObjectAsync<ResetPasswordResponseRootobject>(URLBuilder.DallaNixAPICall(DallaNixAPI.ForgotPassword).Build(),
                Json(new ResetPasswordRootobject { email = resetEmail }));
        }

        public Task<UserProfileResponse> GetAccountAsync()
        {
            return Net.GetServerObject<UserProfileResponse>(Api(DallaNixAPI.Profile).Build(), AccessToken);
        }

        /// <summary>
        /// Passes no token argument; Api's URL carries it when there is one.
        /// </summary>
        public Task<UserProfileResponse> UpdateAccountAsync(string name, string phone)
        {
            return Net.PostServerStringGetObjectAsync<UserProfileResponse>(Api(DallaNixAPI.Profile).Build(), Json(new UserProfileRequest { Name = name, Phone = phone }));
        }

        #endregion

        #region Catalog

        public Task<RestaurantListRootobject> SearchRestaurants(string address, Location pos, string query, SelectedFilters filters, int firstResult, int maxResults, DateTime? expectedDateTime = null, string promoCode = null, CancellationToken cancellationToken = default)
        {
            var url = Api(DallaNixAPI.SearchRestaurant);
            // The trimmed, escaped query becomes a path segment: " thai food " ends the path with
            // "thai%20food". A blank query leaves the plain search path.
            if (!string.IsNullOrWhiteSpace(query))
            {
                url.WithPathSegment(Uri.EscapeDataString(query.Trim()));
            }
            // Without a position, lat and lng are left out; the address text is still sent when
            // given.
            if (pos != null)
            {
                url.WithParameter("lat", pos.Latitude).WithParameter("lng", pos.Longitude);
            }
            if (!string.IsNullOrEmpty(address))
            {
                url.WithParameter("address", address);
            }
            // A null filter set is replaced by a new SelectedFilters, so every parameter below is
            // still sent.
            filters = filters ?? new SelectedFilters();
            // Enums are cast to int, so the server gets their numbers, not their names.
            url.WithParameter("sort", (int)filters.SortOrder)
                .WithParameter("orderType", (int)filters.OrderType)
                .WithParameter("deliveryFee", (int)filters.DeliveryFee)
                .WithParameter("rating", (int)filters.Rating)
                .WithParameter("dietary", (int)filters.DietaryOptions)
                .WithParameter("deliveryTime", (int)filters.DeliveryTime)
                .WithParameter("first", firstResult)
                .WithParameter("max", maxResults);
            // Flag i of Cheap, Medium, Expensive maps to FilterOptionPricesApi.Cheap + i;
            // Cheap|Expensive gives Cheap+0 and Cheap+2, i.e. "1,3" if Cheap is 1.
            var prices = new[] { FilterOptionPrices.Cheap, FilterOptionPrices.Medium, FilterOptionPrices.Expensive }
                .Select((price, i) => filters.Prices.HasFlag(price) ? ((int)(FilterOptionPricesApi.Cheap + i)).ToString() : null).Where(p => p != null);
            // With no price flag set, the price parameter is left out.
            if (prices.Any())
            {
                url.WithParameter("price", string.Join(",", prices));
            }
            // Null or empty ids leave cuisines out; ids 3 and 7 go as "3,7".
            if (filters.CuisineCategoryIds?.Length > 0)
            {
                url.WithParameter("cuisines", string.Join(",", filters.CuisineCategoryIds));
            }
            // Invariant culture keeps "/" as the date separator, so a 5:30 pm expectation goes out
            // as time=17:30 with a slash-separated date in any locale.
            if (expectedDateTime.HasValue)
            {
                url.WithParameter("date", expectedDateTime.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture))
                    .WithParameter("time", expectedDateTime.Value.ToString("HH:mm", CultureInfo.InvariantCulture));
            }
            if (!string.IsNullOrEmpty(promoCode))
            {
                url.WithParameter("promo", promoCode);
            }
            // The token lets RestaurantSearchProgress.Stop abort a page in flight.
            return Net.GetServerObject<RestaurantListRootobject>(url.Build(), AccessToken, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// The id is escaped as a path segment; no token is sent.
        /// </summary>
        public Task<RestaurantRootObject> GetRestaurant(string id)
        {
            return Net.GetServerObject<RestaurantRootObject>(URLBuilder.DallaNixAPICall(DallaNixAPI.Menu).WithPathSegment(Uri.EscapeDataString(id)).Build(), useToken: false);
        }

        /// <summary>
        /// Shares the menu path with GetMenuItems; the bool comes from the net service's GET.
        /// </summary>
        public Task<bool> IsRestaurantValid(int id, string slug)
        {
            return Net.GetIfSucceedAsync(URLBuilder.DallaNixAPICall(DallaNixAPI.Menu).WithPathSegment(id).WithPathSegment(slug).Build(), useToken: false);
        }

        public Task<MenuRootobject> GetMenuItems(int id, string slug)
        {
            return Net.GetServerObject<MenuRootobject>(URLBuilder.DallaNixAPICall(DallaNixAPI.Menu).WithPathSegment(id).WithPathSegment(slug).Build(), useToken: false);
        }

        public Task<FoodMenuItemResponse> GetFoodMenuItem(int id)
        {
            return Net.GetServerObject<FoodMenuItemResponse>(URLBuilder.DallaNixAPICall(DallaNixAPI.MenuItem).WithPathSegment(id).Build(), useToken: false);
        }

        /// <summary>
        /// The code is escaped into the path; without a location, lat and lng are left out.
        /// </summary>
        public Task<PromoResponse> GetPromo(string code, Location location)
        {
            var url = Api(DallaNixAPI.Promos).WithPathSegment(Uri.EscapeDataString(code));
            if (location != null)
            {
                url.WithParameter("lat", location.Latitude).WithParameter("lng", location.Longitude);
            }
            return Net.GetServerObject<PromoResponse>(url.Build(), AccessToken);
        }

        #endregion

        #region Cart and order placement

        /// <summary>
        /// validate=1 asks for a check, not an order. The message is published once the reply
        /// arrives, whatever its outcome, and ConfigureAwait(false) means it may be published off
        /// the caller's context.
        /// </summary>
        public async Task<AddToCartResponseRootobject> ValidateOrder(int localId, AddToCartRootObject cart, bool isSingleItem = false)
        {
            var response = await Net.PostServerStringGetObjectAsync<AddToCartResponseRootobject>(
                Api(DallaNixAPI.OrderFromRestaurant).WithPathSegment(localId).WithParameter("validate", 1).Build(), Json(cart)).ConfigureAwait(false);
            if (isSingleItem)
            {
                SingleItemValidatedMessage.Publish();
            }
            return response;
        }

        /// <summary>
        /// The number passes through untouched, so a caller can drop a validation that finishes
        /// after a newer one was started.
        /// </summary>
        public async Task<SequencedResult<ValidateOrderResponseRootObject>> ValidateOrderWithToken(int locationId, CreateOrderRootObject order, int validationSequenceNumber)
        {
            var response = await Net.PostServerStringGetObjectAsync<ValidateOrderResponseRootObject>(
                Api(DallaNixAPI.OrderFromRestaurant).WithPathSegment(locationId).WithParameter("validate", 1).Build(), Json(order)).ConfigureAwait(false);
            return new SequencedResult<ValidateOrderResponseRootObject>(validationSequenceNumber, response);
        }

        /// <summary>
        /// Same path as the validations but without validate=1.
        /// </summary>
        public Task<CreateOrderResponseRootObject> CreateOrder(int locationId, CreateOrderRootObject order)
        {
            return Net.PostServerStringGetObjectAsync<CreateOrderResponseRootObject>(Api(DallaNixAPI.OrderFromRestaurant).WithPathSegment(locationId).Build(), Json(order));
        }

        /// <summary>
        /// Returns at once; the payment's reply is discarded, so the caller never learns the
        /// outcome.
        /// </summary>
        public void TryPayOrder(string hash, NewCreditCard card)
        {
            SafeTask.Run(() => Net.PostServerStringGetIfSucceedAsync(Api(DallaNixAPI.RetryOrderPayment).WithPathSegment(hash).Build(), Json(card)).Wait());
        }

        /// <summary>
        /// Returns null when the call fails or no order came back.
        /// </summary>
        public async Task<Order> CheckForExistingOrder(string cartGuid)
        {
            var response = await Net.GetServerObject<GetRecentOrderGuidsResponse>(Api(DallaNixAPI.CheckForExistingOrder).WithPathSegment(cartGuid).Build(), AccessToken).ConfigureAwait(false);
            if (!response.IsSuccess || response.order == null)
            {
                return null;
            }
            // Paid state and tracker come at the top level of the reply; the top-level tracker is
            // used only when the order has none.
            response.order.IsPaid = response.isPaid;
            response.order.Tracker = response.order.Tracker ?? response.tracker;
            return response.order;
        }

        #endregion

        #region Orders

        /// <summary>
        /// first and max page the list as in search; previous picks which list the server pages.
        /// </summary>
        public Task<OrdersResponse> GetOrdersAsync(int nextRecord, int pageSize, bool isPrevious)
        {
            return Net.GetServerObject<OrdersResponse>(Api(DallaNixAPI.Orders).WithParameter("first", nextRecord).WithParameter("max", pageSize).WithParameter("previous", isPrevious).Build(), AccessToken);
        }

        /// <summary>
        /// Runs in the background and reports only through OrderDataLoadedMessage: the order with
        /// no error on success, otherwise the server's description or Resources.UnknownErrorMessage
        /// when it gave none.
        /// </summary>
        public void GetOrder(string orderHash)
        {
            SafeTask.Run(() =>
            {
                var root = GetOrderAsync(orderHash).GetAwaiter().GetResult();
                OrderDataLoadedMessage.Publish(root, root.IsSuccess ? null : root.error_description ?? Resources.UnknownErrorMessage);
            });
        }

        public Task<OrderDataRootObject> GetOrderAsync(string orderHash)
        {
            return Net.GetServerObject<OrderDataRootObject>(Api(DallaNixAPI.OrderTracker).WithPathSegment(orderHash).Build(), AccessToken);
        }

        public Task<ValidateReorderResponse> ValidateReorderById(int orderId)
        {
            return Net.GetServerObject<ValidateReorderResponse>(Api(DallaNixAPI.ReorderFromRestaurant).WithPathSegment(orderId).Build(), AccessToken);
        }

        public Task<BaseErrorClass> UpdateOrderPhone(string orderHash, UpdateOrderPhoneRequest requestBody)
        {
            return Net.PostServerStringGetObjectAsync<BaseErrorClass>(Api(DallaNixAPI.OrderPhone).WithPathSegment(orderHash).Build(), Json(requestBody));
        }

        public Task<BaseErrorClass> UpdateOrderDeliveryNotes(string orderHash, UpdateDeliveryInstructionsRequest requestBody)
        {
            return Net.PostServerStringGetObjectAsync<BaseErrorClass>(Api(DallaNixAPI.OrderDeliveryNotes).WithPathSegment(orderHash).Build(), Json(requestBody));
        }

        public Task<DriverContactResponse> GetDriverContactInfo(string orderHash)
        {
            return Net.GetServerObject<DriverContactResponse>(Api(DallaNixAPI.OrderPhoneProxy).WithPathSegment(orderHash).Build(), AccessToken);
        }

        public Task<BaseErrorClass> CancelOrderAsync(Order order, OrderCancellationReason reason)
        {
            return Net.DeleteServerAsync<BaseErrorClass>(Api(DallaNixAPI.OrderAutoResolveOptions).WithPathSegment(order.Hash).WithParameter("reason", (int)reason).Build());
        }

        /// <summary>
        /// Keyed by the order's numeric id, unlike the hash-keyed order calls above.
        /// </summary>
        public Task<WhyOrderCanceledResponse> GetOrderCancelInfo(int orderId)
        {
            return Net.GetServerObject<WhyOrderCanceledResponse>(Api(DallaNixAPI.OrderCancelInfo).WithPathSegment(orderId).Build(), AccessToken);
        }

        public Task<OrderAutoResolveOptionsResponse> GetOrderAutoResolveOptions(int orderId)
        {
            // Path is {id}/autoResolveOptions; the checkAddress, addressSuggestions, address and
            // tip calls below extend the order path in the same way.
            return Net.GetServerObject<OrderAutoResolveOptionsResponse>(Api(DallaNixAPI.OrderAutoResolveOptions).WithPathSegment(orderId).WithPathSegment("autoResolveOptions").Build(), AccessToken);
        }

        public Task<ChangeAddressResponse> CheckOrderAddress(int orderId, DeliveryAddress address)
        {
            // The DeliveryAddress is only checked here; ChangeOrderAddress applies a saved one.
            return Net.PostServerStringGetObjectAsync<ChangeAddressResponse>(Api(DallaNixAPI.OrderCheckAddress).WithPathSegment(orderId).WithPathSegment("checkAddress").Build(), Json(address));
        }

        public Task<UserAddressesResponse> GetOrderAddressSuggestions(int orderId)
        {
            return Net.GetServerObject<UserAddressesResponse>(Api(DallaNixAPI.OrderAddressSuggestions).WithPathSegment(orderId).WithPathSegment("addressSuggestions").Build(), AccessToken);
        }

        public Task<ChangeAddressResponse> ChangeOrderAddress(int orderId, int userAddressId)
        {
            // An anonymous object serializes as {"userAddressId": n}.
            return Net.PostServerStringGetObjectAsync<ChangeAddressResponse>(Api(DallaNixAPI.OrderAddress).WithPathSegment(orderId).WithPathSegment("address").Build(), Json(new { userAddressId }));
        }

        public Task<ChangeTipResponse> GetOrderTip(int orderId)
        {
            // GET reads the current tip; ChangeOrderTip POSTs to the same path.
            return Net.GetServerObject<ChangeTipResponse>(Api(DallaNixAPI.OrderTip).WithPathSegment(orderId).WithPathSegment("tip").Build(), AccessToken);
        }

        public Task<ChangeTipResponse> ChangeOrderTip(int orderId, bool isCashTip, double tipAmount)
        {
            return Net.PostServerStringGetObjectAsync<ChangeTipResponse>(Api(DallaNixAPI.OrderTip).WithPathSegment(orderId).WithPathSegment("tip").Build(),
                Json(new ChangeTipRequest { isCashTip = isCashTip, tipAmount = tipAmount }));
        }

        #endregion

        #region Addresses and cards

        /// <summary>
        /// The list and single-address calls use separate paths: Addresses to list, Address to
        /// create, and Address/{id} to update or delete.
        /// </summary>
        public Task<UserAddressesResponse> GetUserAddressesAsync()
        {
            return Net.GetServerObject<UserAddressesResponse>(Api(DallaNixAPI.Addresses).Build(), AccessToken);
        }

        public Task<CreateUserAddressResponse> CreateUserAddressAsync(DeliveryInfo deliveryInfo)
        {
            return Net.PostServerStringGetObjectAsync<CreateUserAddressResponse>(Api(DallaNixAPI.Address).Build(), Json(deliveryInfo));
        }

        public Task<BaseErrorClass> UpdateDeliveryInfoAsync(int deliveryInfoId, DeliveryInfoUpdateObject deliveryInfo)
        {
            return Net.PostServerStringGetObjectAsync<BaseErrorClass>(Api(DallaNixAPI.Address).WithPathSegment(deliveryInfoId).Build(), Json(deliveryInfo));
        }

        public Task<bool> DeleteDeliveryInfo(int deliveryInfoId)
        {
            // Deleting returns only whether the call succeeded, no body.
            return Net.DeleteServerAsync(Api(DallaNixAPI.Address).WithPathSegment(deliveryInfoId).Build());
        }

        public Task<UserCreditCardsResponse> GetUserCreditCardsAsync()
        {
            // Cards follow the same list and single-item path split as addresses.
            return Net.GetServerObject<UserCreditCardsResponse>(Api(DallaNixAPI.CreditCards).Build(), AccessToken);
        }

        public Task<AddCreditCardResponse> AddCreditCardAsync(NewCreditCard card)
        {
            // The body carries the card's nonce, expiry and zip only.
            return Net.PostServerStringGetObjectAsync<AddCreditCardResponse>(Api(DallaNixAPI.CreditCard).Build(), Json(card));
        }

        public Task<bool> DeleteCreditCard(int creditCardId)
        {
            return Net.DeleteServerAsync(Api(DallaNixAPI.CreditCard).WithPathSegment(creditCardId).Build());
        }

        #endregion

        #region Zones and partner

        /// <summary>
        /// The location is dereferenced for lat and lng, so a null location throws before any
        /// request is made.
        /// </summary>
        public Task<ZoneAvailableDatesRootObject> GetZoneAvailableDates(Location location)
        {
            return Net.GetServerObject<ZoneAvailableDatesRootObject>(At(DallaNixAPI.ZoneAvailability, location).Build(), useToken: false);
        }

        public Task<ZoneAvailableTimesRootObject> GetZoneAvailableTimes(Location location, DateTime date, uint prefetchDays)
        {
            // The start date goes in the path as yyyy-MM-dd in invariant culture; days asks for
            // that many days of slots after it.
            return Net.GetServerObject<ZoneAvailableTimesRootObject>(URLBuilder.DallaNixAPICall(DallaNixAPI.ZoneAvailability)
                .WithPathSegment(date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))
                .WithParameter("lat", location.Latitude).WithParameter("lng", location.Longitude).WithParameter("days", (int)prefetchDays).Build(), useToken: false);
        }

        public Task<ZoneLegalTermsRootObject> GetZoneLegalTermsAsync(int zoneId)
        {
            return Net.GetServerObject<ZoneLegalTermsRootObject>(URLBuilder.DallaNixAPICall(DallaNixAPI.ZoneLegalTerms).WithPathSegment(zoneId).Build(), useToken: false);
        }

        public Task<ZoneWarningsRootObject> GetZoneWarnings(Location location)
        {
            return Net.GetServerObject<ZoneWarningsRootObject>(At(DallaNixAPI.ZoneWarnings, location).Build(), useToken: false);
        }

        /// <summary>
        /// Two steps: a client-credential token request, then a coverage lookup sent with that
        /// token. A failed or tokenless first reply gives false without the second call; otherwise
        /// true only when the lookup succeeds and reports at least one result.
        /// </summary>
        public async Task<bool> GetJalvirenServiceCoverageForAddress(DeliveryInfo deliveryInfo)
        {
            var request = new JalvirenAccessTokenRequest();
            var token = await Net.PostFormAsync<JalvirenAccessTokenResponse>(URLBuilder.JalvirenAPICall(JalvirenAPI.AccessToken).Build(), new Dictionary<string, string>
            {
                { "grant_type", request.grant_type }, { "client_id", request.client_id }, { "client_secret", request.client_secret }
            }).ConfigureAwait(false);
            if (!token.IsSuccess || token.token?.access_token == null)
            {
                return false;
            }
            // deliveryInfo.Address must be non-null, or this line throws.
            var digests = await Net.GetServerObject<RestaurantListRootobject>(URLBuilder.JalvirenAPICall(JalvirenAPI.IsAddressAvailable)
                .WithParameter("lat", deliveryInfo.Address.Latitude).WithParameter("lng", deliveryInfo.Address.Longitude).Build(), token.token.access_token).ConfigureAwait(false);
            return digests.IsSuccess && digests.TotalResultCount > 0;
        }

        /// <summary>
        /// Not cached: GetLiveChatConfig and GetForceUpdateConfig each make their own request.
        /// </summary>
        async Task<JalvirenConfigResponse> GetConfig()
        {
            return await Net.GetServerObject<JalvirenConfigResponse>(URLBuilder.JalvirenAPICall(JalvirenAPI.Config).WithParameter("client_id", BSClientConstants.JalvirenConfigClientId).Build(), useToken: false).ConfigureAwait(false);
        }

        public async Task<string> GetLiveChatConfig()
        {
            var config = await GetConfig().ConfigureAwait(false);
            // A failed config call gives null, not an error.
            return config.IsSuccess ? config.chatSystem : null;
        }

        public async Task<bool> GetForceUpdateConfig()
        {
            var config = await GetConfig().ConfigureAwait(false);
            // forceUpdate arrives as text; only a parsable "true" (bool.TryParse ignores case)
            // gives true, while a missing or other value gives false.
            return config.IsSuccess && bool.TryParse(config.forceUpdate, out bool forceUpdate) && forceUpdate;
        }

        public Task<string> GetKustomerJWTSecret()
        {
            // No configuration member carries it; nothing calls this.
            return Task.FromResult<string>(null);
        }

        public Task<BaseErrorClass> SendFoodMenuItemHelpMessageAsync(int menuItemId, string customerComment, string issueType)
        {
            // The device's OS name is sent with the report.
            return Net.PostServerStringGetObjectAsync<BaseErrorClass>(Api(DallaNixAPI.ContactMenuIssue).Build(), Json(new MenuItemHelpRequest
            {
                Id = menuItemId, CustomerComment = customerComment, IssueType = issueType, DevicePlatform = BSClient.Instance.DeviceService.OSName
            }));
        }

        #endregion

        #region Maps

        public Task<MapAPIConfigResponse> GetMapAPIConfig(string id)
        {
            return Net.GetServerObject<MapAPIConfigResponse>(Api(DallaNixAPI.MapAPIConfig).WithParameter("id", id).Build(), AccessToken);
        }

        public async Task<AddressesRootObject> GetLatLongFromAddress(string address, BoundingBox boundingBox = null)
        {
            // The geocoding URL has no place for a bounding box (BoundingBox holds no members).
            var url = string.Format(BSClientConstants.GoogleGetLatLongUrl, Uri.EscapeDataString(address ?? string.Empty), BSClient.Instance.DeviceService.GoogleApiKey);
            // A null address becomes an empty string before escaping, so the request is still
            // made.
            return Google(await Net.GetServerObject<AddressesRootObject>(url, useToken: false).ConfigureAwait(false));
        }

        public async Task<AddressesRootObject> GetAddressFromLatLong(double latitude, double longitude)
        {
            // Invariant formatting keeps the coordinates readable by the service in any locale.
            var url = string.Format(BSClientConstants.GoogleGetAddressUrl, Number(latitude), Number(longitude), BSClient.Instance.DeviceService.GoogleApiKey);
            return Google(await Net.GetServerObject<AddressesRootObject>(url, useToken: false).ConfigureAwait(false));
        }

        public async Task<AutoCompleteRootObject> GetAddressSuggestions(string input, Guid sessionToken, Location searchCenter, int searchRadius, bool restrictToAddress)
        {
            // The same session token is passed to autocomplete and to GetAddressSuggestionDetails,
            // so a lookup and its details share one session.
            var url = string.Format(BSClientConstants.GoogleAutocompleteUrl, Uri.EscapeDataString(input ?? string.Empty), sessionToken, BSClient.Instance.DeviceService.GoogleApiKey);
            if (searchCenter != null)
            {
                // Without a center, the results are not biased to an area; searchRadius is in
                // meters.
                url += $"&location={Number(searchCenter.Latitude)},{Number(searchCenter.Longitude)}&radius={searchRadius}";
            }
            if (restrictToAddress)
            {
                url += "&types=address";
            }
            return Google(await Net.GetServerObject<AutoCompleteRootObject>(url, useToken: false).ConfigureAwait(false));
        }

        public async Task<AddressRootObject> GetAddressSuggestionDetails(AddressSuggestion suggestion, Guid sessionToken)
        {
            // The place id is escaped into the URL; a null suggestion throws here.
            var url = string.Format(BSClientConstants.GoogleGetDetailsUrl, Uri.EscapeDataString(suggestion.place_id), sessionToken, BSClient.Instance.DeviceService.GoogleApiKey);
            return Google(await Net.GetServerObject<AddressRootObject>(url, useToken: false).ConfigureAwait(false));
        }

        #endregion
    }
}
