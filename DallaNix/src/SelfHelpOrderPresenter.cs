/*
 * Drives the self-help screen for one order. It builds the list of help options shown for that
 * order and passes refreshes, cancellations and cancellation-reason lookups to the shared service.
 * A refresh only sends a request; the answer comes back as a global OrderDataLoadedMessage. The
 * handler filters that message by order Id, then fetches auto-resolve options before it updates
 * the view. Each view update goes through a weak reference and is posted to the main thread, so
 * nothing is shown once the view has been collected. The option list depends on the order type, on
 * whether the order is finished, and on whether it was canceled.
 */
using System.Reactive.Disposables;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using DallaNix.Model;

namespace DallaNix
{
    public class SelfHelpOrderPresenter:BasePresenter,ISelfHelpOrderPresenter,ICancelOrder
    {
        /// <summary>
        /// Held weakly so the presenter does not keep the view alive; each use checks TryGetTarget
        /// and does nothing if the view is gone.
        /// </summary>
        private WeakReference<ISelfHelpOrderView> _viewRef;
        /// <summary>
        /// The order this screen was opened for. Its Id filters incoming order messages, and its
        /// Hash is sent on refresh.
        /// </summary>
        private Order _order;

        public SelfHelpOrderPresenter([NotNull] ISelfHelpOrderView view,[NotNull] Order order)
        {
            _viewRef = new WeakReference<ISelfHelpOrderView>(view);
            _order = order;
        }

