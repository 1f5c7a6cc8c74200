/*
 * Registers the shared concrete services with the Grace container under their interfaces;
 * BSClient's constructor then locates them. Only the geolocator and the network monitor are marked
 * Singleton, and every other export uses the container's default lifestyle.
 */
using DallaNix.Services;
using Grace.DependencyInjection;
using XLabs.Platform.Services.Geolocation;

namespace DallaNix
{
	public class CommonConfigurationModule : IConfigurationModule
    {
		public void Configure(IExportRegistrationBlock registrationBlock)
		{
			registrationBlock.Export<AuthenticationService>().As<IAuthenticationService>();
			// BSClient is itself an export, so BSClient.Instance resolves through this
			// registration.
			registrationBlock.Export<BSClient>().As<IBSClient>();
			registrationBlock.Export<UserService>().As<IUserService>();
			registrationBlock.Export<CatalogService>().As<ICatalogService>();
			registrationBlock.Export<CartService>().As<ICartService>();
			registrationBlock.Export<DataService>().As<IDataService>();
			registrationBlock.Export<MapService>().As<IMapService>();
			registrationBlock.Export<NetService>().As<INetService>();
			registrationBlock.Export<NavigationService>().As<INavigationService>();
			registrationBlock.Export<OrderHistoryService>().As<IOrderHistoryService>();
			registrationBlock.Export<XamPluginGeolocator>().As<IGeolocator>().Lifestyle.Singleton();
			registrationBlock.Export<NetworkMonitorService>().As<INetworkMonitorService>().Lifestyle.Singleton();
			registrationBlock.Export<LiveChatService>().As<ILiveChatService>();
			registrationBlock.Export<MParticleLogger>().As<ILogger>();
            registrationBlock.Export<BSService>().As<IBSService>();
			registrationBlock.Export<LocationService>().As<ILocationService>();
        }
	}
}
