/*
 * Holds a token login response: access and refresh tokens, type, scope and expiry.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DallaNix.Model.Json
{
    public class LoginResponse : BaseErrorClass
    {
        public string access_token { get; set; }

        public int expires_in { get; set; }

        /// <summary>
        /// expires_at is read as Unix epoch seconds. With Populate, a missing key is filled with
        /// the default value instead of being left unset.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        [JsonConverter(typeof(UnixDateTimeConverter))]
        public DateTime expires_at { get; set; }

        public string token_type { get; set; }

        public string scope { get; set; }

        public string refresh_token { get; set; }
    }
}
