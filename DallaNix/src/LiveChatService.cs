/*
 * Manages a single live-chat widget that is located from the IoC container. EnsureWidget must have
 * created the widget before StartChat, which uses it directly. StartChat records the order context
 * and tags, reports the support request and asks the widget to load. The first message is sent
 * right away if the widget needs no loading, and otherwise from OnWidgetReady. OnChatStateChanged
 * pushes order info and tags once, when a chat first becomes ongoing. OnWidgetError, OnUserLogout
 * and CloseWidget all go through CleanupWidget, which drops the widget so the next EnsureWidget
 * locates a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grace.DependencyInjection.Attributes;
using DallaNix.Messages;

namespace DallaNix
{
    public class LiveChatService : ILiveChatService
    {
        /// <summary>
        /// Carries the widget's error description so it can be reported through TrackException like
        /// any other exception.
        /// </summary>
        class LiveChatErrorException : Exception
        {
            public LiveChatErrorException(string message) : base(message)
            {
            }
        }
        public ILiveChatWidget Widget { get; private set; }

        /// <summary>
        /// Tags computed by the latest StartChat; OnChatStateChanged reads them when a chat begins.
        /// </summary>
        IList<string> _tags;
        string _initialMessage;
        bool _hasOngoingChat;

        public int? OrderId { get; private set; }
        public bool? OrderDelivered { get; private set; }

        public void EnsureWidget()
        {
            // Only creates and initializes a widget when none exists, so repeated calls reuse the
            // same instance until CleanupWidget clears it.
            if (Widget == null)
            {
                Widget = IocContainer.GetContainer().Locate<ILiveChatWidget>();
                Widget.Initialize(this);
            }
        }

        public bool StartChat(SelfHelpAction selfHelpAction, int? orderId, bool? orderDelivered, string initialMessage)
        {
            DebugEx.Assert(!string.IsNullOrEmpty(initialMessage));
            bool chatNeedsLoading = false;
            // Nullable comparison: an ongoing chat for order 5 is ended when order 7 or null is
            // requested, but not when 5 is requested again; null against null also counts as the
            // same order.
            if(_hasOngoingChat && orderId != OrderId)
            {
                // If requesting chat for a different order than the one already underway, end the chat first.
                EndChat();
            }

            // If requesting chat on an order, tag it with relevant tags.
            _tags = GetTagsFromSelfHelpAction(selfHelpAction);

            OrderId = orderId;
            OrderDelivered = orderDelivered;
            _initialMessage = initialMessage;
            // A request without an order is reported with order id 0.
            BSClient.Instance.DeviceService.ReportSupportRequest(orderId ?? 0, selfHelpAction);
            // When Load returns false, the initial message is sent now; when it returns true, it
            // is left in _initialMessage for OnWidgetReady.
            chatNeedsLoading = Widget.Load();
            if (!chatNeedsLoading)
            {
                SendInitialMessage();
            }
            // True tells the caller the widget is still loading and the chat will open later.
            return chatNeedsLoading;
        }

        public void EndChat()
        {
            // Does nothing when no widget exists, so it can be called before EnsureWidget or after
            // cleanup.
            if(Widget != null){
                Widget.EndChat();
            }
        }

        public void OnWidgetReady()
        {
            SendInitialMessage();
            LiveChatWidgetReadyMessage.Publish();
        }

        public void OnWidgetError(string description)
        {
            // Cleanup comes first, so the widget is already gone when failure listeners run.
            CleanupWidget();
            LiveChatWidgetFailedMessage.Publish();
            BSClient.Instance.DeviceService.TrackException(new LiveChatErrorException(description));
        }

        public void OnChatStateChanged(bool isOngoing)
        {
            // Fires only on the change from idle to ongoing, so order info and tags are sent once
            // per chat and not on repeated true notifications.
            if (!_hasOngoingChat && isOngoing)
            {
                Widget.SetOrderInfo(OrderId, OrderDelivered);
                // Send tags on behalf of the customer. At the time of writing, we are unable to send them in any other way.
                Widget.SetTags(_tags.ToArray());
            }
            // The status message is published on every call, even when the state is unchanged.
            _hasOngoingChat = isOngoing;
            LiveChatWidgetStatusChangedMessage.Publish(isOngoing);
        }

        public bool HasOngoingChat()
        {
            return _hasOngoingChat;
        }

        public void OnUserLogout()
        {
            CleanupWidget();
        }

        public void CloseWidget()
        {
            // Always close the widget unless the user has an ongoing chat.
            if (!HasOngoingChat())
            {
                CleanupWidget();
            }
        }

        void SendInitialMessage()
        {
            Widget.SendChat(_initialMessage);
            // Cleared after sending so the text is not kept once it has been delivered.
            _initialMessage = null;
        }

        /// <summary>
        /// A no-op when there is no widget. It resets _hasOngoingChat but publishes no status
        /// change message.
        /// </summary>
        void CleanupWidget()
        {
            if (Widget != null)
            {
                Widget.Cleanup();
                Widget = null;
                _hasOngoingChat = false;
                BSClient.Instance.DeviceService.InvokeGarbageCollection();
            }
        }

        /// <summary>
        /// Maps an action to zero, one or two tags; for example ReportDriverIssue gives "driver"
        /// and "driver_complaint", None gives an empty list, and any value not listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        IList<string> GetTagsFromSelfHelpAction(SelfHelpAction selfHelpAction)
        {
            IList<string> tags = new List<string>();
            switch (selfHelpAction)
            {
                case SelfHelpAction.CheckOrderStatus:
                    tags.Add("order_status");
                    break;
                case SelfHelpAction.ModifyOrder:
                    tags.Add("order_modification");
                    break;
                case SelfHelpAction.ChangeAddress:
                    tags.Add("address_issues");
                    break;
                case SelfHelpAction.CancelOrder:
                    tags.Add("cancellation");
                    break;
                case SelfHelpAction.ChangeTip:
                    tags.Add("tip_inquiry");
                    break;
                case SelfHelpAction.ChangePaymentMethod:
                    tags.Add("payment_method");
                    break;
                case SelfHelpAction.MissingItems:
                    tags.Add("missing_item");
                    break;
                case SelfHelpAction.ItemsMadeIncorrectly:
                    tags.Add("incorrect_order");
                    break;
                case SelfHelpAction.PoorQuality:
                    tags.Add("food_quality_issue");
                    break;
                case SelfHelpAction.PromoCodeNotApplied:
                    tags.Add("coupon_issue");
                    break;
                case SelfHelpAction.ArrivedLate:
                    tags.Add("order_delay");
                    break;
                case SelfHelpAction.NeverArrived:
                    tags.Add("order_not_received");
                    break;
                case SelfHelpAction.ReportDriverIssue:
                    tags.Add("driver");
                    tags.Add("driver_complaint");
                    break;
                case SelfHelpAction.HelpSomethingElse: 
                case SelfHelpAction.HelpAnotherIssue:
                case SelfHelpAction.None:
                    break;
                case SelfHelpAction.UnlimitedMembership:
                case SelfHelpAction.HelpUnlimited:
                    tags.Add("unlimited");
                    break;
                case SelfHelpAction.OrderNotReadyOnTime:
                    tags.Add("order_delay");
                    tags.Add("pick-up");
                    break;
                case SelfHelpAction.OrderNotThere:
                    tags.Add("order_not_received");
                    tags.Add("pick-up");
                    break;
                case SelfHelpAction.WhyOrderCanceled:
                    tags.Add("cancellation");
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(selfHelpAction), selfHelpAction, "Unexpected self-help action");
            }
            return tags;
        }
    }
}
