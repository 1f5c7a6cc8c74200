/*
 * Extends the coordinate response with an array of addresses.
 */
namespace DallaNix.Model.Json
{
    public class GeocodeGraphQLResponse : GeocoordinatesGraphQLResponse
    {
        public AddressGraphQLResponse[] addresses { get; set; }
    }
}
