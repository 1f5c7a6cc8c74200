/*
 * An order as the server returns it: totals, fees, tax rates, timing and related records. The
 * computed properties are not serialized. They take single amounts out of the items and payments
 * arrays by type, use only the first entry of each type, and fall back to 0.0 when the array is
 * null or has no match. ChoicesResponse and its helpers hold choice lists keyed by string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	public class OrderResponse
	{
		/// <summary>
		/// Casts the numeric id straight to the enum, so orderType must be present; an id with no
		/// named enum member still converts.
		/// </summary>
		[JsonIgnore]
		public OrderType OrderType => (OrderType)orderType.id;

		[JsonProperty("estimateText")]
		public string EstimateText { get; set; }
		public bool isSession { get; set; }
		public DateTime timeExpected { get; set; }
		public double tipOn { get; set; }
		public double subtotal { get; set; }
		public double menuItemSubtotal { get; set; }
		public double total { get; set; }
		public double balance { get; set; }
		public DateTime timeToSendToLocation { get; set; }

		public Groupeditem[] groupedItems { get; set; }
		public int minutesDelayed { get; set; }
		public string deliveryTaxRate { get; set; }
		public string tipTaxRate { get; set; }
		public Item[] items { get; set; }
		public double smallOrderFee { get; set; }
		public bool isDeliveryMinimumWaived { get; set; }
		public double minimum { get; set; }
		public double minDeliveryFee { get; set; }
		public double maxWaiveDeliveryMinimumAmount { get; set; }
		public string minWaiveDeliveryMinimumAmount { get; set; }
		public double waiveDeliveryAdditionalFee { get; set; }
		public double dispatchTipSplitPercent { get; set; }
		[JsonProperty("otherTaxMessage")]
		public string OtherTaxMessage { get; set; }
		public double accountCredit { get; set; }
		public bool isAsap { get; set; }
		public bool isAsapIntent { get; set; }
		public string zoneTaxRate { get; set; }
		public string zoneTaxFee { get; set; }
		public OrderResponseLocation location { get; set; }
		public PhysicalAddress deliveryAddress { get; set; }
		public OrderResponseOrderType orderType { get; set; }
		public Customer[] customers { get; set; }
		public Payment[] payments { get; set; }
		public int minutesPrep { get; set; }
		public int minutesDelivery { get; set; }
		public int minutesCompletion { get; set; }
		public string menuTaxRate { get; set; }
		public bool isSelfDelivery { get; set; }
		public bool isUnlimited { get; set; }
		public bool unlimitedOfferChecked { get; set; }
		/// <summary>
		/// Nullable, so an absent or null value stays distinct from false.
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
		public double SalesTax
		{
			// Each item's numeric type is cast to OrderItemType. With two sales-tax items priced
			// 1.25 and 0.40, the result is 1.25.
			get { return items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.SalesTax)?.price ?? 0.0; }
		}

		[JsonIgnore]
		public double DriverTip
		{
			get { return items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.DriverTip)?.price ?? 0.0; }
		}

		[JsonIgnore]
		public double DispatchTip
		{
			// Reads the StaffTip item type; there is no separate dispatch item type here.
			get { return items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.StaffTip)?.price ?? 0.0; }
		}

		[JsonIgnore]
		public double OtherTax
		{
			get { return items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.OtherTax)?.price ?? 0.0; }
		}

		[JsonIgnore]
		public string SmallFeeMessage
		{
			// Fills the {0:C} placeholder with minimum minus subtotal, e.g. a minimum of 15.00 and
			// a subtotal of 11.50 pass 3.50.
			get { return "The larger your order, the smaller this fee. Add {0:C} of food to get this for free.".FormatEx(minimum - subtotal);}
		}

		[JsonIgnore]
		public double DeliveryCharge
		{
			get { return items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.DeliveryCharge)?.price ?? 0.0; }
		}

		[JsonIgnore]
		public double AccountCredit
		{
			// Matches payments whose type is exactly "user_credit" and is computed separately from
			// the serialized accountCredit field.
			get { return payments?.FirstOrDefault(i => i.type == "user_credit")?.amount ?? 0.0; }
		}

		[JsonIgnore]
		public bool UseCredit
		{
			// True only when the balance is exactly 0.0 and a user_credit payment above zero
			// exists. Balance 0.0 with credit 5.00 gives true; balance 0.01 gives false.
			get { return balance == 0.0 && AccountCredit > 0.0; }
		}
	}
	public class OrderResponseLocation
	{
		public Zone zone { get; set; }
		public PhysicalAddress physicalAddress { get; set; }
		public int id { get; set; }
		public string name { get; set; }
	}

	public class OrderResponseOrderType
	{
		public int id { get; set; }
		public string name { get; set; }
	}

	/// <summary>
	/// Choice lists for cart fields, each a string-to-string dictionary, with nested types
	/// following the nesting of the JSON.
	/// </summary>
	public class ChoicesResponse
	{
		public ChoicesResponseTimeExpected timeExpected { get; set; }
		public Dictionary<string, string> tipType { get; set; }
		public Dictionary<string, string> orderType { get; set; }
		public ChoicesResponseCustomer[] customers { get; set; }
		public ChoicesResponseDeliveryaddress deliveryAddress { get; set; }
		public Dictionary<string, string> serviceChargeType { get; set; }
	}

	public class ChoicesResponseTimeExpected
	{
		public Dictionary<string, string> date { get; set; }
		public Dictionary<string, string> time { get; set; }
	}

	public class ChoicesResponseDeliveryaddress
	{
		public Dictionary<string, string> state { get; set; }
	}

	public class ChoicesResponseCustomer
	{
		public CartCreditCard[] creditCards { get; set; }
	}

	public class CartCreditCard
	{
		public Dictionary<string, string> expMonth { get; set; }
		public Dictionary<string, string> expYear { get; set; }
	}
}
