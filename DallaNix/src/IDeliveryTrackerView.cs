/*
 * Adds map, error, full order detail and initial completion callbacks to the order status view
 * contract used by the delivery tracker.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IDeliveryTrackerView : IOrderStatusView
    {
        void UpdateDriverLocationAndRoute(double latitude, double longitude, IEnumerable<WayPoint> route);

        void ShowOrderTrackingError( string error );

        void SetOrderWithDetails( Order order );

        void ShowError( string error );

        /// <summary>
        /// Raised once a tracking session's first data is shown, or after a finished order is
        /// displayed.
        /// </summary>
        void InitialUpdateCompleted();
    }
}
