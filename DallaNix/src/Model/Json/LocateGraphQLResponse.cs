/*
 * Holds an identifier and description pair from a GraphQL response.
 */
namespace DallaNix.Model.Json
{
    public class LocateGraphQLResponse
    {
        public string identifier { get; set; }
        public string description { get; set; }
    }
}
