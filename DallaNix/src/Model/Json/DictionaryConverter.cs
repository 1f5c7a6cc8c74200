/*
 * Reads JSON into a Dictionary<string, string[]>. It accepts an empty array where an object is
 * expected and returns an empty dictionary for it. Writing is turned off.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DallaNix.Model.Json
{
    public class DictionaryConverter : JsonConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The array is read in full so the reader moves past it, and its contents are not
            // kept.
            if (reader.TokenType == JsonToken.StartArray)
            {
                var arr = (JArray)JArray.ReadFrom(reader);

                DebugEx.Assert(arr.Count == 0);

                return new Dictionary<string, string[]>();
            }

            return serializer.Deserialize(reader, typeof(Dictionary<string, string[]>));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();

        public override bool CanConvert(Type objectType) => typeof(Dictionary<string, string[]>).IsAssignableFrom(objectType);

        /// <summary>
        /// With CanWrite false, Newtonsoft serializes these values its default way and never calls
        /// WriteJson.
        /// </summary>
        public override bool CanWrite => false;
    }
}
