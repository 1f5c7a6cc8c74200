namespace DallaNix.Model.Json
{
    /// <summary>
    /// Address body sent with orders and address updates.
    /// </summary>
    public class DeliveryAddress
    {
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string crossStreet { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zipCode { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }
}
