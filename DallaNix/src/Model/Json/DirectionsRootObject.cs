/*
 * Directions reply shape. The root type adds waypoint and route arrays to GoogleAPIResponse, and
 * the helper types hold bounding-box corners as lat and lng doubles and an overview polyline as
 * its raw points string.
 */
namespace DallaNix.Model.Json
{
    public class DirectionsRootObject : GoogleAPIResponse
    {
        public GeocodedWaypoints[] geocoded_waypoints { get; set; }
        public Route[] routes { get; set; }
    }

    public class RouteBounds
    {
        public NortheastPoint northeast { get; set; }
        public SouthwestPoint southwest { get; set; }
    }

    public class NortheastPoint
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class SouthwestPoint
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class OverviewPolyline
    {
        public string points { get; set; }
    }
}
