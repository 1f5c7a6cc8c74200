/*
 * Two empty shapes for a directions reply; neither declares any member.
 */
namespace DallaNix.Model.Json
{
    public class GeocodedWaypoints
    {
    }

    public class Route
    {
    }
}
