namespace DallaNix.Model.Json
{
    /// <summary>
    /// A card to add: the payment processor's nonce stands for the number and CVV, which are never
    /// sent.
    /// </summary>
    public class NewCreditCard
    {
        public string expMonth { get; set; }
        public string expYear { get; set; }
        public string zipCode { get; set; }
        public string braintreeNonce { get; set; }
    }
}
