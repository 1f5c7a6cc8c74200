/*
 * A single name and value string pair read from JSON.
 */
namespace DallaNix.Model.Json
{
    public class OloConfig
    {
        public string name { get; set; }
        public string value { get; set; }
    }
}
