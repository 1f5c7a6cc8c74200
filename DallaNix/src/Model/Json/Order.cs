/*
 * Deserialized order with derived views for display. Fee, tax and tip amounts are taken from the
 * items array by item type, and payments are merged per name for listing. Stage checks compare
 * orderStage.Id against OrderStage values. Several getters dereference Tracker, OrderTypeData,
 * orderStage or Restaurant without a null check, so those must be present in the JSON or the
 * getters throw. The static progress helpers take labels and an index directly, so they work
 * without an Order instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class Order
    {
        [JsonProperty("guid")]
        public string Guid { get; set; }
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("hash")]
        public string Hash { get; set; }

        /// <summary>
        /// A public field rather than a property, and excluded from JSON, so it is never filled
        /// from or written to the payload.
        /// </summary>
        [JsonIgnore]
        public bool IsSelfHelpFoodItemsExpanded;

        [JsonProperty("location")]
        public OrderRestaurant Restaurant { get; set; }
        [JsonProperty("orderType")]
        public OrderTypeData OrderTypeData { get; set; }

        [JsonProperty("tracker")]
        public Tracker Tracker { get; set; }

        [JsonIgnore]
        public string CustomerName
        {
            get
            {
                if (customers == null || customers.Length == 0)
                {
                    return string.Empty;
                }
                return customers[0].name;
            }
        }

        [JsonIgnore]
        public string CustomerPhone
        {
            get
            {
                // With no customers, an empty string is returned without calling ToPhone.
                // Otherwise, the first customer's phone passes through ToPhone.
                if (customers == null || customers.Length == 0)
                {
                    return string.Empty;
                }
                return customers[0].phone.ToPhone();
            }
        }

        [JsonProperty("timeExpected")]
        public DateTimeOffset TimeExpectedOffset { get; set; }

        /// <summary>
        /// Builds the time from the offset's date and minute but takes the hour from
        /// Tracker.DeliveryTime, dropping seconds. For example, an offset minute of 45 and a
        /// tracker hour of 19 gives 19:45 on the offset's date. Tracker must not be null.
        /// </summary>
        [JsonIgnore]
        public DateTime OrderLocationDateTimeExpected => TimeExpectedOffset.Date.AddHours(Tracker.DeliveryTime.Hour).AddMinutes(TimeExpectedOffset.Minute);

        [JsonProperty("progressStatusText")]
        public string ProgressStatusText { get; set; }
        [JsonProperty("progressStatuses")]
        public string[] StatusLabels { get; set; }
        [JsonProperty("progressStatus")]
        public int? ProgressStatus { get; set; }

        /// <summary>
        /// The numeric id is cast straight to the enum, so an id with no matching member gives an
        /// unnamed OrderType value rather than an error.
        /// </summary>
        [JsonIgnore]
        public OrderType OrderType => (OrderType)OrderTypeData.Id;

        /// <summary>
        /// True only when the order is not pickup, the tracker step is exactly 5 and the tracker
        /// allows the map.
        /// </summary>
        [JsonIgnore]
        public bool CanShowMap => OrderType != OrderType.Pickup && Tracker.Step == 5 && Tracker.AllowShowMap;

        [JsonProperty("subtotal")]
        public double Subtotal { get; set; }
        [JsonProperty("total")]
        public double Total { get; set; }
        [JsonProperty("balance")]
        public double Balance { get; set; }
        [JsonProperty("isPaid")]
        public bool IsPaid { get; set; }
        [JsonProperty("estimateText")]
        public string EstimateText { get; set; }

        /// <summary>
        /// Uses the price of the first item of the matching type. A null items array or no match
        /// gives 0, and later items of the same type are ignored.
        /// </summary>
        [JsonIgnore]
        public double SalesTax => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.SalesTax)?.price ?? 0;
        /// <summary>
        /// The small order fee is subtracted here. For example, an other-tax item of 3.50 with a
        /// 2.00 fee gives 1.50. With no other-tax item and the same fee, the result is -2.00, so
        /// HasOtherTax is false.
        /// </summary>
        [JsonIgnore]
        public double OtherTax => (items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.OtherTax)?.price ?? 0) - smallOrderFee;
        [JsonIgnore]
        public double DeliveryCharge => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.DeliveryCharge)?.price ?? 0;

        /// <summary>
        /// Zero and negative amounts both count as absent in these flags.
        /// </summary>
        [JsonIgnore]
        public bool HasSalesTax => SalesTax > 0;
        [JsonIgnore]
        public bool HasOtherTax => OtherTax > 0;
        [JsonIgnore]
        public bool HasSmallFee => smallOrderFee > 0;
        [JsonIgnore]
        public bool HasDeliveryCharge => DeliveryCharge > 0;

        [JsonIgnore]
        public double DriverTip => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.DriverTip)?.price ?? 0;
        [JsonIgnore]
        public double StaffTip => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.StaffTip)?.price ?? 0;
        /// <summary>
        /// Each part falls back to 0 when its item is missing, so the sum never fails on a null
        /// items array.
        /// </summary>
        [JsonIgnore]
        public double TotalTip => DriverTip + StaffTip;
        [JsonIgnore]
        public double ServiceCharge => items?.FirstOrDefault(i => (OrderItemType)i.type == OrderItemType.ServiceCharge)?.price ?? 0;

        /// <summary>
        /// Adds every user_credit amount, including zero or negative ones, whereas
        /// GetFilteredPayments keeps only positive amounts. A null payments array gives 0.
        /// </summary>
        [JsonIgnore]
        public double TotalCredits => payments?.Sum(i => i.type == "user_credit" ? i.amount : 0d) ?? 0;

        public DateTime timeToSendToLocation { get; set; }

        [JsonProperty("groupedItems")]
        public Groupeditem[] GroupedItems { get; set; }

        public int minutesDelayed { get; set; }
        public double deliveryTaxRate { get; set; }
        public double tipTaxRate { get; set; }
        public Item[] items { get; set; }
        public double smallOrderFee { get; set; }
        public bool isDeliveryMinimumWaived { get; set; }
        public double minimum { get; set; }
        public double maxWaiveDeliveryMinimumAmount { get; set; }
        public double minWaiveDeliveryMinimumAmount { get; set; }
        public double waiveDeliveryAdditionalFee { get; set; }
        public double dispatchTipSplitPercent { get; set; }
        public string otherTaxMessage { get; set; }
        public double accountCredit { get; set; }
        public bool hasDriverArrived { get; set; }
        public Driver driver { get; set; }
        public bool isAsapIntent { get; set; }
        public double zoneTaxRate { get; set; }
        public double zoneTaxFee { get; set; }
        public OrderStageData orderStage { get; set; }
        public PhysicalAddress deliveryAddress { get; set; }
        /// <summary>
        /// Only the first entry is read by CustomerName and CustomerPhone.
        /// </summary>
        public Customer[] customers { get; set; }
        public Payment[] payments { get; set; }

        [JsonProperty("notes")]
        public string RestaurantInstructions { get; set; }
        [JsonIgnore]
        public bool HasRestaurantInstructions => !string.IsNullOrEmpty(RestaurantInstructions);

        /// <summary>
        /// Ignored by JSON, so after deserialization this stays false until code sets it.
        /// </summary>
        [JsonIgnore]
        public bool SendUtensils { get; set; }

        // Delivery instructions
        [JsonProperty("addressNotes")]
        public string DeliveryInstructions { get; set; }

        /// <summary>
        /// Instructions count only for delivery orders, so a pickup order with address notes
        /// reports false.
        /// </summary>
        [JsonIgnore]
        public bool HasDeliveryInstructions => OrderType == OrderType.Delivery && !string.IsNullOrEmpty(DeliveryInstructions);

        public int minutesPrep { get; set; }
        public int minutesDelivery { get; set; }
        public int minutesCompletion { get; set; }
        public bool isAsap { get; set; }
        public string menuTaxRate { get; set; }
        public bool delayedDueToDriverLoad { get; set; }
        public bool isGroupOrder { get; set; }
        public object[] images { get; set; }
        public bool isSelfDelivery { get; set; }
        public bool unlimitedOfferChecked { get; set; }
        public bool? unlimitedOfferEligible { get; set; }
        public int unlimitedEvaluationPeriod { get; set; }
        public bool isUnlimited { get; set; }
        public string serviceChargeLabel { get; set; }
        public bool isCashTip { get; set; }
        public string tipLabel { get; set; }

        /// <summary>
        /// The JSON key allowUserCancellation lands here, and the value is passed on through
        /// ToDeliveryProgressInfo.
        /// </summary>
        [JsonProperty("allowUserCancellation")]
        public bool AllowCancelation { get; set; }

        public bool hasLiquor { get; set; }

        public override string ToString()
        {
            return $"{Id}. {Restaurant.Name} ({OrderTypeData.Name})";
        }

        /// <summary>
        /// Builds a display list. All positive user_credit payments collapse into one entry at
        /// index 0, named and typed after the first of them. Other positive payments merge by name
        /// in first-seen order. For example, credits of 5 and 3, then card 10, card 4 and gift 2
        /// give credit 8, card 14 and gift 2. Zero and negative amounts are skipped, and a null
        /// array gives an empty result. Matching is by name alone, so a non-credit payment sharing
        /// the credit entry's name is added into that entry.
        /// </summary>
        public Payment[] GetFilteredPayments()
        {
            var newPaymets = new List<Payment>();

            if (payments != null)
            {
                // The query is deferred, so Any, Sum and First each re-run the filter over
                // payments.
                var userCreditPaymet = payments.Where(i => i.type == "user_credit" && i.amount > 0);
                if (userCreditPaymet.Any())
                {
                    var amount = userCreditPaymet.Sum(i => i.amount);
                    var paymentSampe = userCreditPaymet.First();
                    var paymment = new Payment
                    {
                        name = paymentSampe.name,
                        amount = amount,
                        type = paymentSampe.type
                    };
                    newPaymets.Add(paymment);
                }

                foreach (var payment in payments)
                {
                    if (payment.type != "user_credit" && payment.amount > 0)
                    {
                        var existPayment = newPaymets.FirstOrDefault(i => i.name == payment.name);
                        if (existPayment != null)
                        {
                            // A new merged Payment replaces the first one of that name, so the
                            // source payments keep their original amounts.
                            newPaymets[newPaymets.IndexOf(existPayment)] = new Payment
                            {
                                name = existPayment.name,
                                amount = existPayment.amount + payment.amount,
                                type = existPayment.type
                            };
                        }
                        else
                        {
                            newPaymets.Add(payment);
                        }
                    }
                }
            }

            return newPaymets.ToArray();
        }

        /// <summary>
        /// Created counts as finished alongside Canceled and Complete, and
        /// GetProgressCompletedPercentage shows 100 for all three.
        /// </summary>
        public static bool IsOrderFinished(OrderStage orderStage)
        {
            return orderStage == OrderStage.Canceled || orderStage == OrderStage.Complete || orderStage == OrderStage.Created;
        }

        public static bool IsOrderCanceled(OrderStage orderStage)
        {
            return orderStage == OrderStage.Canceled;
        }

        /// <summary>
        /// Only the in-route stage allows contact. This method and the other instance checks
        /// require a non-null orderStage.
        /// </summary>
        public bool CanContactDriver()
        {
            return orderStage.Id == OrderStage.InRouteForDelivery;
        }

        public bool CanModifyOrder()
        {
            return orderStage.Id == OrderStage.Created || orderStage.Id == OrderStage.Unprocessed ||
                            orderStage.Id == OrderStage.FutureOrder;
        }

        /// <summary>
        /// Adds pending confirmation and rejection to the stages that CanModifyOrder accepts.
        /// </summary>
        public bool ShouldBufferEta()
        {
            return CanModifyOrder() || orderStage.Id == OrderStage.PendingRestaurantConfirmation ||
                            orderStage.Id == OrderStage.RestaurantRejected;
        }

        public bool IsDelivered()
        {
            return orderStage.Id == OrderStage.Complete;
        }

        /// <summary>
        /// A null index becomes -1, and ElementAtOrDefault returns null for it and for any index
        /// past the end. Null or empty labels also give null. For example, labels a, b, c with
        /// index 1 give b.
        /// </summary>
        public static string GetCurrentProgress(IEnumerable<string> statusLabels, int? currentProgressIndex)
        {
            string progress = null;
            if (statusLabels != null && statusLabels.Any())
            {
                progress = statusLabels.ElementAtOrDefault(currentProgressIndex ?? -1);
            }
            return progress;
        }

        /// <summary>
        /// No labels gives 0. Index 0 or a finished stage gives 100. Otherwise the result is index
        /// times 100 divided by the label count, so index 2 of 4 labels gives 50. There is no
        /// clamping, so index 5 of 4 labels gives 125.
        /// </summary>
        public static double GetProgressCompletedPercentage(IEnumerable<string> statusLabels, int currentProgressIndex, OrderStage orderStage)
        {
            double percentage = 0;
            if (statusLabels != null && statusLabels.Any())
            {
                if (currentProgressIndex == 0 || IsOrderFinished(orderStage))
                {
                    percentage = 100;
                }
                else
                {
                    percentage = (currentProgressIndex * 100d) / statusLabels.Count();
                }
            }
            return percentage;
        }

        /// <summary>
        /// A missing ProgressStatus is passed as -1, and both orderStage and Tracker must be
        /// non-null.
        /// </summary>
        public DeliveryProgressInfo ToDeliveryProgressInfo()
        {
            return new DeliveryProgressInfo(ProgressStatus ?? -1, StatusLabels, ProgressStatusText, orderStage.Id, Tracker.DeliveryTime, AllowCancelation);
        }

        /// <summary>
        /// ShortName wins whenever it is not null, even if it is empty, and Name is used otherwise.
        /// With no driver, the result is null.
        /// </summary>
        public string GetDriverName()
        {
            return driver?.ShortName ?? driver?.Name;
        }

        /// <summary>
        /// The wording depends only on IsDelivered, and the driver name is filled into the format
        /// placeholder.
        /// </summary>
        public string GetDriverText()
        {
            if (!IsDelivered())
            {
                return "Delivery by {0}".FormatEx(GetDriverName());
            }
            return "Delivered by {0}".FormatEx(GetDriverName());
        }

        /// <summary>
        /// MemberwiseClone copies field values only, so the copy shares its arrays and nested
        /// objects with the original, and changes inside them show in both.
        /// </summary>
        public Order ShallowCopy()
        {
            return (Order)MemberwiseClone();
        }

        /// <summary>
        /// Any type other than delivery or pickup is unsupported, including values that have no
        /// enum member.
        /// </summary>
        [JsonIgnore]
        public bool IsSupportedOrderType => OrderType == OrderType.Delivery || OrderType == OrderType.Pickup;
    }
}
