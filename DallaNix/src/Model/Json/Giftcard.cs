/*
 * JSON shape of a gift card: its code and an amount.
 */
namespace DallaNix.Model.Json
{
    public class Giftcard
    {
        public string code { get; set; }
        public double amount { get; set; }
    }
}
