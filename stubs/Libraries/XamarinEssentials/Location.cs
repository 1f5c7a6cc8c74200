// Stand-in for Xamarin.Essentials' Location, Geolocation and their types (the served package throws off a phone):
// a location with its great-circle (haversine) distance computed for real, and the device's fix taken from the
// setting DALLANIX_DEVICE_LOCATION (Device.DeviceSettings.Location; no fix answers null).
using System;
using System.Threading.Tasks;
using Device;

namespace Xamarin.Essentials
{
    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public override string ToString() => $"Latitude: {Latitude}, Longitude: {Longitude}";
    }

    public enum DistanceUnits
    {
        Kilometers
    }

    public static class LocationExtensions
    {
        private const double EarthRadiusKilometers = 6371.0;

        public static double CalculateDistance(this Location locationStart, Location locationEnd, DistanceUnits units)
        {
            double Radians(double degrees) => degrees * Math.PI / 180.0;

            var dLatitude = Radians(locationEnd.Latitude - locationStart.Latitude);
            var dLongitude = Radians(locationEnd.Longitude - locationStart.Longitude);
            var a = Math.Sin(dLatitude / 2) * Math.Sin(dLatitude / 2)
                + Math.Cos(Radians(locationStart.Latitude)) * Math.Cos(Radians(locationEnd.Latitude))
                * Math.Sin(dLongitude / 2) * Math.Sin(dLongitude / 2);
            return EarthRadiusKilometers * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }

    public enum GeolocationAccuracy
    {
        Default,
        Medium,
        High
    }

    public class GeolocationRequest
    {
        /// <summary>
        /// Accuracy and timeout are dropped: GetLocationAsync answers at once from the device
        /// setting, while Xamarin.Essentials waits up to the timeout for a fix of that accuracy.
        /// </summary>
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
        }
    }

    public static class Geolocation
    {
        public static Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            var fix = DeviceSettings.Location;
            return Task.FromResult(fix == null ? null : new Location(fix.Value.Latitude, fix.Value.Longitude));
        }
    }
}
