/*
 * Sends analytics to two SDKs. Events and identities go to the Segment Analytics client, and
 * navigation, commerce and login events go to the mParticle instance. Setters fill a context
 * dictionary of device, OS, app, location and camera fields. Each Segment call first refreshes the
 * location part, then wraps the context with the anonymous id and the chosen integrations in an
 * Options object. Identify stores the user id that later Track calls send. SetAppsFlyerId should
 * run before behavior events, because until then the AppsFlyer integration entry is given a null
 * value. The mParticle methods share no state with the Segment path.
 */
using mParticle;
using mParticle.Xamarin;
using Segment;
using Segment.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Xamarin.Essentials;

namespace DallaNix
{
    public class SegmentLogger : ILogger
    {
        // ReSharper disable once InconsistentNaming
        private struct Destination
        {
            /// <summary>
            /// Integration names passed to Segment options; GetTelemetryOptions handles AppsFlyer
            /// specially and simply switches the others on.
            /// </summary>
            public const string All = "all";
            public const string AppsFlyer = "AppsFlyer";
            public const string BranchMetrics = "Branch Metrics";
            public const string Redshift = "redshift";
        }

        /// <summary>
        /// Built once in the constructor and changed in place by the setters and UpdateContext; the
        /// same instance is handed to every Options object.
        /// </summary>
        private Context _telemetryContext;
        /// <summary>
        /// Null until SetAnonymousId runs; it is set as the anonymous id on every Segment call.
        /// </summary>
        private string _anonymousIdentifier;
        /// <summary>
        /// User id taken from Identify, null before that call; it is sent as the user on every
        /// Track.
        /// </summary>
        private string _identifier;
        /// <summary>
        /// Value attached to the AppsFlyer integration; null until SetAppsFlyerId runs.
        /// </summary>
        private Dict _appsFlyerIdDict;
        private readonly IGeolocator _geolocator;

        public SegmentLogger()
        {
            // Id fields start as empty strings and the setters fill them later; device type is the
            // platform name lowered, so iOS gives "ios".
            _telemetryContext = new Context
            {
                {
                    "device", new Dict
                    {
                        { "type", DeviceInfo.Platform.ToString().ToLower() },
                        { "model", DeviceInfo.Model },
                        { "id", "" },
                        { "advertisingId", "" }
                    }
                },
                {
                    "os", new Dict
                    {
                        { "version", DeviceInfo.VersionString }
                    }
                },
                {
                    "app", new Dict
                    {
                        { "id", "" },
                        { "version", AppInfo.VersionString },
                        { "build", AppInfo.BuildString },
                        { "sessionId", "" }
                    }
                },
                {
                    "location", new Dict
                    {
                        { "longitude", "" },
                        { "latitude", "" },
                        { "permission", "" }
                    }
                },
                {
                    "camera", new Dict
                    {
                        { "permission", "" }
                    }
                }
            };

            // Resolved once from the container and read only by UpdateContext to get the last
            // known location.
            _geolocator = IocContainer.GetContainer().Locate<IGeolocator>();
        }

        /// <summary>
        /// Writes the same value to both id and advertisingId; the constructor always creates the
        /// device key, so the branch is normally taken.
        /// </summary>
        public void SetDeviceId([AllowNull] string deviceId)
        {
            if (_telemetryContext.TryGetValue("device", out var oDevice))
            {
                ((Dict)oDevice!)["id"] = deviceId;
                ((Dict)oDevice!)["advertisingId"] = deviceId;
            }
        }

        public void SetAppId([AllowNull] string appId)
        {
            if (_telemetryContext.TryGetValue("app", out var oApp))
            {
                ((Dict)oApp!)["id"] = appId;
            }
        }

        /// <summary>
        /// Uses the same app sub-dictionary as SetAppId but writes only sessionId, leaving id
        /// unchanged.
        /// </summary>
        public void SetSessionId([AllowNull] string sessionId)
        {
            if (_telemetryContext.TryGetValue("app", out var oApp))
            {
                ((Dict)oApp!)["sessionId"] = sessionId;
            }
        }

        public void SetAnonymousId([AllowNull] string anonymousId)
        {
            _anonymousIdentifier = anonymousId;
        }

        public void SetAppsFlyerId(string appsFlyerId) => _appsFlyerIdDict = new Dict { { "appsFlyerId", appsFlyerId } };

        /// <summary>
        /// The id is stored before the background task starts, so Track calls made right afterwards
        /// already send it. The task reads the field only when it runs, so a second Identify made
        /// in between changes what the first one sends.
        /// </summary>
        public void Identify(string? userId, string userName, string email)
        {
            _identifier = userId;
            SafeTask.Run(() =>
            {
                // Routes the identify call to the AppsFlyer integration, carrying the stored
                // AppsFlyer id dictionary.
                var options = GetTelemetryOptions(new[] { Destination.AppsFlyer });

                // When Analytics.Client is null, the call is skipped without error.
                Analytics.Client?.Identify(_identifier,
                    new Traits
                    {
                        { "name", userName },
                        { "email", email }
                    }, options);
            }, nameof(Identify));
        }

        /// <summary>
        /// Behavior events go only to the AppsFlyer destination and are never flushed.
        /// </summary>
        public void TrackBehavior(string eventName, Properties? bag = null) => Track(eventName, bag, new[] { Destination.AppsFlyer });

        /// <summary>
        /// The body is empty, so performance events are not sent anywhere.
        /// </summary>
        public void TrackPerf(string eventName, Properties? bag = null)
        {
        }

        /// <summary>
        /// Operational events go to the redshift destination; pass flush as true to push the queue
        /// right after this event.
        /// </summary>
        public void TrackEvent(string eventName, Properties? bag = null, bool flush = false) =>
            Track(eventName, bag, new[] { Destination.Redshift }, flush);

