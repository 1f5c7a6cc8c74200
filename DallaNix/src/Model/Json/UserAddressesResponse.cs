namespace DallaNix.Model.Json
{
    /// <summary>
    /// The user's saved addresses, most recently used first.
    /// </summary>
    public class UserAddressesResponse : BaseErrorClass
    {
        public DeliveryInfo[] results { get; set; }
    }
}
