/*
 * Profile response with id, email, name and phone, with camel-case JSON names mapped onto
 * Pascal-case properties, plus inherited error fields.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	[JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
	public class UserProfileResponse: BaseErrorClass
	{
		public int Id { get; set; }
		public string Email { get; set; }
		public string Name { get; set; }
		public string Phone { get; set; }
	}
}
