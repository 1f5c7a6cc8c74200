/*
 * Extends the status view with driver position and route, tracking errors, full order details,
 * general errors, and a signal that the initial update has completed.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix
{
    public interface IOrderTrackerView : IOrderStatusView
    {
        /// <summary>
        /// Latitude and longitude arrive as doubles, and the route arrives as a sequence of
        /// WayPoint values.
        /// </summary>
        void UpdateDriverLocationAndRoute(double latitude, double longitude, IEnumerable<WayPoint> route);

        void ShowOrderTrackingError(string error);

        void SetOrderWithDetails(Order order);

        void ShowError(string error);

        void InitialUpdateCompleted();
    }
}
