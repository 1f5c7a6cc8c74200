/*
 * Acts as the app's central entry point. The constructor resolves each service from the Grace
 * container and exposes it as a property, and the start, sleep, resume and shutdown callbacks
 * drive those services. OnAppStart must run first, because it records the main thread id, fills in
 * a server URL and starts the services in a set order. A static flag lets later OnAppStart calls
 * know a start already happened. DataService.IsInBackground is set on sleep and cleared on resume
 * or shutdown, so a fresh start can tell that the previous session ended while backgrounded.
 */
using DallaNix.Services;
using Grace.DependencyInjection.Impl;
using System;
using System.Threading.Tasks;

namespace DallaNix
{
	public class BSClient : IBSClient
	{
		public BSClient ()
		{
			// Each service is located once, here. DateTimeHandler is not set here and stays null
			// until TimeHandlerIs is called.
			DeviceService = IocContainer.GetContainer ().Locate<IDeviceService> ();

			BSService = IocContainer.GetContainer ().Locate<IBSService> ();
			UserService = IocContainer.GetContainer ().Locate<IUserService> ();
			CatalogService = IocContainer.GetContainer ().Locate<ICatalogService> ();
			CartService = IocContainer.GetContainer ().Locate<ICartService> ();
			DataService = IocContainer.GetContainer ().Locate<IDataService> ();
			MapService = IocContainer.GetContainer ().Locate<IMapService> ();
			NetService = IocContainer.GetContainer ().Locate<INetService> ();
			AuthService = IocContainer.GetContainer().Locate<IAuthenticationService>();
			NavigationService = IocContainer.GetContainer ().Locate<INavigationService> ();
			LocationService = IocContainer.GetContainer().Locate<ILocationService>();
			OrderHistoryService = IocContainer.GetContainer ().Locate<IOrderHistoryService> ();
			NetworkMonitorService = IocContainer.GetContainer ().Locate<INetworkMonitorService> ();

			LiveChatService = IocContainer.GetContainer ().Locate<ILiveChatService> ();

			Logger = IocContainer.GetContainer().Locate<ILogger>();
		}

		private static TaskCompletionSource<bool> s_appOpen = new TaskCompletionSource<bool>();
		private static IBSClient s_instance = null;

		/// <summary>
		/// Shared across instances. It is false only until the first OnAppStart finishes, and it is
		/// passed to the services' Start methods so they can tell a first start from a repeat.
		/// </summary>
		private static bool s_startCalled = false;

		public static IBSClient Instance
		{
			get
			{
				// Resolved from the container on the first read, and later reads return that same
				// reference, so the container is asked only once.
				if(s_instance == null)
				{
					s_instance = IocContainer.GetContainer().Locate<IBSClient>();
				}

				return s_instance;
			}
		}

        #region Services

		public IDeviceService DeviceService { get; private set; }

        public IBSService BSService { get; private set; }

		public IUserService UserService { get; private set; }

		public ICatalogService CatalogService { get; private set; }

		public ICartService CartService { get; private set; }

		public IDataService DataService { get; private set; }

		public IMapService MapService { get; private set; }

		public INetService NetService { get; private set; }

		public IAuthenticationService AuthService { get; private set; }

		public IDateTimeHandler DateTimeHandler { get; private set; }

		public INavigationService NavigationService { get; private set; }

		public ILocationService LocationService { get; private set; }

		public IOrderHistoryService OrderHistoryService { get; private set; }

		public INetworkMonitorService NetworkMonitorService { get; private set; }

		public ILiveChatService LiveChatService { get; private set; }

		public ILogger Logger { get; private set; }

		private IDeepLinkService _deepLinkService = null;
		public IDeepLinkService DeepLinkService
		{
			get
			{
				// Located on the first read rather than in the constructor.
				if (_deepLinkService == null)
				{
					_deepLinkService = IocContainer.GetContainer().Locate<IDeepLinkService>();
				}

				return _deepLinkService;
			}
		}

		private ProfileCalls _profileCalls = null;
		public ProfileCalls Profile 
		{
			get
			{
				// Created with new on first use, not through the container.
				if (_profileCalls == null)
				{
					_profileCalls = new ProfileCalls();
				}

				return _profileCalls;
			}
		}

