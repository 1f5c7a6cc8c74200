/*
 * Holds a latitude and longitude pair from a GraphQL response.
 */
namespace DallaNix.Model.Json
{
    public class GeocoordinatesGraphQLResponse
    {
        public double latitude { get; set; }
        public double longitude { get; set; }
    }
}
