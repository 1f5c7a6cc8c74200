/*
 * Exception that carries a GeolocationError. Both constructors reject values that are not defined
 * in that enum.
 */
using System;

namespace XLabs.Platform.Services.Geolocation
{
    /// <summary>
    ///     Exception with Geolocation source.
    /// </summary>
    public class GeolocationException : Exception
    {
        public GeolocationException(GeolocationError error)
            : base("A geolocation error occured: " + error)
        {
            // The base message is built before this check runs. An undefined value such as
            // (GeolocationError)999 therefore raises ArgumentException instead of producing this
            // exception.
            if (!Enum.IsDefined(typeof (GeolocationError), error))
            {
                throw new ArgumentException("error is not a valid GelocationError member", "error");
            }

            Error = error;
        }

        /// <summary>
        /// Applies the same check as the first constructor, and keeps innerException as the cause.
        /// </summary>
        public GeolocationException(GeolocationError error, Exception innerException)
            : base("A geolocation error occured: " + error, innerException)
        {
            if (!Enum.IsDefined(typeof (GeolocationError), error))
            {
                throw new ArgumentException("error is not a valid GelocationError member", "error");
            }

            Error = error;
        }

        /// <summary>
        ///     Gets the error that occured when calling Geolocation Service methods.
        /// </summary>
        /// <value>
        ///     The error.
        /// </value>
        public GeolocationError Error { get; private set; }
    }
}
