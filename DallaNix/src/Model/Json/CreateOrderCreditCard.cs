/*
 * Card details for creating an order, with lowercase property names that match the JSON keys
 * directly. FormattedCreditCard stays out of the JSON.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class CreateOrderCreditCard
    {
        public string number { get; set; }
        public string cvc { get; set; }
        public string expMonth { get; set; }
        public string expYear { get; set; }
        public string name { get; set; }
        public string zipCode { get; set; }

        [JsonIgnore]
        public string FormattedCreditCard
        {
            get
            {
                // number must hold at least four characters; for example "4242424242424242" yields
                // "*-4242".
                string lastFour = number.Substring(number.Length - 4);
                return $"*-{lastFour}";
            }
        }
    }
}
