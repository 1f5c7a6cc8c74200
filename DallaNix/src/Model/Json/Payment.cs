/*
 * JSON payment with a name, gift card, type and amount, plus display helpers.
 */
using System.Linq;

using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class Payment
    {
        public string name { get; set; }
        public Giftcard giftCard { get; set; }
        public string type { get; set; }
        public double amount { get; set; }

		[JsonIgnore]
		public string PaymentText => $"Payment from {name}:";
		/// <summary>
		/// Only an exact, case-sensitive "gift_card" type counts.
		/// </summary>
		[JsonIgnore]
		public bool IsCoupon => type == "gift_card";
    }
}
