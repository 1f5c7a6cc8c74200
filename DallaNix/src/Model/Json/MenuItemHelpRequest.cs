/*
 * A request body carrying an issue type, an id, a customer comment and the device platform.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DallaNix.Model.Json
{
    /// <summary>
    /// The camel-case strategy writes IssueType as issueType, and likewise for the other
    /// properties.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MenuItemHelpRequest
    {
        public string IssueType { get; set; }

        public int Id { get; set; }

        public string CustomerComment { get; set; }

        public string DevicePlatform { get; set; }
    }
}