        #endregion Services

        private void EnsureServerUrl()
		{
			// Runs after MigrateSettings, so a server kept in the migrated settings wins. Only a
			// null or empty value falls back to the first BaseUrls entry.
			if (DataService.CurrentServer.IsNullOrEmpty())
			{
				SetServerUrl(BSClientConstants.BaseUrls[0].Value); // PROD server url
			}
		}

		public bool IsProductionServerUrl(string url)
		{
			// Exact string match against the first BaseUrls entry, so any other spelling of the
			// same address counts as non-production.
			return (url == BSClientConstants.BaseUrls[0].Value);
		}

		public void SetServerUrl(string url)
		{		
			// A null or empty url leaves both the server and the Braintree state unchanged.
			if (!url.IsNullOrEmpty())
			{
				DataService.CurrentServer = url;

				// Braintree is reset on every accepted call, even when url equals the current
				// server.
				DeviceService.ResetBraintree();
			}
		}

		public void TimeHandlerIs(TimeHandler handler)
		{
			// Any value other than Cart selects the catalog service.
			if (handler == TimeHandler.Cart)
			{
				DateTimeHandler = CartService;
			}
			else
			{
				DateTimeHandler = CatalogService;
			}
		}

		public void Identify()
		{
			try
			{
				string userId = string.Empty;
				int id = DataService.Id;
				// Ids of zero or below are sent as an empty string: Id 0 gives "", while Id 42
				// gives "42".
				if (id > 0)
				{
					userId = "" + id;
				}

				DeviceService.Identify(userId);
			}
			catch (Exception ex)
			{
				// Failures are recorded through Instance as tracked exceptions and not rethrown,
				// so OnAppStart carries on.
				Instance.DeviceService.TrackException(ex);
			}
		}

		public void OnAppStart(object appObject, int startTimeInMs = 0)
		{
			DeviceService.OnAppStart(appObject);

			// Recorded here so the DebugEx main-thread checks work; reading DebugEx.MainThreadId
			// before this point throws.
			DebugEx.MainThreadId = System.Environment.CurrentManagedThreadId;

			System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("en-US");

			DataService.MigrateSettings();
			EnsureServerUrl();

			NetService.Start();
			MapService.Start(s_startCalled);

			AuthService.Start(s_startCalled);

			UserService.Reset();

			CartService.Start(s_startCalled);
			CatalogService.Start(s_startCalled);

			// The persisted cart is loaded only on the first start, and only after
			// CartService.Start has run.
			if (!s_startCalled)
			{
				((ICartServiceInternal)CartService).LoadPersistedCartInfo();
			}

			LocationService.Start(s_startCalled);
			NetworkMonitorService.Start();

			Identify();

			DeviceService.PerfCustomEvent("AppStart", startTimeInMs);
			DeviceService.TrackEvent("App Started");

			// OnAppSleep sets this flag, while OnAppResume and OnAppShutdown clear it. Finding it
			// true at start therefore means the last session went to the background and never came
			// back.
			if (DataService.IsInBackground)
			{
				DebugTrace.TaggedTrace("[BS]", "OnStartMessage() - app was KILLED");

				DataService.IsInBackground = false; // Restart

				DeviceService.TrackEvent("App Was Killed");
			}

			// Set last, so every Start call above still receives false on the first run.
			s_startCalled = true;
		}

		public void OnAppSleep()
		{
			DeviceService.TrackEvent("App Sleeping");

			DeviceService.OnAppPause();
			DataService.IsInBackground = true;
			NetworkMonitorService.Stop();
		}

		public void OnAppResume()
		{
			// Network monitoring stops in OnAppSleep and restarts here.
			NetworkMonitorService.Start();
			DeviceService.TrackEvent("App Resumed");
			DeviceService.OnAppResume();

			DataService.IsInBackground = false;
			AuthService.RefreshTokenIfPossible();
			LocationService.RefreshPermissionStatusAsync();
		}

		public void OnAppShutdown()
		{
			DeviceService.TrackEvent("App Shutdown");
			DeviceService.OnAppShutdown();
			DataService.IsInBackground = false;
		}
	}
}
