/*
 * Request body whose DeliveryNotes is written as deliveryNotes under camel-case naming.
 */
using Newtonsoft.Json;
namespace DallaNix.Model.Json
{
    [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    public class UpdateDeliveryInstructionsRequest
    {
        public string DeliveryNotes { get; set; }
    }
}