        public void Flush() => Analytics.Client?.Flush();

        /// <summary>
        /// Runs on the caller's thread, unlike Identify. Any exception from building options or
        /// sending is caught and logged with the event name, so it never reaches the caller.
        /// </summary>
        private void Track(string eventName, Properties? bag, string[] destinations, bool flush = false)
        {
            try
            {
                var options = GetTelemetryOptions(destinations);

                Analytics.Client?.Track(_identifier, eventName, bag, options);

                if (flush)
                {
                    // Explicity tells client to flush events.
                    Analytics.Client?.Flush();
                }
            }
            catch (Exception ex)
            {
                DebugTrace.TaggedError("DDS", $"Track for event {eventName} failed with {ex}");
            }
        }

        /// <summary>
        /// For example, destinations {"redshift"} give SetIntegration("redshift", true), while
        /// {"AppsFlyer"} give an AppsFlyer integration entry mapped to {appsFlyerId: id}.
        /// </summary>
        private Options GetTelemetryOptions(string[] destinations)
        {
            // Refreshes the location fields first so the context attached below reflects the
            // current permission.
            UpdateContext();

            var options = new Options();
            options.SetContext(_telemetryContext);
            options.SetAnonymousId(_anonymousIdentifier);

            foreach (var destination in destinations)
            {
                if (destination != Destination.AppsFlyer)
                {
                    options.SetIntegration(destination, true);
                }
                else
                {
                    // The AppsFlyer entry holds the id dictionary instead of true; before
                    // SetAppsFlyerId runs, that value is null.
                    options.Integrations.AddOrUpdate(Destination.AppsFlyer, _appsFlyerIdDict);
                }
            }

            return options;
        }

        private void UpdateContext()
        {
            // The permission status is written on every call, whatever its value.
            if (_telemetryContext.TryGetValue("location", out var oLocation))
            {
                ((Dict)oLocation!)["permission"] = BSClient.Instance.LocationService.CurrentPermissionStatus.ToString();

                // Coordinates are refreshed only when permission is Granted and a last known
                // location exists. Otherwise the previous values stay, and those are empty strings
                // until the first location is read.
                if (BSClient.Instance.LocationService.CurrentPermissionStatus == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                {
                    try
                    {
                        var location = _geolocator.LastKnownLocation;
                        if (location != null)
                        {
                            ((Dict)oLocation!)["longitude"] = location.Longitude;
                            ((Dict)oLocation!)["latitude"] = location.Latitude;
                        }
                    }
                    catch (FeatureNotSupportedException)
                    {
                        // feature not supported, eat exception
                    }
                    catch (PermissionException)
                    {
                        // don't have permission, eat exception
                    }
                    catch (Exception ex)
                    {
                        // Other failures are reported through the device service, and options are
                        // still built with whatever location was stored before.
                        BSClient.Instance.DeviceService.TrackException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Calls the mParticle instance directly with no shared context; eventType defaults to
        /// Navigation and eventInfo may be left null.
        /// </summary>
        public void TrackMParticleEvent(string eventName, Dictionary<string, string> eventInfo = null, EventType eventType = EventType.Navigation)
        {
            mParticle.Xamarin.MParticle.Instance.LogEvent(eventName, eventType, eventInfo);
        }

        public void TrackMParticleCommerceEvent(ProductAction action, Product[] products,
                                                TransactionAttributes transactionAttributes = null)
        {
            mParticle.Xamarin.MParticle.Instance.LogCommerceEvent(new CommerceEvent(action, products, transactionAttributes));
        }

        public void TrackMParticleImpressionEvent(string listName, Product product)
        {
            // Wraps the single product in a one-element impression named by listName, then logs it
            // as a commerce event.
            Impression[] impressions = {new Impression(listName, new Product[] {product})};

            mParticle.Xamarin.MParticle.Instance.LogCommerceEvent(new CommerceEvent(impressions));
        }

        public void MParticleLogin(string customerId, string userEmail)
        {
            // Only non-empty identifiers are added, so when both are empty the login request
            // carries an empty identity map.
            var identityRequest = new Dictionary<UserIdentity, string>();

            if (!customerId.IsNullOrEmpty())
                identityRequest.Add(UserIdentity.CustomerId, customerId);

            if (!userEmail.IsNullOrEmpty())
                identityRequest.Add(UserIdentity.Email, userEmail);

            var task = mParticle.Xamarin.MParticle.Instance.Identity.Login(new IdentityApiRequest
                                                                           {
                                                                               UserIdentities = identityRequest
                                                                           });
            // The listeners only write to the console; failure messages are joined with a trailing
            // separator, so errors A and B print as "A, B, ".
            task.AddFailureListener(failure =>
                    Console.WriteLine(
                        $"Http Code = {failure.HttpCode}\n" +
                        $"Errors = {failure.Errors.Aggregate("", (composite, nextError) => composite += nextError.Message + ", ")}")
                ).AddSuccessListener(success => Console.WriteLine($"Task callback {success.User?.ToString() ?? "User is null"}"));
        }

        /// <summary>
        /// Logs out with an empty request and reports the result to the console in the same way as
        /// MParticleLogin.
        /// </summary>
        public void MParticleLogout() =>
            mParticle.Xamarin.MParticle.Instance.Identity.Logout(new IdentityApiRequest())
                     .AddFailureListener(failure =>
                         Console.WriteLine(
                             $"Http Code = {failure.HttpCode}\n" +
                             $"Errors = {failure.Errors.Aggregate("", (composit, nextError) => composit += nextError.Message + ", ")}"))
                     .AddSuccessListener(success => Console.WriteLine($"Task callback {success.User?.ToString() ?? "User is null"}"));
    }
}
