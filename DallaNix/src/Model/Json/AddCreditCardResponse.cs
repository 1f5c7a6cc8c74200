/*
 * Deserializes the camel-cased reply to adding a credit card, which carries the created card.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
  [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
  public class AddCreditCardResponse : BaseErrorClass
  {
    public BSCreditCard CreditCard { get; set; }
  }
}
