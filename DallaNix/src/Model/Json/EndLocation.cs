/*
 * Holds an end point as a latitude and longitude pair.
 */
namespace DallaNix.Model.Json
{
    public class EndLocation
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }
}
