/*
 * Holds a start point as a latitude and longitude pair.
 */
namespace DallaNix.Model.Json
{
    public class StartLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
