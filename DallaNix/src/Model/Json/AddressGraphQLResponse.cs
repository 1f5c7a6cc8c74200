namespace DallaNix.Model.Json
{
    /// <summary>
    /// One address from the map query service, with its parts.
    /// </summary>
    public class AddressGraphQLResponse
    {
        public AddressFragmentGraphQLResponse[] fragments { get; set; }
        public string formatted { get; set; }
        public string street { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string code { get; set; }
    }
}
