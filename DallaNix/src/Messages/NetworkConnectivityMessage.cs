/*
 * Broadcasts whether the network is connected; the flag is set by Publish and read by subscribers.
 */
namespace DallaNix.Messages
{
    internal class NetworkConnectivityMessage : BSMessage<NetworkConnectivityMessage>
    {
        public static void Publish(bool isConnected)
        {
            Publish(new NetworkConnectivityMessage
            {
                IsConnected = isConnected
            });
        }

        public bool IsConnected { get; set; }
    }
}
