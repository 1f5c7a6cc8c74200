/*
 * Reports whether the device has Internet access by publishing NetworkConnectivityMessage. Start
 * subscribes to connectivity changes once and publishes the current value. After that, changes are
 * published only when availability flips, while CheckNetworkAvailability republishes on demand.
 * Stop unsubscribes.
 */
using Xamarin.Essentials;
using DallaNix.Messages;

namespace DallaNix
{
	class NetworkMonitorService : INetworkMonitorService
	{
		#region fields
		private bool _monitoringStarted;
		private bool _availability;

		#endregion

		#region INetworkMonitorService

		public void Start()
		{
			// The flag keeps repeated Start calls from attaching a second handler.
			if (!_monitoringStarted)
			{
				Connectivity.ConnectivityChanged += OnConnectivityChanged;
				_monitoringStarted = true;
				UpdateNetworkAvailability(true);
			}
		}

		public void Stop()
		{
			if (_monitoringStarted)
			{
				Connectivity.ConnectivityChanged -= OnConnectivityChanged;
				_monitoringStarted = false;
			}
		}

		public void CheckNetworkAvailability()
		{
			UpdateNetworkAvailability(true);
		}

		#endregion

		#region event handler
		private void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
		{
			UpdateNetworkAvailability();
		}

		#endregion

		#region private methods
		/// <summary>
		/// force publishes even without a change, so the first value reaches subscribers even when
		/// it equals the field's default of false.
		/// </summary>
		private void UpdateNetworkAvailability(bool force = false)
		{
			// Only full Internet access counts; any other NetworkAccess value is treated as
			// unavailable.
			var availability = Connectivity.NetworkAccess == NetworkAccess.Internet;

			// publish a change message?
			if (availability != _availability || force)
			{
				_availability = availability;
				NetworkConnectivityMessage.Publish(_availability);
			}
		}

		private bool IsNetworkAvailable
		{
			get
			{
				DebugEx.Assert(_availability == (Connectivity.NetworkAccess == NetworkAccess.Internet));
				return _availability;
			}
		}
		#endregion
	}
}
