/*
 * Shows the self-help options for one order and acts on the one the customer picks. The order
 * reaches LoadHostedView through a static field set by CreateIntent, and the screen backs out if
 * none is there. While visible, the activity is subscribed to the presenter's service messages and
 * refreshes the order. The presenter answers through the ISelfHelpOrderView methods, which replace
 * the stored order and restyle the cancel, modify, change-address and change-tip rows. Choices
 * open a detail screen, a cancellation or why-canceled popup, or live chat, and the calling
 * screen's type name decides what gets reloaded after a cancellation.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    [Activity(Label = "SelfHelpOrderActivity", LaunchMode = LaunchMode.SingleInstance, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelfHelpOrderActivity : HelpActivity, ISelfHelpOrderView, IOnChoiceClickedListener
    {
        /// <summary>
        /// Carries the order from CreateIntent to LoadHostedView; it is cleared once read, so it
        /// must be null when CreateIntent runs.
        /// </summary>
        private static Model.Json.Order s_intentOrder;

        private Model.Json.Order _order;
        private SelfHelpOrderView _view;
        private ISelfHelpOrderPresenter _presenter;
        /// <summary>
        /// Set while the why-canceled popup is open, so presenter updates can fill it; cleared on
        /// every handled dismissal.
        /// </summary>
        private PopupWhyOrderCanceled _whyOrderCanceledPopup;

        private const string CallingActivityTypeNameExtraName = "CallingActivityTypeName";

        public static Intent CreateIntent(Activity callingActivity, Model.Json.Order order, bool isSelfHelpRoot)
        {
            var intent = new Intent(callingActivity, typeof(SelfHelpOrderActivity));
            DebugEx.Assert(s_intentOrder == null);

            s_intentOrder = order;
            intent.PutExtra(IsSelfHelpRootIntentExtraName, isSelfHelpRoot);
            // Stores only the caller's class name, which the tip screen and the cancellation
            // handler later compare with nameof(SelfHelpOrdersListActivity).
            intent.PutExtra(CallingActivityTypeNameExtraName, callingActivity.GetType().Name);

            return intent;
        }

        protected override void LoadHostedView()
        {
            base.LoadHostedView();

            _order = s_intentOrder;
            s_intentOrder = null;

            if (_order == null)
            {
                NavigateBack();
                // Returning here skips the presenter and view setup.
                return;
            }

            _presenter = new SelfHelpOrderPresenter(this, _order);

            var orderDate = Presenter.FormatDateForPastOrder(_order.OrderLocationDateTimeExpected);
            // The last argument is true while the order is not finished, judged from its stage id.
            _view = new SelfHelpOrderView(this, orderDate, _order.Restaurant.Name, _presenter.GetLineItems(), !Model.Json.Order.IsOrderFinished(_order.orderStage.Id));

            HostedView = _view;
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Update the order data because some data such as the delivery ETA may be outdated since the
            // order was retrieved initially in the SelfHelOrderListActivity.
            _presenter.SubscribeToServiceMessages();
            _presenter.RefreshOrderData();

            _view.LineItemContainer.SetOnChoiceClickedListener(this);
        }

        protected override void OnPause()
        {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
            // Pairs with the subscription in OnResume, so service messages stop while the screen
            // is paused.
            _view.LineItemContainer.SetOnChoiceClickedListener(null);
        }

        private void NavigateToLiveChat(SelfHelpAction selfHelpAction)
        {
            ShowLiveChat(this, selfHelpAction, _order.Id, _order.IsDelivered(), _order.Restaurant.Name);
        }

        void IOnChoiceClickedListener.OnChoiceClicked(int choiceId)
        {
            var selfHelpAction = (SelfHelpAction)choiceId;
            // Every choice is reported with the order id before it is handled.
            _presenter.ReportSelfHelpInitiated(_order.Id, selfHelpAction);

            switch (selfHelpAction)
            {
                case SelfHelpAction.CheckOrderStatus:
                    NavigateTo(SelfHelpOrderStatusActivity.CreateIntent(this, _order), GetForwardNavigationHorizontalTransitions());
                    break;
                case SelfHelpAction.ModifyOrder:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.ChangeAddress:
                    NavigateTo(SelfHelpChangeAddressActivity.CreateIntent(this, _order), GetForwardNavigationHorizontalTransitions());
                    break;
                case SelfHelpAction.CancelOrder:
                    // The handler gets the caller's type name so it can choose where to go after a
                    // successful cancellation, and the presenter serves as the cancel
                    // implementation.
                    var helpPopupResultHandler = new HelpPopupOrderCancellationReasonHandler(Intent.GetStringExtra(CallingActivityTypeNameExtraName), this, _presenter);
                    ShowPopup(new PopupOrderCancellationReason(this, helpPopupResultHandler, _order), helpPopupResultHandler.OnOrderCancellationReasonPopupDismissed);
                    break;
                case SelfHelpAction.ChangeTip:
                    // Driver image and name are null when the order has no driver.
                    NavigateTo(SelfHelpChangeTipActivity.CreateIntent(this, _order.Id, _order.IsDelivered(), _order.Restaurant.Name, _order.driver?.Image, _order.driver?.ShortName, Intent.GetStringExtra(CallingActivityTypeNameExtraName)), GetForwardNavigationHorizontalTransitions());
                    break;
                case SelfHelpAction.ChangePaymentMethod:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.HelpSomethingElse:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.PromoCodeNotApplied:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.ReportDriverIssue:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.ItemsMadeIncorrectly:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.MissingItems:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.NeverArrived:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.UnlimitedMembership:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.OrderNotThere:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.OrderNotReadyOnTime:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.PoorQuality:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.ArrivedLate:
                    NavigateToLiveChat(selfHelpAction);
                    break;
                case SelfHelpAction.WhyOrderCanceled:
                    ShowWhyOrderCanceledPopup();
                    break;
                default:
                    // An action this screen does not know throws.
                    throw new ArgumentOutOfRangeException("actionId", $"{selfHelpAction}");
            }
        }

        void ISelfHelpOrderView.UpdateOrderData(Model.Json.Order order, OrderAutoResolveOptionsResponse autoResolveOptions)
        {
            // The refreshed order replaces the one from the intent, so later choices use current
            // data.
            _order = order;

            // Cancel gets the caution format; the other three rows get the normal one, each from
            // its own auto-resolve option.
            _view.LineItemContainer.UpdateTextFormat(SelfHelpAction.CancelOrder, _presenter.GetCautionSelfHelpOptionTextFormat(autoResolveOptions.cancel));
            _view.LineItemContainer.UpdateTextFormat(SelfHelpAction.ModifyOrder, _presenter.GetNormalSelfHelpOptionTextFormat(autoResolveOptions.editItems));
            _view.LineItemContainer.UpdateTextFormat(SelfHelpAction.ChangeAddress, _presenter.GetNormalSelfHelpOptionTextFormat(autoResolveOptions.changeAddress));
            _view.LineItemContainer.UpdateTextFormat(SelfHelpAction.ChangeTip, _presenter.GetNormalSelfHelpOptionTextFormat(autoResolveOptions.changeTip));
        }

        void ISelfHelpOrderView.UpdateWhyOrderCanceledPopup(int orderCancellationReasonId, string orderCancellationReasonName, float customerSatisfactionCreditAmount, string customerSatisfactionCreditReason)
        {
            // Only the reason name and credit reason are shown; if the popup is already gone the
            // update is dropped.
            _whyOrderCanceledPopup?.UpdateWhyOrderCanceled(orderCancellationReasonName, customerSatisfactionCreditReason);
        }

        void ISelfHelpOrderView.ShowError(string error)
        {
            ShowPopup(new PopupAlert(popupOwner: this, title: "Error", message: error, affirmButtonText: "OK", dismissButtonText: null));
        }

        private void ShowWhyOrderCanceledPopup()
        {
            _whyOrderCanceledPopup = new PopupWhyOrderCanceled(this);
            ShowPopup(_whyOrderCanceledPopup, PopupWhyOrderCanceledDismissed);

            // Loading starts after the popup is shown, so the presenter's reply has a popup to
            // fill.
            _presenter.LoadWhyOrderCanceled();
        }

        private void PopupWhyOrderCanceledDismissed(IPopup popup)
        {
            switch (popup.Result)
            {
                // The first button goes to the home tab at the root; the second opens live chat
                // about the cancellation.
                case PopupResult.Button1Tapped:
                    SetHubTabToLoad(HubTabName.Home);
                    NavigateBackToRoot(true);
                    _whyOrderCanceledPopup = null;
                    break;
                case PopupResult.Button2Tapped:
                    NavigateToLiveChat(SelfHelpAction.WhyOrderCanceled);
                    _whyOrderCanceledPopup = null;
                    break;
                case PopupResult.Canceled:
                case PopupResult.NavigateBackRequested:
                    _whyOrderCanceledPopup = null;
                    break;
                default:
                    // Any other popup result throws.
                    throw new ArgumentException("Result", $"{popup.Result}");
            }
        }

        /// <summary>
        /// Decides where to go after the base handler reports a successful cancellation.
        /// </summary>
        private class HelpPopupOrderCancellationReasonHandler : PopupOrderCancellationReasonHandler
        {
            private string _callingActivityName;

            public HelpPopupOrderCancellationReasonHandler(string callingActivityName, BaseActivity activity, ICancelOrder cancelOrder)
                : base(activity, cancelOrder)
            {
                _callingActivityName = callingActivityName;
            }

            protected override void OnCancelOrderSucceeded()
            {
                // From the orders list, it reloads the containers, switches the list to past
                // orders and goes back one screen; from anywhere else, it reloads the past orders
                // tab and returns to the root.
                if(string.Equals(_callingActivityName, nameof(SelfHelpOrdersListActivity)))
                {
                    OrdersContainerView.SetNeedsReload();
                    SelfHelpOrdersListActivity.SetIsUpcoming(false);
                    Activity.NavigateBack();
                }
                else
                {
                    OrdersContainerView.SetNeedsReload(OrderTabName.PastOrders);
                    Activity.NavigateBackToRoot(true);
                }
            }
        }
    }
}
