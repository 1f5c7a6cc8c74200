/*
 * Contract for the central client object. It exposes each app service as a read-only property,
 * including device, user, catalog, cart, data, map, network, authentication, navigation, location,
 * order history, live chat, deep links and logging. It also offers server URL selection,
 * identification and app lifecycle hooks for start, sleep, resume and shutdown.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IBSClient
    {
        IBSService BSService { get; }

        IDeviceService DeviceService { get; }

        IUserService UserService { get; }

        ICatalogService CatalogService { get; }

        ICartService CartService { get; }

        IDataService DataService { get; }

        IMapService MapService { get; }

        INetService NetService { get; }

        IAuthenticationService AuthService { get; }

        IDateTimeHandler DateTimeHandler { get; }

        INavigationService NavigationService { get; }

        ILocationService LocationService { get; }

        IOrderHistoryService OrderHistoryService { get; }

        INetworkMonitorService NetworkMonitorService { get; }

        ILiveChatService LiveChatService { get; }

        IDeepLinkService DeepLinkService { get; }

        ILogger Logger { get; }

        ProfileCalls Profile { get; }

        bool IsProductionServerUrl(string url);

        void SetServerUrl(string url);

        void TimeHandlerIs(TimeHandler handler);

        void Identify();

        /// <summary>
        /// startTimeInMs is 0 when the caller omits it.
        /// </summary>
        void OnAppStart(object appObject, int startTimeInMs = 0);

        void OnAppSleep();

        void OnAppResume();

        void OnAppShutdown();
    }
}
