/*
 * Request body for adding a credit card. Camel-case naming turns ExpMonth into "expMonth" and
 * ZipCode into "zipCode".
 */
using DallaNix;
using DallaNix.Model.Json;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    public class AddCreditCardRequest
    {
        public string Number { get; set; }
        public string Cvc { get; set; }
        public string ExpMonth { get; set; }
        public string ExpYear { get; set; }
        public string ZipCode { get; set; }
    }
}
