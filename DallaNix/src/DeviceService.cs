/*
 * Base for device-level telemetry and session tracking; platform subclasses supply keys, UI hooks
 * and the Internal reporting methods. Most public Report and Perf methods build a string
 * dictionary or a Product and send it through BSClient.Instance.Logger; where a matching abstract
 * Internal hook exists, they call it afterwards. OnAppStart, OnAppPause, OnAppResume and
 * OnAppShutdown feed SetSessionApplicationStep, which uses _appPauseStartTime and _sessionId to
 * start a new session on first launch or after a long stay in the background. Error text goes to
 * ObvirenLog and is split into chunks when it is too long.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DallaNix.Model.Json;
using mParticle.Xamarin;

namespace DallaNix
{
    public abstract class DeviceService : IDeviceService
    {
        public const string AppId = "dallanix";
        /// <summary>
        /// Last identifier sent to the logger; IdentifyCore compares against it to skip repeated
        /// identification within the process.
        /// </summary>
        private string _currentTelemetryIdentifier;
        /// <summary>
        /// Assigned only by SetSessionApplicationStep when a new session begins; null until the
        /// first OnAppStart.
        /// </summary>
        private string _sessionId;
        /// <summary>
        /// MinValue means the app has never paused. It makes the first start always open a new
        /// session, because UtcNow minus MinValue is far beyond 20 minutes, and it stops
        /// OnAppResume from logging a resume that had no pause.
        /// </summary>
        private DateTime _appPauseStartTime = DateTime.MinValue;

        public abstract string Version { get; }

        public abstract string ClientAuthorization { get; }

        public abstract string ClientId { get; }

        public abstract string ClientSecret { get; }

        public abstract string GoogleApiKey { get; }

        public abstract string OSName { get; }

        public abstract bool IsPhone { get; }

        public string SessionId => _sessionId;

        public double ScreenScale => _screenScale;

        /// <summary>
        /// Display density, set in OnAppStart; 0 before that call.
        /// </summary>
        private double _screenScale;
        /// <summary>
        /// Log level passed to ObvirenLog for every message from LogErrorMessage.
        /// </summary>
        private const ulong c_obvirenLogLevelError = 4;
        /// <summary>
        /// Upper bound on each full "subject: message" entry that is sent to ObvirenLog.
        /// </summary>
        private const int c_maxLogLength = 800;

        /// <summary>
        /// Filled lazily by EnsureBraintreeKey and kept for the rest of the instance's life unless
        /// a subclass resets it.
        /// </summary>
        protected string _braintreeKey;

        public abstract void OnEnterScreen(ScreenName screenName);
        public abstract void OnLeaveScreen(ScreenName screenName);

        public abstract void Identify(string userIdentifier);

        protected string IdentifyCore(string userIdentifier)
        {
            // A null or empty identifier falls back to the data service's anonymous id, so
            // logged-out users are still identified.
            var identifierToUse = string.IsNullOrEmpty(userIdentifier) ? BSClient.Instance.DataService.AnonymousId : userIdentifier;

            // Returns early when the identifier matches the last one sent, so repeated calls cause
            // no duplicate logger Identify.
            if(_currentTelemetryIdentifier == identifierToUse)
            {
                DebugTrace.TaggedTrace("[DDS]", "User " + userIdentifier + " already identified on this session");
                return _currentTelemetryIdentifier;
            }

            _currentTelemetryIdentifier = identifierToUse;

            BSClient.Instance.Logger.Identify(_currentTelemetryIdentifier, BSClient.Instance.DataService.Email);

            return _currentTelemetryIdentifier;
        }

        public void PerfNetIo(string uri, int correlationId, int responseCode)
        {
            // TickCount is milliseconds since system start as an int; it can wrap to negative
            // values on long uptimes, and it is formatted with the current culture.
            var monoTimeInMs = System.Environment.TickCount;
            BSClient.Instance.Logger.TrackPerformance("net_io", new Dictionary<string, string>
            {
                { "MonoTimeInMs", monoTimeInMs.ToString() },
                { "Uri", uri },
                { "CorrelationId", correlationId.ToString() },
                { "ResponseCode", responseCode.ToString() },
            });
        }

        public void PerfUserIx(string element, string custom = "")
        {
           var monoTimeInMs =  System.Environment.TickCount;
           BSClient.Instance.Logger.TrackPerformance("user_ix", new Dictionary<string, string>
           {
               { "MonoTimeInMs", monoTimeInMs.ToString() },
               { "Element", element },
               { "Custom", custom },
           });
        }

        public void PerfViewLoad(string view)
        {
            var monoTimeInMs =  System.Environment.TickCount;
            BSClient.Instance.Logger.TrackPerformance("view_load", new Dictionary<string, string>
            {
                { "MonoTimeInMs", monoTimeInMs.ToString() },
                { "View", view }
            });
        }

        public void PerfSearchStats(SearchStats stats, int resultCount, int correlationId)
        {
            var monoTimeInMs =  System.Environment.TickCount;
            // The stats times are in seconds; each is scaled to milliseconds and rounded with
            // Math.Round's default to-even rule. For example, 1.2345 s becomes 1234.5, which
            // rounds to 1234.
            BSClient.Instance.Logger.TrackPerformance("search_stats", new Dictionary<string, string>
            {
                { "MonoTimeInMs", monoTimeInMs.ToString() },
                { "CorrelationId", correlationId.ToString() },
                { "ResultCount", resultCount.ToString() },
                { "RouteBeginInMs", ((int)Math.Round(stats.routeBeginTime * 1000)).ToString(CultureInfo.InvariantCulture) },
                { "SearchBeginInMs", ((int)Math.Round(stats.searchBeginTime * 1000)).ToString(CultureInfo.InvariantCulture) },
                { "SearchEndInMs", ((int)Math.Round(stats.searchEndTime * 1000)).ToString(CultureInfo.InvariantCulture) },
                { "RouteEndInMs", ((int)Math.Round(stats.routeEndTime * 1000)).ToString(CultureInfo.InvariantCulture) }
            });
        }

        public void PerfCustomEvent(string eventName, int monoTimeInMs = 0)
        {
            // Zero means "not supplied" and is replaced by the current TickCount, so a caller
            // cannot log a literal 0 timestamp.
            if(monoTimeInMs == 0)
            {
                monoTimeInMs =  System.Environment.TickCount;
            }
            BSClient.Instance.Logger.TrackPerformance("custom_evt", new Dictionary<string, string>
            {
                { "MonoTimeInMs", monoTimeInMs.ToString() },
                { "CustomName", eventName }
            });
        }

        public void ReportLogin()
        {
            // The email is lower-cased with the current culture before it is sent with the numeric
            // user id; the platform hook runs afterwards.
            BSClient.Instance.Logger.Login(BSClient.Instance.DataService.Id.ToString(), BSClient.Instance.DataService.Email.ToLower());
            ReportLoginInternal();
        }

        public void ReportLogout()
        {
            BSClient.Instance.Logger.Logout();
            ReportLogoutInternal();
        }

        public void ReportSearch(string address, string query, SelectedFilters filters)
        {
            // Sort order is logged as the enum's integer value; the cuisine ids entry is null when
            // no ids are set.
            Dictionary<string, string> searchEvent = new Dictionary<string, string>
            {
                { "searchAddress", address },
                { "query", query },
                { "sortType", ((int) filters.SortOrder).ToString() },
                { "orderType", filters.OrderType.ToString() },
                { "cuisineCategoryIds", filters.CuisineCategoryIds?.ToString() }
            };

            BSClient.Instance.Logger.TrackEvent("search", searchEvent, EventType.Search);

            ReportSearchInternal(address, query);
        }

        public void ReportUserProfile()
        {
            var nameString = BSClient.Instance.DataService.UserName;
            // The first name is the text before the first space, and the last name is the full
            // name with "first " removed. For example, "Ana Maria Lopez" gives "Ana" and "Maria
            // Lopez".
            var firstName = nameString.Split(' ')[0] == null ? "" : nameString.Split(' ')[0] ;
            var lastName = nameString.Replace(firstName + " ", "");

            Dictionary<string, string> profileEvent = new Dictionary<string, string>
            {
                { "first_name", firstName },
                { "last_name", lastName },
                { "customer_id", BSClient.Instance.DataService.Id.ToString() },
                { "email", BSClient.Instance.DataService.Email },
                { "phone", BSClient.Instance.DataService.Phone }
            };

            BSClient.Instance.Logger.TrackEvent("kustomer_bsq_cust_profile", profileEvent, EventType.Other);
        }

        public void ReportViewItem(FoodMenuItem item, bool? cartEmpty = null)
        {
            // The impression carries name, id, total price and quantity; the platform hook then
            // gets the item and the optional cart-empty flag.
            Product viewProduct = new Product(item.name, item.id.ToString(), item.GetTotalPrice(), item.Quantity);
            BSClient.Instance.Logger.TrackImpressionEvent("foodItem", viewProduct);
            ReportViewItemInternal(item, cartEmpty);
        }

        public void ReportViewMenu(RestaurantInfo restaurant)
        {
            // The id and name are combined into one value, for example "42 : Noodle Bar".
            Dictionary<string, string> viewMenuEvent = new Dictionary<string, string>()
            {
                { "restaurantId", string.Format("{0} : {1}", restaurant.id, restaurant.name) }
            };

            BSClient.Instance.Logger.TrackEvent("menu", viewMenuEvent);
        }

        public void ReportAddToCart(FoodMenuItem item, string restaurant)
        {
            SendAddToCartEventAndReport(item, restaurant);
        }

        /// <summary>
        /// This overload first sends the restaurant's chain, cover image and link as a separate
        /// custom-attributes event, then follows the same add-to-cart path as the string overload.
        /// </summary>
        public void ReportAddToCart(FoodMenuItem item, RestaurantInfo restaurant)
        {
            Dictionary<string, string> restaurantInfo = new Dictionary<string, string>();
            restaurantInfo.Add("restaurant_chain", restaurant.RestaurantChain);
            restaurantInfo.Add("cover_image", restaurant.CoverImage);
            restaurantInfo.Add("restaurant_deep_link", restaurant.RestaurantDeepLink);
            BSClient.Instance.Logger.TrackEvent("add_to_cart_custom_attributes", restaurantInfo, EventType.Other);

            SendAddToCartEventAndReport(item, restaurant.name);
        }

        /// <summary>
        /// Shared by both add-to-cart overloads: one commerce event with a single product, then the
        /// platform hook with the restaurant name.
        /// </summary>
        private void SendAddToCartEventAndReport(FoodMenuItem item, string restaurantName) {
            Product addToCartProduct = new Product(item.name, item.id.ToString(), item.GetTotalPrice(), item.Quantity);
            BSClient.Instance.Logger.TrackCommerceEvent(ProductAction.AddToCart,
                new[] { addToCartProduct },
                null);

            ReportAddToCartInternal(item, restaurantName);
        }

        public void ReportRemoveFromCart(FoodMenuItem item)
        {
            Product removeFromCartProduct = new Product(item.name, item.id.ToString(), item.GetTotalPrice(), item.Quantity);
            BSClient.Instance.Logger.TrackCommerceEvent(ProductAction.RemoveFromCart,
                new[] { removeFromCartProduct },
                null);
        }

        public void ReportViewCart(string restaurant, List<FoodMenuItem> items, bool paymentAvailable, string dateTime)
        {
            // The logged event takes the restaurant name from the cart service; the restaurant
            // parameter only reaches the platform hook.
            BSClient.Instance.Logger.TrackEvent("cart", new Dictionary<string, string> {
                { "restaurantName", BSClient.Instance.CartService.RestaurantName }
            });

            ReportViewCartInternal(restaurant, items, paymentAvailable, dateTime);
        }

        public void ReportPurchase(Order order, string eventName)
        {
            // The event name selects the occurrence: "First Order Completed" gives First (and a
            // first-order marketing call), "Return Order Completed" gives Second, and anything
            // else, including null, gives Subsequent.
            var occurrence = OrderPlacedOccurrence.Subsequent; // assume that it is not the first or the 2nd order if eventName is null
            if (eventName == "First Order Completed")
            {
                occurrence = OrderPlacedOccurrence.First;
                MarketingLogger.FirstOrderSucceeded(order);
            }
            else if (eventName == "Return Order Completed")
            {
                occurrence = OrderPlacedOccurrence.Second;
            }

            SessionStepLogger.Log(SessionStep.OrderPlaced, order.Id.ToString());
            OrderPlacedLogger.Log(order, occurrence);
            PreferredPlacementLogger.OrderPlaced(order.Restaurant.Id, order.Id);

            MarketingLogger.PlaceOrderSucceeded(order);

            var couponCode = (string)null;
            var couponAmount = "0.00";
            var couponType = (string)null;

            // Only gift_card payments with a positive amount count as coupons. If several qualify,
            // the last one wins; if none do, the code and type stay null and the amount stays
            // "0.00".
            foreach (var itemPayment in order.payments)
            {

                if (itemPayment.type == "gift_card" && itemPayment.amount > 0)
                {
                    // The coupon code is the text after the first double quote. For example, a
                    // name of Promo "SAVE5" applied splits into three parts, and the second part,
                    // SAVE5, is taken.
                    var paymentOffNameArray = itemPayment.name.Split('\"');
                    if (paymentOffNameArray.Length > 1)
                    {
                        var coupon = paymentOffNameArray[1];
                        couponCode = coupon;
                        couponAmount = itemPayment.amount.ToString();
                        couponType = itemPayment.type;
                    }
                }
            }

            ReportPurchaseInternal(order.Restaurant.Name, order.GroupedItems, order.Total, order.Id.ToString(), order.OrderTypeData.Name, couponCode, occurrence);

            ReportPurchaseProfile(order, couponCode, couponAmount, couponType);
        }

        /// <summary>
        /// Flattens the order into one profile event: payment types joined with commas, plus a
        /// string for each grouped item.
        /// </summary>
        private void ReportPurchaseProfile(Order order, string couponCode, string couponAmount, string couponType)
        {
            var paymentTypeList = new List<string>();
            for (int i = 0; i < order.payments.Length; i++)
            {
                paymentTypeList.Add(order.payments[i].type);
            };

            var productsList = new List<string>();
            for (int i = 0; i < order.GroupedItems.Length; i++)
            {
                var productsInfo = new Dictionary<string, string>()
                {
                    { "product_id", order.GroupedItems[i].id.ToString()},
                    { "name", order.GroupedItems[i].name},
                    { "price", order.GroupedItems[i].price.ToString()},
                    { "quantity", order.GroupedItems[i].qty.ToString()},
                    { "category", order.GroupedItems[i].type.ToString() }
                };
                // Joining an array of key/value pairs uses KeyValuePair's ToString, so each
                // product becomes text like "[product_id, 12], [name, Soup], [price, 4.5], ...".
                productsList.Add(String.Join(", ", productsInfo.ToArray()));
            };

            // Null coupon values become empty strings so the event dictionary never carries null
            // for them.
            var purchseProfileEvent = new Dictionary<string, string>
            {
                { "affiliation:", order.Restaurant.Name},
                { "coupon_code", couponCode ?? "" },
                { "coupon_type", couponType ?? "" },
                { "coupon_amount", couponAmount ?? ""},
                { "cuisine_type", order.Restaurant.Cuisines},
                { "email", BSClient.Instance.DataService.Email},
                { "group_order", order.isGroupOrder.ToString()},
                { "order_event_type", order.OrderTypeData.Name},
                { "order_id", order.Id.ToString() },
                { "original_delivery_fee", order.DeliveryCharge.ToString() },
                { "payment_type", String.Join(", ", paymentTypeList.ToArray()) },
                { "products", String.Join(", ", productsList.ToArray()) }
            };

            BSClient.Instance.Logger.TrackEvent("kustomer_bsq_order", purchseProfileEvent, EventType.Other);
        }

        protected abstract string MParticleKey { get; }
        protected abstract string MParticleSecret { get; }
        protected abstract void ReportLoginInternal();
        protected abstract void ReportLogoutInternal();
        protected abstract void ReportSearchInternal(string address, string query);
        protected abstract void ReportViewItemInternal(FoodMenuItem item, bool? cartEmpty = null);
        protected abstract void ReportAddToCartInternal(FoodMenuItem item, string restaurant);
        protected abstract void ReportViewCartInternal(string restaurant, List<FoodMenuItem> items, bool paymentAvailable, string dateTime);
        protected abstract void ReportPurchaseInternal(string restaurant, Groupeditem[] items, double amount, string orderId, string type, string coupon, OrderPlacedOccurrence occurrence);
        protected abstract void ReportUnlimitedOfferedInternal(System.Collections.Generic.Dictionary<string, string> info);
        protected abstract void ReportUnlimitedOfferAcceptedInternal(bool isTrial);
        public abstract void ReportInitiatePurchase(string restaurant, List<FoodMenuItem> items);
        public abstract void ReportSignUp();
        public abstract void ToggleBugReporting();
        public abstract void ObvirenLog(string logMessage, ulong logLevel);
        public abstract void ToggleBrazeEnvironment();
        public abstract bool TrySetBrazeSubscriptionStatus(bool isSubscribed);

        public virtual void ReportUnlimitedOffered(UnlimitedInfo unlimitedInfo)
        {
            // A null info object logs -1 for every field. The rate uses three decimals with
            // invariant grouping, so 0.5 becomes "0.500" and -1 becomes "-1.000".
            var info = new System.Collections.Generic.Dictionary<string, string>
            {
                { "af_evaluation_period", (unlimitedInfo?.EvaluationPeriod ?? -1).ToString() },
                { "af_max_range", (unlimitedInfo?.MaxRange ?? -1).ToString() },
                { "af_rate", (unlimitedInfo?.Rate ?? -1d).ToString("N3", CultureInfo.InvariantCulture) },
            };

            BSClient.Instance.Logger.TrackBehavior("af_unlimited_offered", info);
            ReportUnlimitedOfferedInternal(info);
        }

        public void ReportUnlimitedOfferAccepted(bool isTrial)
        {
            BSClient.Instance.Logger.TrackBehavior("af_unlimited_offer_accepted", null);
            ReportUnlimitedOfferAcceptedInternal(isTrial);
        }

        public abstract bool IsGeolocationEnabled();

        public abstract void ForwardEventToBraze(string eventName, System.Collections.Generic.Dictionary<string, string> eventData = null);

        public void ReportSelfHelpInitiated(string fromView)
        {
            // Sends two events with the same fromView property, one after the other.
            BSClient.Instance.Logger.TrackEvent("Self-Help Initiated", new Dictionary<string, string>
            {
                { "fromView", fromView },
            });

            // For braze campaign retention
            BSClient.Instance.Logger.TrackEvent("help", new Dictionary<string, string>
            {
                { "fromView", fromView },
            });
        }

        public void ReportSelfHelpActionRequested(int orderId, SelfHelpAction action)
        {
           // The F format writes the enum's name; combined flag values come out as comma-separated
           // names.
           BSClient.Instance.Logger.TrackEvent("Self-Help Action Requested", new Dictionary<string, string>
           {
               { "orderId", orderId.ToString() },
               { "action", action.ToString("F") },
           });
        }

        public void ReportSupportRequest(int orderId, SelfHelpAction action)
        {
           BSClient.Instance.Logger.TrackEvent("Live Chat Started", new Dictionary<string, string>
           {
               { "orderId", orderId.ToString() },
               { "action", action.ToString("F") },
           });
        }

        public void TrackOrderValidationErrors(Dictionary<string, string[]> errors)
        {
            // Each field's messages are joined with "; ". For example, {"address": ["missing",
            // "too long"]} becomes {"address": "missing; too long"}. An empty message array makes
            // Aggregate throw InvalidOperationException.
            var props = errors.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Aggregate((current, next) => current + "; " + next));
            TrackEvent("Order Validation Errors", props);
        }

        public void TrackBraintreeError(string error)
        {
            TrackEvent("Braintree Errors", new Dictionary<string, string>{{"error", error}});
        }

        protected abstract void OnAppStartInternal(object appObject);
        protected abstract void OnAppShutdownInternal();
        protected abstract void TrackExceptionInternal(Exception exception, System.Collections.Generic.Dictionary<string, string> properties);


        protected void EnsureBraintreeKey()
        {
            // The key is chosen once, by whether the current server URL is the production one; a
            // later server switch does not change it while the field is set.
            if (string.IsNullOrEmpty(_braintreeKey))
            {
                if (BSClient.Instance.IsProductionServerUrl(BSClient.Instance.DataService.CurrentServer))
                {
                    _braintreeKey = "<BRAINTREE_PRODUCTION_TOKENIZATION_KEY>";
                }
                else
                {
                    _braintreeKey = "<BRAINTREE_SANDBOX_TOKENIZATION_KEY>";
                }
            }
        }

        public void OnAppStart(object appObject)
        {
            var mParticleEnv = mParticle.Xamarin.Environment.Production;
            // The mParticle SDK is initialised first with the production environment and the
            // subclass's key and secret, before any session step is logged through the loggers.
            mParticle.Xamarin.MParticle.Instance.Initialize(new MParticleOptions()
            {
                Environment = mParticleEnv,
                ApiKey = MParticleKey,
                ApiSecret = MParticleSecret,
                LocationTracking = new LocationTracking("fused", 3000, 100, 22),
            });
            // On first launch _appPauseStartTime is still MinValue, so this step always creates a
            // session id.
            SetSessionApplicationStep(SessionStep.ApplicationStarted);
            OnAppStartInternal(appObject);
            // The screen scale is read only here; ScreenScale reports 0 until the app has started.
            _screenScale = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Density;
            AppLaunchTracker.Instance.AppStart();
        }


        public abstract void InvokeGarbageCollection();
        public abstract void BeginInvokeOnMainThread(Action action);
        public abstract void MoveToBackground();
        public abstract HttpClient CreateHttpClient();
        public abstract Task<string> TokenizeCreditCard(string cardNumber, string cvc, string month, string year, string zipCode);
        public abstract void ResetBraintree();
        public abstract Task RequestPushPermission();

        public void OnAppPause()
        {
            // Records the pause time that SetSessionApplicationStep later uses to decide whether a
            // resume starts a new session.
            SetSessionApplicationStep(SessionStep.ApplicationPaused);
        }

        public void OnAppResume()
        {
            if (_appPauseStartTime != DateTime.MinValue)
            { // yes, we have a session running and resumed from a paused state / background.
                SetSessionApplicationStep(SessionStep.ApplicationResumed);
            }
        }

        public void OnAppShutdown()
        {
            // The platform hook runs first, then the shutdown step is logged and the
            // preferred-placement session is ended.
            OnAppShutdownInternal();
            SetSessionApplicationStep(SessionStep.ApplicationShutdown);
            PreferredPlacementLogger.LogSessionEnd();
        }

        public void TrackEvent(string eventName, System.Collections.Generic.Dictionary<string, string> properties = null)
        {
        }

        public void TrackException(Exception exception, System.Collections.Generic.Dictionary<string,string> properties)
        {
            TrackExceptionInternal(exception, properties);
        }

        /// <summary>
        /// Automatically breaks string into smaller chunks than 800 characters before passing to obviren
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="message"></param>
        public void LogErrorMessage(string subject, string message)
        {

            // A blank subject or a blank message logs nothing.
            if (string.IsNullOrWhiteSpace(subject) || string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            var logEntry = subject + ": " + message;

            // For example, subject "Net" with a 500-character message makes a 505-character entry,
            // which goes out in one call; longer entries are chunked.
            if (logEntry.Length <= c_maxLogLength)
            {
                ObvirenLog(logEntry, c_obvirenLogLevelError);
                return;
            }

            LogChunkedErrorMessages(subject, message);
        }

        public void ToggleLiveChatBackend()
        {
            BSClient.Instance.DataService.UseProdLiveChatBackend = !BSClient.Instance.DataService.UseProdLiveChatBackend;
        }

        /// <summary>
        /// Write out 800 character chunks in obviren
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="message"></param>
        private void LogChunkedErrorMessages(string subject, string message)
        {
            // Each chunk leaves room for the subject and ": ", so every entry is at most
            // c_maxLogLength characters. For example, subject "Net" gives 795 characters per
            // chunk, and a 2000-character message goes out as 795, 795 and 410.
            int maxMessageChunkLength = c_maxLogLength - (subject.Length + 2);
            var fullMessageLength = message.Length;
            var messageStart = 0;
            var messageEnd = 0;
            var remainingChars = fullMessageLength;
            var currentChunkSize = 0;
            string subjectMessageChunk = null;

            // The do-while sends at least one chunk; LogErrorMessage only calls this with a
            // non-blank message.
            do
            {
                currentChunkSize = Math.Min(maxMessageChunkLength, remainingChars);
                subjectMessageChunk = subject + ": " + message.Substring(messageStart, currentChunkSize);
                ObvirenLog(subjectMessageChunk, c_obvirenLogLevelError);

                messageEnd = messageStart + currentChunkSize;
                remainingChars = fullMessageLength - messageEnd;
                messageStart = messageEnd;
            } while (remainingChars > 0);
        }

        /// <summary>
        /// Filters out invalid messages which may be passed to Obviren
        /// </summary>
        protected bool ObvirenLogFilter(string message)
        {
            // Matches lines that start with "[ digits:digits " followed by one of the listed tags;
            // such lines are rejected.
            const string filter =
                @"^\[ \d*:\d* (I\/MPEG4Writer|D\/MPEG4Writer|D\/MediaCodec|I\/ACodec|W\/AMessage|W\/ExtendedACodec|I\/ExtendedACodec|W\/OMXUtils|I\/OMXClient|V\/LGCodecOSAL|V\/LGCodecAdapter)";

            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(filter);
            // For example, "[ 12:34 D/MediaCodec ..." returns false, and any line without that
            // prefix returns true. The regex is built anew on each call.
            if (r.IsMatch(message))
                return false;

            return true;
        }

        public void ForwardEventToBraze(BSClientConstants.BrazeEventName eventName, System.Collections.Generic.Dictionary<string, string> eventData = null)
        {
            // Sends the enum member's name as the event name.
            ForwardEventToBraze(eventName.ToString(), eventData);
        }

        private void SetSessionApplicationStep(SessionStep step)
        {
            switch (step)
            {
                case SessionStep.ApplicationStarted:
                case SessionStep.ApplicationResumed:
                    // Started and resumed steps open a new session when at least 20 minutes have
                    // passed since the last pause. For example, a pause at 10:00 and a resume at
                    // 10:15 keeps the session; a resume at 10:25 ends the preferred-placement
                    // session, makes a new GUID and resets the step log.
                    if (DateTime.UtcNow - _appPauseStartTime >= TimeSpan.FromMinutes(20))
                    { // the first session started or this is beginning a new session because the app was in background for more than 20min.
                        PreferredPlacementLogger.LogSessionEnd();
                        _sessionId = Guid.NewGuid().ToString();

                        SessionStepLogger.Reset();
                    }
                    SessionStepLogger.Log(step, "");
                    break;
                case SessionStep.ApplicationPaused:
                    _appPauseStartTime = DateTime.UtcNow;
                    SessionStepLogger.Log(step, "");
                    break;
                case SessionStep.ApplicationShutdown:
                    SessionStepLogger.Log(step, "");
                    break;
                default:
                    // Only the four lifecycle steps are valid here; ReportPurchase logs
                    // OrderPlaced directly through SessionStepLogger, and passing it to this
                    // method would throw.
                    throw new ArgumentException("Unknown session event.");
            }
        }
    }
}
