/*
 * Supplies fixed sample values for a set of popups, returned through out parameters with no
 * service calls and no stored state. Each Get method fills only the fields its popup needs, so a
 * view can render that popup on its own. The order-based popups get a null order.
 */
using DallaNix.Model.Json;
using System;

namespace DallaNix
{
	public class DebugPopupPresenter : IDebugPopupPresenter
	{
		public void GetPopupAlertAffirmativeAndNegativeData(out string title, out string details, out string affirmativeButtonText, out string negativeButtonText)
		{
			title = @"Title";
			details = @"Details, Details, Details...";
			affirmativeButtonText = @"AFFIRMATIVE";
			negativeButtonText = @"NEGATIVE";
		}

		/// <summary>
		/// This variant shares the title and button text of the affirmative-and-negative data and
		/// only leaves out the details.
		/// </summary>
		public void GetPopupAlertNoDetailsData(out string title, out string affirmativeButtonText, out string negativeButtonText)
		{
			title = @"Title";
			affirmativeButtonText = @"AFFIRMATIVE";
			negativeButtonText = @"NEGATIVE";
		}

		public void GetPopupAlertOneButtonData(out string title, out string details, out string affirmativeButtonText)
		{
			title = @"Title";
			details = @"Details, Details, Details...";
			affirmativeButtonText = @"AFFIRMATIVE";
		}

		/// <summary>
		/// The phone values are preformatted display strings, not digits-only.
		/// </summary>
		public void GetPopupContactDriverData(out DriverContactMethod driverContactMethod, out string driverName, out string phoneNumber)
		{
			driverContactMethod = DriverContactMethod.Call;
			driverName = @"Mr. Boo-urns";
			phoneNumber = @"(206) 555-1212";
		}

		public void GetPopupCreditCardInfoData(out PopupCreditCardInfoType infoType)
		{
			infoType = PopupCreditCardInfoType.CVV;
		}

		public void GetPopupCreditCardInfoServerDetailsData(out PopupCreditCardInfoType infoType, out string serverDetails)
		{
			infoType = PopupCreditCardInfoType.PaymentIssue;
			serverDetails = @"These are server details.";
		}

		public void GetPopupCustomAmountData(out double orderTotal, out double defaultAmount)
		{
			orderTotal = 25.89d;
			defaultAmount = 8.01d;
		}

		public void GetPopupEditPhoneNumberData(out DriverContactMethod driverContactMethod, out string phoneNumber)
		{
			driverContactMethod = DriverContactMethod.Call;
			phoneNumber = @"(206) 555-1212";
		}

		/// <summary>
		/// Each entry's MenuIndex equals its array position, and currentMenuIndex 1 selects the
		/// Lunch entry.
		/// </summary>
		public void GetPopupMenuPickerData(out RestaurantMenuAvailabilityData[] data, out int currentMenuIndex)
		{
			data = new RestaurantMenuAvailabilityData[]
			{
				new RestaurantMenuAvailabilityData { HoursDisplay = "8:00 am - 12:00 pm", MenuIndex = 0, MenuName = "Breakfast" },
				new RestaurantMenuAvailabilityData { HoursDisplay = "12:00 pm - 3:00 pm", MenuIndex = 1, MenuName = "Lunch" },
				new RestaurantMenuAvailabilityData { HoursDisplay = "3:00 pm - 10:00 pm", MenuIndex = 2, MenuName = "Dinner" },
			};

			currentMenuIndex = 1;
		}

		/// <summary>
		/// Order-based popups receive null, so the view is shown with no order.
		/// </summary>
		public void GetPopupOrderCancellationReasonData(out Model.Json.Order order)
		{
			order = null;
		}

		public void GetPopupOrderChangeAddressReasonData(out Model.Json.Order order)
		{
			order = null;
		}

		public void GetPopupPromoCodeData(out string currentPromoCode)
		{
			currentPromoCode = @"THISISAPROMOCODE";
		}

