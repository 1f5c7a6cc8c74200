/*
 * Carries the result of a single address lookup; Found is true whenever Address is non-null, even
 * if Error was also set.
 */
namespace DallaNix.Messages
{
    internal class AddressFoundMessage : BSMessage<AddressFoundMessage>
    {
        public static void Publish(Model.Json.BSAddress address, string error = null)
        {
            Publish(new AddressFoundMessage
            {
                Address = address,
                Error = error,
            });
        }

        public Model.Json.BSAddress Address { get; set; }

        public bool Found => Address != null;
    }
}
