using System;

namespace XLabs.Platform.Services.Geolocation
{
    /// <summary>
    ///     Position object which Geolocator plugin uses.
    /// </summary>
    public class Position
    {
        /// <summary>
        /// Parameterless form leaves latitude and longitude at 0 and every optional reading null.
        /// </summary>
        public Position()
        {
        }

        /// <summary>
        /// Copy constructor: every field is copied from the source, so later changes to either
        /// object do not affect the other. A null source throws instead of producing an empty
        /// position.
        /// </summary>
        public Position(Position position)
        {
            if (position == null)
            {
                throw new ArgumentNullException("position");
            }

            // All nullable readings are copied as they stand, so a missing value in the source
            // stays missing in the copy.
            Timestamp = position.Timestamp;
            Latitude = position.Latitude;
            Longitude = position.Longitude;
            Altitude = position.Altitude;
            AltitudeAccuracy = position.AltitudeAccuracy;
            Accuracy = position.Accuracy;
            Heading = position.Heading;
            Speed = position.Speed;
        }

        /// <summary>
        ///     Gets an object representation for the DateTime returned by the location service. This will always be in UTC format.
        /// </summary>
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        ///     Gets the latitude, in degrees. This value will always be present and is relative to the WGS84 datum.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        ///     Gets the longitude, in degrees. This value will always be present and is relative to the WGS84 datum.
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        ///     Gets the altitude of the location fix, in meters, above the WGS 84 reference ellipsoid. Optional.
        /// </summary>
        public double? Altitude { get; set; }

        /// <summary>
        ///     Gets true accuracy of the location fix, in meters. This value is not guaranteed but is typically present and is not
        ///     reliable when no level of service is specified in the criteria. A value of zero indicates there is no
        ///     accuracy present.
        /// </summary>
        public double? Accuracy { get; set; }

        /// <summary>
        ///     Gets the altitude accuracy of a location, in meters.
        ///     The expected accuracy of the altitude, in meters. This value may or may not be present and is
        ///     not reliable on most Android OS implementations (where the accuracy is typically reported
        ///     without indication). A value of zero indicates there is no accuracy present.
        /// </summary>
        public double? AltitudeAccuracy { get; set; }

        /// <summary>
        ///     Gets the direction of travel, in degrees. This value is not guaranteed but is typically present and is not
        ///     reliable when no level of service is specified in the criteria.
        /// </summary>
        public double? Heading { get; set; }

        /// <summary>
        ///     Gets the speed, in meters per second. This value is not reliable when no level of service is specified in the
        ///     criteria.
        /// </summary>
        public double? Speed { get; set; }
    }
}
