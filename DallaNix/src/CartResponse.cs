/*
 * Response that carries a cart identifier, with the error fields it inherits from BaseErrorClass.
 */
using DallaNix.Model.Json;
using Newtonsoft.Json;

namespace DallaNix
{
    /// <summary>
    /// Camel-case naming maps CartId to the JSON key "cartId".
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    public class CartResponse : BaseErrorClass
    {
        public string CartId { get; set; }    
    }
}
