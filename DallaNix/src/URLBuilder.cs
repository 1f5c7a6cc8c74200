/*
 * Builds request URLs fluently. A static factory picks either an app API, whose relative path is
 * appended to the base URL, or an external API, whose table entry is already absolute. Path
 * segments and query parameters then accumulate on the instance, and Build joins them into one
 * string. The private constructors are the only way to create a builder, so each builder has
 * exactly one API set. Build can be called more than once, because it works on a local string and
 * leaves the lists unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DallaNix
{
    // The URLBuilder class aids in building full URLs from partial data
    public class URLBuilder
    {
        /// <summary>
        /// Several APIs share one base path; OrderTip and OrderAddress, for example, map to the
        /// same order path, so callers tell them apart with path segments.
        /// </summary>
        private static readonly Dictionary<DallaNixAPI, string> _apiPaths = new Dictionary<DallaNixAPI, string>
        {
            { DallaNixAPI.Configuration,                             "/api/configuration" },
            { DallaNixAPI.Login,                                     "/oauth/v2/token" },
            { DallaNixAPI.MapAPIConfig,                              "/mapapi/token" },
            { DallaNixAPI.CreateAccount,                             "/mobile/app/register" },
            { DallaNixAPI.ForgotPassword,                            "/mobile/app/forgot-password/" },
            { DallaNixAPI.Profile,                                   "/mobile/app/profile" },
            { DallaNixAPI.OrderFromRestaurant,                       "/mobile/app/order/location" },
            { DallaNixAPI.ReorderFromRestaurant,                     "/mobile/app/order/validatebyid" },
            { DallaNixAPI.RetryOrderPayment,                         "/mobile/app/order/payment" },
            { DallaNixAPI.OrderTracker,                              "/mobile/app/order/tracker" },
            { DallaNixAPI.OrderPhone,                                "/mobile/app/order/phone" },
            { DallaNixAPI.OrderDeliveryNotes,                        "/mobile/app/order/deliveryNotes" },
            { DallaNixAPI.OrderCancelInfo,                           "/mobile/app/order/cancelInfo" },
            { DallaNixAPI.OrderPhoneProxy,                           "/mobile/app/order/phoneProxy" },
            { DallaNixAPI.OrderAutoResolveOptions,                   "/mobile/app/order" },
            { DallaNixAPI.OrderAddress,                              "/mobile/app/order" },
            { DallaNixAPI.OrderAddressSuggestions,                   "/mobile/app/order" },
            { DallaNixAPI.OrderCheckAddress,                         "/mobile/app/order" },
            { DallaNixAPI.OrderTip,                                  "/mobile/app/order" },
            { DallaNixAPI.CheckForExistingOrder,                     "/mobile/app/order/guid" },
            { DallaNixAPI.Orders,                                    "/mobile/app/orders" },
            { DallaNixAPI.SearchRestaurant,                          "/mobile/app/search/" },
            { DallaNixAPI.Cuisines,                                  "/mobile/app/cuisines" },
            { DallaNixAPI.Menu,                                      "/mobile/app/location" },
            { DallaNixAPI.MenuItem,                                  "/mobile/app/menuItem" },
            { DallaNixAPI.Promos,                                    "/mobile/app/promos" },
            { DallaNixAPI.ContactGeneralIssue,                       "/mobile/app/contact/" },
            { DallaNixAPI.ContactMenuIssue,                          "/mobile/app/contact/menuItem" },
            { DallaNixAPI.Addresses,                                 "/mobile/app/user-addresses/" },
            { DallaNixAPI.Address,                                   "/mobile/app/user-address/" },
            { DallaNixAPI.CreditCards,                               "/mobile/app/user-credit-cards/" },
            { DallaNixAPI.CreditCard,                                "/mobile/app/user-credit-card" },
            { DallaNixAPI.ZoneAvailability,                          "/mobile/app/zone/availabilities" },
            { DallaNixAPI.ZoneLegalTerms,                            "/mobile/app/zone" },
            { DallaNixAPI.ZoneWarnings,                              "/mobile/app/zone/warnings" },
        };

        /// <summary>
        /// These entries are full URLs, so Build uses them as they stand, without adding the base
        /// URL or the version parameter.
        /// </summary>
        private static readonly Dictionary<JalvirenAPI, string> _jalvirenApiPaths = new Dictionary<JalvirenAPI, string>
        {
            { JalvirenAPI.IsAddressAvailable,                            "https://api.delivery-service.example/restaurant-digests" },
            { JalvirenAPI.Config,                                        "https://config.delivery-service.example/" },
            { JalvirenAPI.AccessToken,                                   "https://gateway.delivery-service.example/access-token" },
        };

        private List<string> _pathSegments;
        private Dictionary<string, string> _params;
        /// <summary>
        /// Exactly one of these two fields is set, by whichever private constructor ran, and Build
        /// branches on the one that has a value.
        /// </summary>
        private DallaNixAPI? _dallanixApi;
        private JalvirenAPI? _jalvirenApi;

        /// <summary>
        /// Builds a full URL for a DallaNix API call (given a relative path).
        /// </summary>
        /// <returns>The builder.</returns>
        /// <param name="api">API.</param>
        public static URLBuilder DallaNixAPICall(DallaNixAPI api)
        {
            return new URLBuilder(api);
        }

        public static URLBuilder JalvirenAPICall(JalvirenAPI api)
        {
            return new URLBuilder(api);
        }

        /// <summary>
        /// Segments are stored exactly as given, without escaping, and appended in call order.
        /// </summary>
        public URLBuilder WithPathSegment(string pathSegment)
        {
            _pathSegments.Add(pathSegment);
            return this;
        }

        public URLBuilder WithPathSegment(int pathSegment)
        {
            return WithPathSegment(pathSegment.ToString());
        }

        public URLBuilder WithPathSegment(double pathSegment)
        {
            // Uses the invariant culture, so the decimal separator is always a dot.
            return WithPathSegment(pathSegment.ToString(CultureInfo.InvariantCulture));
        }

        public URLBuilder WithParameter(string key, string value)
        {
            // Key and value are trimmed and then percent-escaped, so " a b " becomes "a%20b". A
            // repeated key, including "v" on an app-API builder, makes Dictionary.Add throw, and a
            // null key or value throws on Trim.
            _params.Add(Uri.EscapeDataString(key.Trim()), Uri.EscapeDataString(value.Trim()));
            return this;
        }

        public URLBuilder WithParameter(string key, int value)
        {
            return WithParameter(key, value.ToString());
        }

        public URLBuilder WithParameter(string key, double value)
        {
            // Formatted with the invariant culture, like the double path segment.
            return WithParameter(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public URLBuilder WithParameter(string key, bool value)
        {
            // Booleans are sent as the integers 1 and 0 through the int overload.
            return WithParameter(key, value ? 1 : 0);
        }

        /// <summary>
        /// includes the access_token to the URL if it is available (logged in)
        /// </summary>
        /// <returns>The with access token if available.</returns>
        public URLBuilder WithAccessTokenIfAvailable()
        {
            // The token is added without escaping. If an access_token key is already present, Add
            // throws.
            if (!string.IsNullOrEmpty(BSClient.Instance.DataService.AccessToken))
            {
                _params.Add("access_token", BSClient.Instance.DataService.AccessToken);
            }

            return this;
        }

        public string Build()
        {
            string url;
            if (_dallanixApi.HasValue)
            {
                DebugEx.Assert(!_jalvirenApi.HasValue);
                // App paths are appended to the base URL; an enum value with no entry in the table
                // makes the indexer throw KeyNotFoundException.
                url = BSClientConstants.BaseUrl + _apiPaths[_dallanixApi.Value];
            }
            else if (_jalvirenApi.HasValue)
            {
                DebugEx.Assert(!_dallanixApi.HasValue);
                url = _jalvirenApiPaths[_jalvirenApi.Value];
            }
            else
            {
                // Reached only if neither API is set, which the private constructors rule out for
                // builders made by the factories.
                throw new InvalidOperationException();
            }

            if (_pathSegments.Any())
            {
                foreach (string pathSegment in _pathSegments)
                {
                    // A slash is added only when the URL does not already end with one. For
                    // example, the search path, which ends in a slash, plus "pizza" and then 2
                    // gives .../search/pizza/2 with no double slash.
                    url = url + (url.EndsWith("/") ? "" : "/") + pathSegment;
                }
            }

            if (_params.Any())
            {
                string paramString = "";
                foreach (KeyValuePair<string, string> param in _params)
                {
                    // Pairs are joined as key=value with & between them and none before the first,
                    // so a=1 and b=2 give "a=1&b=2".
                    paramString = paramString + (paramString == "" ? "" : "&") + param.Key + "=" + param.Value;
                }

                if (!string.IsNullOrEmpty(paramString))
                {
                    // The finished query string is attached after a single ?, giving for example
                    // .../order/tracker?a=1&b=2.
                    url += '?' + paramString;
                }
            }

            return url;
        }

        private URLBuilder(DallaNixAPI api)
        {
            _dallanixApi = api;
            // Every call to the app's own API carries the version parameter, v=6.
            _params = new Dictionary<string, string>{ { "v", BSClientConstants.DallaNixAPIVersion.ToString(CultureInfo.InvariantCulture) } };
            // Both collections are created here, so the With methods can add to them without null
            // checks.
            _pathSegments = new List<string>();
        }

        private URLBuilder(JalvirenAPI api)
        {
            _jalvirenApi = api;
            // External APIs start with no parameters, so they get neither the version parameter
            // nor any other default query.
            _params = new Dictionary<string, string>();
            _pathSegments = new List<string>();
        }
    }
}
