/*
 * Request body that sends Name and Phone as camel-case name and phone.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	[JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
	public class UserProfileRequest
	{
		public string Name { get; set; }
		public string Phone { get; set; }
	}
}