        /// <summary>
        /// Registers the only message this presenter listens to, the global order-data notification
        /// handled by OrderDataLoadedMessageReceived.
        /// </summary>
        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<OrderDataLoadedMessage>.Subscribe(this, OrderDataLoadedMessageReceived),
            };
        }

        #region ISelfHelpOrderPresenter
        /// <summary>
        /// Nothing is returned here; the view changes only later, when the matching
        /// OrderDataLoadedMessage arrives and passes the filter in the handler.
        /// </summary>
        public void RefreshOrderData()
        {
            BSClient.Instance.BSService.GetOrder(_order.Hash);
        }

        /// <summary>
        /// Hands the service's error object straight back to the caller; the view is not touched
        /// and the order is not refreshed afterward.
        /// </summary>
        public async Task<BaseErrorClass> CancelOrderAsync(Order order, OrderCancellationReason reason)
        {
            DebugEx.Assert(order != null);
            return await BSClient.Instance.BSService.CancelOrderAsync(order, reason);
        }

        public IList<SelfHelpLineItem> GetLineItems()
        {
            // Finished state comes from the order's own stage, while the canceled checks below
            // read the tracker's stage, so finished orders need both populated.
            bool isUpcoming = !Order.IsOrderFinished(_order.orderStage.Id);

            // Example: a finished delivery whose tracker stage is Canceled gets the canceled list,
            // while a finished pickup that was not canceled gets the past pickup list.
            switch (_order.OrderType)
            {
                case OrderType.Delivery:
                    if (isUpcoming) { return this.GetUpcomingDeliveryLineItems(_order); }
                    return (_order.Tracker.OrderStage.Id != OrderStage.Canceled) ? this.GetPastDeliveryLineItems() : this.GetCanceledOrderLineItems();

                case OrderType.Pickup:
                    if (isUpcoming) { return this.GetUpcomingPickupLineItems(_order); }
                    return (_order.Tracker.OrderStage.Id != OrderStage.Canceled) ? this.GetPastPickupLineItems() : this.GetCanceledOrderLineItems();

                default:
                    // Order types other than Delivery and Pickup get an exception, not an empty
                    // list.
                    throw new ArgumentOutOfRangeException("OrderType", $"{_order.OrderType}");
            }
        }

        /// <summary>
        /// Only a non-null, successful response with an empty error string reaches the view; any
        /// other response is dropped without telling the user.
        /// </summary>
        public async Task LoadWhyOrderCanceled()
        {
            var response = await BSClient.Instance.BSService.GetOrderCancelInfo(_order.Id);
            if (response != null && response.IsSuccess && string.IsNullOrEmpty(response.error)
                && _viewRef.TryGetTarget(out var view))
            {
                // The await may resume off the UI thread, so the popup update is posted to the
                // main thread.
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    view.UpdateWhyOrderCanceledPopup(response.orderCancellationReasonId,
                        response.orderCancellationReasonName, response.customerSatisfactionCreditAmount,
                        response.customerSatisfactionCreditReason);
                });
            }
        }

        /// <summary>
        /// Only an option whose allowed flag is true gets the red caution style; a null option or a
        /// disallowed one yields Disabled.
        /// </summary>
        public SelfHelpLineItemTextFormat GetCautionSelfHelpOptionTextFormat(OrderAutoResolveOption option = null)
        {
            if (option?.allowed == true)
                return SelfHelpLineItemTextFormat.Red;
            else
                return SelfHelpLineItemTextFormat.Disabled;
        }

        /// <summary>
        /// Forwards the order Id and the chosen action to the device service; the presenter keeps
        /// no record of it.
        /// </summary>
        public void ReportSelfHelpInitiated(int orderId, SelfHelpAction action)
        {
            BSClient.Instance.DeviceService.ReportSelfHelpActionRequested(orderId, action);
        }

        /// <summary>
        /// Same rule as the caution variant, except that an allowed option gets Normal instead of
        /// Red.
        /// </summary>
        public SelfHelpLineItemTextFormat GetNormalSelfHelpOptionTextFormat(OrderAutoResolveOption option = null)
        {
            if (option?.allowed == true)
                return SelfHelpLineItemTextFormat.Normal;
            else
                return SelfHelpLineItemTextFormat.Disabled;
        }
        #endregion

        private async void OrderDataLoadedMessageReceived(OrderDataLoadedMessage message)
        {
            // Since OrderData (in response) is keyed by _order.Id; get response only for Orders related to this controller.
            // Since BSMessage<OrderDataLoadedMessage> is a global notification; it may receive updates for multiple outstanding requests.
            if (message.Order?.order?.Id != _order?.Id || !string.IsNullOrEmpty(message.Error))
            {
                // Will Ignore Unrelated messages or messages with error.
                return;
            }

            // After each matching order update, a second request fetches the auto-resolve options,
            // and the view receives both results together.
            var response = await BSClient.Instance.BSService.GetOrderAutoResolveOptions(_order.Id);
            // If the view was collected during the await, the result is discarded.
            if (response == null || !_viewRef.TryGetTarget(out var view))
                return;
            // On failure only the error text is shown; the order data from the message is not
            // passed to the view.
            if (response.IsSuccess)
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    view.UpdateOrderData(message.Order.order, response);
                });
            }
            else
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    view.ShowError(response.error);
                });
            }
        }

        /// <summary>
        /// Fixed list for a delivery still in progress. The format helpers are called with no
        /// option, so by their rule Modify My Order, Change Address, Cancel Order and Change Tip
        /// come out Disabled.
        /// </summary>
        private IList<SelfHelpLineItem> GetUpcomingDeliveryLineItems(Order order)
        {
            return new List<SelfHelpLineItem>()
            {
                new SelfHelpLineItem("Check My Order Status", SelfHelpAction.CheckOrderStatus, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Modify My Order", SelfHelpAction.ModifyOrder, GetNormalSelfHelpOptionTextFormat(), isNavigable: true),
                new SelfHelpLineItem("Change Address", SelfHelpAction.ChangeAddress, GetNormalSelfHelpOptionTextFormat(), isNavigable: true),
                new SelfHelpLineItem("Cancel Order", SelfHelpAction.CancelOrder, GetCautionSelfHelpOptionTextFormat(), isNavigable: false),
                new SelfHelpLineItem("Change Tip", SelfHelpAction.ChangeTip, GetNormalSelfHelpOptionTextFormat(), isNavigable: true),
                new SelfHelpLineItem("Change Payment Method", SelfHelpAction.ChangePaymentMethod, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Help With Something Else", SelfHelpAction.HelpSomethingElse, SelfHelpLineItemTextFormat.Normal, isNavigable: true)
            };
        }

        /// <summary>
        /// Same as the upcoming delivery list but without the Change Address and Change Tip rows.
        /// </summary>
        private IList<SelfHelpLineItem> GetUpcomingPickupLineItems(Order order)
        {
            return new List<SelfHelpLineItem>()
            {
                new SelfHelpLineItem("Check My Order Status", SelfHelpAction.CheckOrderStatus, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Modify My Order", SelfHelpAction.ModifyOrder, GetNormalSelfHelpOptionTextFormat(), isNavigable: true),
                new SelfHelpLineItem("Cancel Order", SelfHelpAction.CancelOrder, GetCautionSelfHelpOptionTextFormat(), isNavigable: false),
                new SelfHelpLineItem("Change Payment Method", SelfHelpAction.ChangePaymentMethod, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Help With Something Else", SelfHelpAction.HelpSomethingElse, SelfHelpLineItemTextFormat.Normal, isNavigable: true)
            };
        }

        /// <summary>
        /// Rows with SelfHelpAction.None and the Heading format title the sections (Order Issues,
        /// Delivery Issues, Account) whose rows follow them.
        /// </summary>
        private IList<SelfHelpLineItem> GetPastDeliveryLineItems()
        {
            return new List<SelfHelpLineItem>()
            {
                new SelfHelpLineItem("Order Issues", SelfHelpAction.None, SelfHelpLineItemTextFormat.Heading, isNavigable: true),
                new SelfHelpLineItem("Missing Items", SelfHelpAction.MissingItems, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Items Made Incorrectly", SelfHelpAction.ItemsMadeIncorrectly, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Poor Food Quality", SelfHelpAction.PoorQuality, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Promo Code Didn't Apply", SelfHelpAction.PromoCodeNotApplied, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Delivery Issues", SelfHelpAction.None, SelfHelpLineItemTextFormat.Heading, isNavigable: true),
                new SelfHelpLineItem("Arrived Late", SelfHelpAction.ArrivedLate,SelfHelpLineItemTextFormat.Normal,  isNavigable: true),
                new SelfHelpLineItem("Never Arrived", SelfHelpAction.NeverArrived, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Report a Driver Issue", SelfHelpAction.ReportDriverIssue, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Account", SelfHelpAction.None, SelfHelpLineItemTextFormat.Heading, isNavigable: true),
                new SelfHelpLineItem("Unlimited Membership", SelfHelpAction.UnlimitedMembership, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Help With Something Else", SelfHelpAction.HelpSomethingElse, SelfHelpLineItemTextFormat.Normal, isNavigable: true)
            };
        }

        /// <summary>
        /// Shares the order-issue rows with the past delivery list, but the delivery and account
        /// sections are replaced by two pickup rows and there is no Help With Something Else row.
        /// </summary>
        private IList<SelfHelpLineItem> GetPastPickupLineItems()
        {
            return new List<SelfHelpLineItem>()
            {
                new SelfHelpLineItem("Order Issues", SelfHelpAction.None, SelfHelpLineItemTextFormat.Heading, isNavigable: true),
                new SelfHelpLineItem("Missing Items", SelfHelpAction.MissingItems, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Items Made Incorrectly", SelfHelpAction.ItemsMadeIncorrectly, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Poor Food Quality", SelfHelpAction.PoorQuality, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Promo Code Didn't Apply", SelfHelpAction.PromoCodeNotApplied, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Order Was Not Ready On Time", SelfHelpAction.OrderNotReadyOnTime, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Order Was Not There", SelfHelpAction.OrderNotThere, SelfHelpLineItemTextFormat.Normal,  isNavigable: true)
            };
        }

        /// <summary>
        /// Used for any finished order whose tracker stage is Canceled, whatever its type. The
        /// why-canceled row is the only non-navigable normal row here, and LoadWhyOrderCanceled
        /// fetches the data for its popup.
        /// </summary>
        private IList<SelfHelpLineItem> GetCanceledOrderLineItems()
        {
            return new List<SelfHelpLineItem>()
            {
                new SelfHelpLineItem("Order Issues", SelfHelpAction.None, SelfHelpLineItemTextFormat.Heading, isNavigable: true),
                new SelfHelpLineItem("Why Was My Order Canceled?", SelfHelpAction.WhyOrderCanceled, SelfHelpLineItemTextFormat.Normal, isNavigable: false),
                new SelfHelpLineItem("Account", SelfHelpAction.None, SelfHelpLineItemTextFormat.Heading, isNavigable: true),
                new SelfHelpLineItem("Unlimited Membership", SelfHelpAction.UnlimitedMembership, SelfHelpLineItemTextFormat.Normal, isNavigable: true),
                new SelfHelpLineItem("Help With Something Else", SelfHelpAction.HelpSomethingElse, SelfHelpLineItemTextFormat.Normal, isNavigable: true)
            };
        }

    }
}
