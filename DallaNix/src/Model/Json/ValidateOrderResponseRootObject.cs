/*
 * Order-validation response holding the validated order and choices. OrderValidated mirrors the
 * server's totals, fees, timing, addresses, customers and payments. It adds JsonIgnore helpers
 * that pick amounts out of its items array by OrderItemType.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class ValidateOrderResponseRootObject : BaseErrorClass
    {
		public OrderValidated order { get; set; }
		public ChoicesResponse choices { get; set; }
    }

	public class OrderValidated
    {
		public bool isSession { get; set; }
		public DateTime timeExpected { get; set; }
		public double subtotal { get; set; }
		public double tipOn { get; set; }
		public double menuItemSubtotal { get; set; }
		public double total { get; set; }
		public double balance { get; set; }
		public DateTime timeToSendToLocation { get; set; }
		/// <summary>
		/// groupedItems and items are separate arrays, and the helpers below search only items.
		/// </summary>
		public Groupeditem[] groupedItems { get; set; }
		public int minutesDelayed { get; set; }
		/// <summary>
		/// Tax rates and the service-charge amount arrive as strings, not numbers.
		/// </summary>
		public string deliveryTaxRate { get; set; }
		public string tipTaxRate { get; set; }
		public Item[] items { get; set; }
		public double smallOrderFee { get; set; }
		public bool isDeliveryMinimumWaived { get; set; }
		public double minimum { get; set; }
		public double minDeliveryFee { get; set; }
		public double dispatchTipSplitPercent { get; set; }
		public string otherTaxMessage { get; set; }
		public double accountCredit { get; set; }
		public bool isAsapIntent { get; set; }
		public string zoneTaxRate { get; set; }
		public string zoneTaxFee { get; set; }
		public string estimateText { get; set; }
		public double maxWaiveDeliveryMinimumAmount { get; set; }
		public double minWaiveDeliveryMinimumAmount { get; set; }
		public double waiveDeliveryAdditionalFee { get; set; }
		public OrderResponseLocation location { get; set; }
		public Deliveryaddress1 deliveryAddress { get; set; }
		public Ordertype orderType { get; set; }
		public Customer[] customers { get; set; }
		public Payment[] payments { get; set; }
		public int minutesPrep { get; set; }
		public string minutesDelivery { get; set; }
		public int minutesCompletion { get; set; }
		public bool isAsap { get; set; }
		public bool isCashTip { get; set; }
		public string menuTaxRate { get; set; }
		public bool isGroupOrder { get; set; }
		public bool isSelfDelivery { get; set; }
		public bool isUnlimited { get; set; }
		public bool unlimitedOfferChecked { get; set; }
		/// <summary>
		/// Nullable, so an eligibility flag missing from the JSON stays null instead of false.
		/// </summary>
		public bool? unlimitedOfferEligible { get; set; }
		public int unlimitedEvaluationPeriod { get; set; }
		public string serviceChargeAmount { get; set; }
		public bool hasServiceCharge { get; set; }
		public string serviceChargeLabel { get; set; }
		public string serviceChargeDescription { get; set; }
		public string tipLabel { get; set; }
		public string tipDescription { get; set; }
		public double defaultTipAmount { get; set; }
		public bool hasLiquor { get; set; }

		[JsonIgnore]
		public OrderType OrderType => (OrderType)orderType.id;

		[JsonIgnore]
		public double SalesTax => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.SalesTax)?.price ?? default(double);

		[JsonIgnore]
		public double DriverTip => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.DriverTip)?.price ?? default(double);

		[JsonIgnore]
		public double DispatchTip => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.StaffTip)?.price ?? default(double);

		[JsonIgnore]
		public double OtherTax => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.OtherTax)?.price ?? default(double);

		[JsonIgnore]
		public string SmallFeeMessage => StringHelper.FormatEx("The larger your order, the smaller this fee. Add {0:C} of food to get this for free.", minimum - subtotal);

		[JsonIgnore]
		public double DeliveryCharge => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.DeliveryCharge)?.price ?? default(double);
    }
}
