using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DallaNix.Model.Json
{
    /// <summary>
    /// Reads a string field that the server sometimes fills with something else (false, a number,
    /// an object or an array). Only a real string is kept; anything else reads as null.
    /// </summary>
    public class InvalidStringConverter : JsonConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String)
            {
                return (string)reader.Value;
            }

            // Reads the whole value so the reader moves past it before returning.
            JToken.ReadFrom(reader);
            return null;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((string)value);
        }

        public override bool CanConvert(Type objectType) => objectType == typeof(string);
    }
}
