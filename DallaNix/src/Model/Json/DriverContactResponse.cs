/*
 * A response carrying a driver proxy phone number, with its keys mapped to camel case.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DallaNix.Model.Json
{
    /// <summary>
    /// The camel-case strategy maps ProxyPhoneNumber to the JSON key proxyPhoneNumber.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class DriverContactResponse : BaseErrorClass
    {
        public string ProxyPhoneNumber { get; set; }
    }
}
