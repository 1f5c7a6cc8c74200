/*
 * Holds one GraphQL address fragment: its value, a token and type strings.
 */
namespace DallaNix.Model.Json
{
    public class AddressFragmentGraphQLResponse
    {
        public string value { get; set; }
        public string token { get; set; }
        public string[] types { get; set; }
    }
}
