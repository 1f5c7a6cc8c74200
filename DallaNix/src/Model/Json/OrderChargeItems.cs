/*
 * Charge summary for an order: subtotal, total, taxes and fees, charge items and payments.
 */
using System.Collections.Generic;

namespace DallaNix.Model.Json
{
    public class OrderChargeItems
    {
        public bool IsUnlimited { get; set; }
        public double Subtotal { get; set; }
        public double Total { get; set; }
        public string ServiceChargeName { get; set; }
        /// <summary>
        /// These amounts are nullable, so a missing tip, delivery charge, service charge or promo
        /// amount can be told apart from zero.
        /// </summary>
        public double? Tip { get; set; }
        public string TipName { get; set; }
        /// <summary>
        /// Tip choices arrive as strings.
        /// </summary>
        public string[] TipOptions { get; set; }
        public double? DeliveryCharge { get; set; }
        public double? ServiceCharge { get; set; }
        public string PromoCode { get; set; }
        public double? PromoCodeAmount { get; set; }
        public double TaxesAndFees { get; set; }
        public IEnumerable<Item> TaxesAndFeesItems { get; set; }
        public IEnumerable<Item> ChargeItems { get; set; }
        public IEnumerable<Payment> Payments { get; set; }
    }
}
