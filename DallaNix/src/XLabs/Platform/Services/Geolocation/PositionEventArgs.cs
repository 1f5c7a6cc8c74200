using System;

namespace XLabs.Platform.Services.Geolocation
{
    /// <summary>
    ///     Position arguments.
    /// </summary>
    public class PositionEventArgs : EventArgs
    {
        /// <summary>
        /// Rejects null, so handlers can always read Position without a null check.
        /// </summary>
        public PositionEventArgs(Position position)
        {
            if (position == null)
            {
                throw new ArgumentNullException("position");
            }

            // The setter is private, so the position stays fixed after construction.
            Position = position;
        }

        /// <summary>
        ///     Gets the position object for the location update that was provided by the location service.
        /// </summary>
        public Position Position { get; private set; }
    }
}
