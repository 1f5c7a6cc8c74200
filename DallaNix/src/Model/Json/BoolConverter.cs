/*
 * Handles only bool targets. For a string, the true/false words are tried first, then a number;
 * any other token, including null, reads as false.
 */
using System;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    /// <summary>
    /// Reads a bool that the server may send as true/false, 0/1 or a string of either.
    /// </summary>
    public class BoolConverter : JsonConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                case JsonToken.Boolean:
                    return (bool)reader.Value;
                case JsonToken.Integer:
                case JsonToken.Float:
                    // Any non-zero number is true, so 0.5 reads as true.
                    return Convert.ToDouble(reader.Value) != 0;
                case JsonToken.String:
                    var text = ((string)reader.Value).Trim();
                    // Padded text such as " 1 " is trimmed first, so it parses as 1 and reads as
                    // true, while "yes" reads as false.
                    return bool.TryParse(text, out var b) ? b : (double.TryParse(text, out var d) && d != 0);
                default:
                    return false;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Always writes a plain JSON boolean.
            writer.WriteValue((bool)value);
        }

        public override bool CanConvert(Type objectType) => objectType == typeof(bool);
    }
}
