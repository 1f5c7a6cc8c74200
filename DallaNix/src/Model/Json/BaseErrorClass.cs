/*
 * Error fields that many response models inherit along with the HTTP outcome; the errors map is
 * read through DictionaryConverter rather than default dictionary handling.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class BaseErrorClass : BaseResponseInfo
    {
        public string error { get; set; }
        public string error_description { get; set; }

        [JsonConverter(typeof(DictionaryConverter))]
        public Dictionary<string, string[]> errors { get; set; }
    }
}
