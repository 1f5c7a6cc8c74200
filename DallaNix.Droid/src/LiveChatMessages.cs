/*
 * Models the JSON messages exchanged with the chat page as a type and a payload. Each subclass
 * fixes its type in its constructor and declares its own payload type: a string, a bool, a string
 * array or an order object. Json.NET writes the type by its camel-cased enum name, for example
 * ChatStateChanged as "chatStateChanged".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DallaNix.Droid
{
    /// <summary>
    /// The JSON messages exchanged with the chat page: {"type": ..., "payload": ...}, the type by its wire name.
    /// </summary>
    public class LiveChatMessage
    {
        public LiveChatMessage(LiveChatMessageType type) {
            Type = type;
        }

        [JsonProperty("type")]
        [JsonConverter(typeof(StringEnumConverter), typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
        public LiveChatMessageType Type { get; set; }
    }

    /// <summary>
    /// The parameterless constructor lets Json.NET create this while it reads a message, filling
    /// Payload from the JSON.
    /// </summary>
    public class LiveChatConnectionStatusMessage : LiveChatMessage
    {
        public LiveChatConnectionStatusMessage() : base(LiveChatMessageType.ConnectionStatus) {
        }

        [JsonProperty("payload")]
        public string Payload { get; set; }
    }

    /// <summary>
    /// The payload is a bool; LiveChatActivity shows true as a chat going on.
    /// </summary>
    public class LiveChatStatusChangedMessage : LiveChatMessage
    {
        public LiveChatStatusChangedMessage() : base(LiveChatMessageType.ChatStateChanged) {
        }

        [JsonProperty("payload")]
        public bool Payload { get; set; }
    }

    public class LiveChatTagsMessage : LiveChatMessage
    {
        public LiveChatTagsMessage(string[] tags) : base(LiveChatMessageType.Tags) {
            Payload = tags;
        }

        [JsonProperty("payload")]
        public string[] Payload { get; set; }
    }

    public class LiveChatSendMessage : LiveChatMessage
    {
        public LiveChatSendMessage(string message) : base(LiveChatMessageType.Send) {
            Payload = message;
        }

        [JsonProperty("payload")]
        public string Payload { get; set; }
    }

    public class LiveChatOrderMessage : LiveChatMessage
    {
        public LiveChatOrderMessage(string orderId, bool delivered) : base(LiveChatMessageType.Order) {
            // The order id is sent as a string, under "orderId", next to the "delivered" flag.
            Payload = new OrderPayload { OrderId = orderId, Delivered = delivered };
        }

        [JsonProperty("payload")]
        public OrderPayload Payload { get; set; }

        public class OrderPayload
        {
            [JsonProperty("orderId")]
            public string OrderId { get; set; }

            [JsonProperty("delivered")]
            public bool Delivered { get; set; }
        }
    }
}
