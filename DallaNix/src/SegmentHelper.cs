/*
 * Static wrapper around the Segment analytics client. The static constructor builds one shared
 * telemetry Context with device, os, app, location and camera sections. The setters fill in the
 * device id, anonymous id and AppsFlyer id. Identify and Track each run on a background task
 * through SafeTask. There, GetTelemetryOptions first refreshes the location and camera permission
 * data in the shared context, then builds Options from that context, the anonymous id and the
 * requested destinations. The event is sent through Analytics.Client, and is skipped when the
 * client is null. Identify stores the user id, which every later Track call sends.
 */
using Segment;
using Segment.Model;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Plugin.Permissions;

namespace DallaNix
{
    public static class SegmentHelper
    {
        #region Constants

        /// <summary>
        /// Integration keys placed into Options; AppsFlyer is handled separately in
        /// GetTelemetryOptions.
        /// </summary>
        public struct Destinations
        {
            public const string All = "all";
            public const string AppsFlyer = "AppsFlyer";
            public const string Alsaro = "Alsaro";
            public const string BranchMetrics = "Branch Metrics";
            public const string Redshift = "redshift";
        }

        #endregion

        #region Fields

        /// <summary>
        /// Mutated in place by the setters and UpdateContext, then attached to every Options
        /// object.
        /// </summary>
        private static Context _telemetryContext;
        private static string _anonymousIdentifier;
        private static string _identifier;
        /// <summary>
        /// Stays null until SetAppsFlyerId is called.
        /// </summary>
        private static Dict _appsFlyerIdDict;
        private static IGeolocator _geolocator;

        #endregion

        #region Constructor

        static SegmentHelper()
        {
            // The device id, advertising id, location and camera fields start empty; SetDeviceId
            // and UpdateContext overwrite them.
            _telemetryContext = new Context
            {
                {"device", new Dict {{"type", DeviceInfo.Platform.ToString().ToLower()},{"model", DeviceInfo.Model }, {"id", ""}, {"advertisingId", ""} }},
                {"os", new Dict {{ "version", DeviceInfo.VersionString }}},
                {"app", new Dict{{ "version", AppInfo.VersionString }, { "build", AppInfo.BuildString }}},
                {"location", new Dict {{ "longitude", "" }, { "latitude", "" }, {"permission", "" }}},
                {"camera", new Dict {{ "permission", "" }}}
            };
            // Resolved once from the IoC container and reused by UpdateContext.
            _geolocator = IocContainer.GetContainer().Locate<IGeolocator>();
        }

        #endregion

        #region Private methods

        private static async Task<Options> GetTelemetryOptions(string[] destinations)
        {
            // Runs before SetContext so each event carries the current permission and location
            // values.
            await UpdateContext();
            var options = new Options();
            options.SetContext(_telemetryContext);
            options.SetAnonymousId(_anonymousIdentifier);
            foreach (var destination in destinations)
            {
                // Other destinations are just switched on. AppsFlyer gets the id dictionary
                // instead, so TrackBehavior produces {"AppsFlyer": {"appsFlyerId": id}}.
                if (destination != Destinations.AppsFlyer)
                {
                    options.SetIntegration(destination, true);
                }
                else
                {
                    options.Integrations.AddOrUpdate(Destinations.AppsFlyer, _appsFlyerIdDict);
                }
            }
            return options;
        }

        #endregion

        #region Public methods
        
        public static void SetDeviceId(string deviceId)
        {
            // Writes the same value to both id and advertisingId.
            if (_telemetryContext.TryGetValue("device", out var device))
            {
                ((Dict)device)["id"] = deviceId;
                ((Dict)device)["advertisingId"] = deviceId;
            }
        }

        public static void SetAnonymousId(string anonymousId)
        {
            _anonymousIdentifier = anonymousId;
        }

        public static void SetAppsFlyerId(string appsFlyerId)
        {
            _appsFlyerIdDict = new Dict {{ "appsFlyerId", appsFlyerId}};
        }

        public static void Identify(string userId, string userName, string email)
        {
            // Set before the task starts, so Track calls made right after Identify already use
            // this id.
            _identifier = userId;
            SafeTask.Run(async () =>
            {
                // Identify goes only to AppsFlyer and Alsaro, with the name and email as traits.
                var options = await GetTelemetryOptions(new[] { Destinations.AppsFlyer, Destinations.Alsaro });
                Analytics.Client?.Identify(_identifier, new Traits {{"name", userName}, {"email", email}}, options);
            }, "Identify");
        }

        /// <summary>
        /// Permission status is written on every call. Coordinates are written only when permission
        /// is Granted and a last known location exists; otherwise the previous values stay.
        /// FeatureNotSupportedException and PermissionException are ignored, and other errors are
        /// reported through TrackException. The camera permission is queried again on each call.
        /// </summary>
        private static async Task UpdateContext()
        {
            if (_telemetryContext.TryGetValue("location", out var locationDict))
            {
                ((Dict)locationDict)["permission"] = BSClient.Instance.LocationService.CurrentPermissionStatus.ToString();
                if (BSClient.Instance.LocationService.CurrentPermissionStatus == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                {
                    try
                    {
                        var location = _geolocator.LastKnownLocation;
                        if (location != null)
                        {
                            ((Dict)locationDict)["longitude"] = location.Longitude;
                            ((Dict)locationDict)["latitude"] = location.Latitude;
                        }
                    }
                    catch (FeatureNotSupportedException)
                    {/*Not supported on specific devices*/}
                    catch (PermissionException)
                    {/*Dumb system...*/}
                    catch (Exception ex)
                    {
                        BSClient.Instance.DeviceService.TrackException(ex);
                    }
                }
            }

            if (_telemetryContext.TryGetValue("camera", out var cameraDict))
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Camera);
                ((Dict)cameraDict)["permission"] = status.ToString();
            }
        }

        /// <summary>
        /// Behavior events go to AppsFlyer, while TrackPerf and TrackError both go to Redshift.
        /// </summary>
        public static void TrackBehavior(string eventName, Properties bag = null)
        {
            Track(eventName, bag, new []{Destinations.AppsFlyer});
        }

        public static void TrackPerf(string eventName, Properties bag = null)
        {
            Track(eventName, bag, new[] { Destinations.Redshift });
        }

        public static void TrackError(string eventName, Properties bag = null)
        {
            Track(eventName, bag, new[] { Destinations.Redshift });
        }

        /// <summary>
        /// Returns at once; errors from building options or sending are logged with the "DDS" tag
        /// instead of reaching the caller. _identifier is null until Identify has been called.
        /// </summary>
        private static void Track(string eventName, Properties bag, string[] destinations)
        {
            SafeTask.Run(async () =>
            {
                try
                {
                    var options = await GetTelemetryOptions(destinations);
                    Analytics.Client?.Track(_identifier, eventName, bag, options);
                }
                catch (Exception ex)
                {
                    DebugTrace.TaggedError("DDS", $"Track for event {eventName} failed with {ex}");
                }
            }, "Track");
        }

        #endregion
    }
}
