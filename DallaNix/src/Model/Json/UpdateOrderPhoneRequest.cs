using Newtonsoft.Json;
namespace DallaNix.Model.Json
{
    /// <summary>
    /// Properties go out in camel case, such as customerPhoneNumber.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    public class UpdateOrderPhoneRequest
    {
        /// <value>The customer phone number.</value>
        public string CustomerPhoneNumber { get; set; }

        /// <summary>
        /// Whether this number should update the user account
        /// </summary>
        public bool UpdateAccountPhone { get; set; }
    }
}
