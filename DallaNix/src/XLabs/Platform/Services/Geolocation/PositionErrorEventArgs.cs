using System;

namespace XLabs.Platform.Services.Geolocation
{
    /// <summary>
    ///     Position error arguments
    /// </summary>
    public class PositionErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Unlike GeolocationException, this does not check the error against the enum's members.
        /// </summary>
        public PositionErrorEventArgs(GeolocationError error)
        {
            Error = error;
        }

        /// <summary>
        ///     Gets the error that occured while Geolocator plugin tried to get position.
        /// </summary>
        public GeolocationError Error { get; private set; }
    }
}