		/// <summary>
		/// The dates run from today through thirteen days ahead, one per day. The times share one
		/// fixed calendar day so only the hour varies: i from 0 to 13 gives 10:00 up to 23:00, so i
		/// = 4 is 14:00.
		/// </summary>
		public void GetPopupScheduleDeliveryTime(out OrderType orderType, out DateTime[] dates, out DateTime[] times)
		{
			orderType = OrderType.Delivery;

			dates = new DateTime[14];
			for (int i = 0; i < dates.Length; i++)
			{
				dates[i] = DateTime.Today.AddDays(i);
			}

			times = new DateTime[14];
			for (int i = 0; i < times.Length; i++)
			{
				// The hour is 10 + i. If times grew beyond 14 entries, the hour would pass 23 and
				// the DateTime constructor would throw.
				times[i] = new DateTime(2000, 1, 1, 10 + i, 0, 0);
			}
		}

		/// <summary>
		/// The items use two type values, 4 and 8, with two items each, and each price matches its
		/// menu item's sellPrice.
		/// </summary>
		public void GetPopupTaxesAndFeesData(out Model.Json.Item[] items, out string otherTaxMessage, out double smallOrderFee, out string smallOrderFeeMessage)
		{
			items = new Model.Json.Item[]
			{
				new Model.Json.Item { menuItem = new Model.Json.Menuitem1 { name = "Menu Item 1", sellPrice = 1.5d }, name = "Menu Item 1", price = 1.5d, type = 4 },
				new Model.Json.Item { menuItem = new Model.Json.Menuitem1 { name = "Menu Item 2", sellPrice = 2.5d }, name = "Menu Item 2", price = 2.5d, type = 4 },
				new Model.Json.Item { menuItem = new Model.Json.Menuitem1 { name = "Menu Item 3", sellPrice = 3.5d }, name = "Menu Item 3", price = 3.5d, type = 8 },
				new Model.Json.Item { menuItem = new Model.Json.Menuitem1 { name = "Menu Item 4", sellPrice = 4.5d }, name = "Menu Item 4", price = 4.5d, type = 8 },
			};

			otherTaxMessage = @"Some other tax message.";
			smallOrderFee = 2.50d;
			smallOrderFeeMessage = @"Small order fee message.";
		}

		/// <summary>
		/// The text and placeholder differ, so the popup opens showing existing text rather than
		/// the placeholder.
		/// </summary>
		public void GetPopupTextEntryData(out string text, out string placeholder)
		{
			text = @"Existing text";
			placeholder = @"Placeholder Text";
		}

		/// <summary>
		/// Builds the nested response so the popup lists four food items, each with one error
		/// message, with quantities 1 to 4.
		/// </summary>
		public void GetPopupUnavailableReorderItemsData(out Model.Json.ReorderContext reorderContext)
		{
			Model.Json.ReorderFoodItem[] foodItems =
			{
				new Model.Json.ReorderFoodItem { Errors = new string[] { @"Error!" }, Name = "Food Item 1", Quantity = 1 },
				new Model.Json.ReorderFoodItem { Errors = new string[] { @"Error!" }, Name = "Food Item 2", Quantity = 2 },
				new Model.Json.ReorderFoodItem { Errors = new string[] { @"Error!" }, Name = "Food Item 3", Quantity = 3 },
				new Model.Json.ReorderFoodItem { Errors = new string[] { @"Error!" }, Name = "Food Item 4", Quantity = 4 },
			};

			Model.Json.ValidateReorderResponse response = new Model.Json.ValidateReorderResponse { ReorderFoodItems = foodItems };
			reorderContext = new Model.Json.ReorderContext { ReorderResponse = response };
		}

		public void GetPopupUnlimitedData(out UnlimitedInfo unlimitedInfo)
		{
			unlimitedInfo = new UnlimitedInfo
			{
				EvaluationPeriod = 1,
				MaxRange = 10,
				Rate = 25.99d
			};
		}

		public void GetPopupWhyOrderCanceledData(out string orderCancellationReason, out string customerSatisfactionCreditReason)
		{
			orderCancellationReason = @"Your order was canceled because you didn't order any veggies...Shame on you!";
			customerSatisfactionCreditReason = @"But we gave you a credit of $5.00.  So next time, order some broccoli.";
		}

		public void GetPopupWhyOrderCanceledNoCreditData(out string orderCancellationReason)
		{
			orderCancellationReason = @"Your order was canceled because you didn't order any veggies...Shame on you.  You get no credit!";
		}

		/// <summary>
		/// Both subscription methods are empty because this presenter keeps no subscriptions.
		/// </summary>
		public void SubscribeToServiceMessages()
		{
		}

		public void UnsubscribeFromServiceMessages()
		{
		}
	}
}
