/*
 * Pairs an id with a display name, as read from JSON "id" and "name"; a stage's id is read into
 * OrderStage, a type's stays an int.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class OrderStageData
    {
        [JsonProperty("id")]
        public OrderStage Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class OrderTypeData
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
