using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DallaNix
{
	class XamPluginGeolocator : IGeolocator
	{
		public Location LastKnownLocation { get; private set; }

		/// <summary>
		/// timeout is in milliseconds and limits how long the location request may take.
		/// </summary>
		public async Task<Location> GetPositionAsync(int timeout = BSClientConstants.GeolocatorTimeoutInMilliseconds)
		{
			DebugEx.AssertIsMainThread();

			GeolocationAccuracy accuracy = GeolocationAccuracy.Default;

			if (DeviceInfo.Platform == DevicePlatform.Android)
			{
				accuracy = GeolocationAccuracy.High;
			}
			else if (DeviceInfo.Platform == DevicePlatform.iOS)
			{
				accuracy = GeolocationAccuracy.Medium;
			}

			// Note, if the user declines the initial dialog, which is shown in all cases but existing grant or existing denied, this method doesn't throw, it simply returns null without showing a dialog about opening iPhone Settings.
			var result = await Geolocation.GetLocationAsync(new GeolocationRequest(accuracy, TimeSpan.FromMilliseconds(timeout)));
			// A null result leaves LastKnownLocation at its previous value, so a failed fix does
			// not erase the last good one.
			if (result != null)
			{
				LastKnownLocation = result;
			}
			return result;
		}
	}
}
