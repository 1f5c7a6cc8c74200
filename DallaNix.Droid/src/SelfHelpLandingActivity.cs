/*
 * Shows the self-help start screen with the line items supplied by the presenter and routes a
 * tapped choice to the matching screen or to live chat. The choice listener is attached in
 * OnResume and removed in OnPause, so taps reach this activity only while it is in the foreground.
 */
using System;
using Android.App;
using Android.Content.PM;

namespace DallaNix.Droid
{
    [Activity(Label = "SelfHelpOrderActivity", LaunchMode = Android.Content.PM.LaunchMode.SingleInstance, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelfHelpLandingActivity : HelpActivity, IOnChoiceClickedListener
    {
        private SelfHelpLandingView _view;
        private ISelfHelpLandingPresenter _presenter;

        protected override void LoadHostedView()
        {
            base.LoadHostedView();

            _presenter = new SelfHelpLandingPresenter();
            _view = new SelfHelpLandingView(this, _presenter.GetLineItems());

            HostedView = _view;
        }

        protected override void OnResume()
        {
            base.OnResume();
            _view.LineItemContainer.SetOnChoiceClickedListener(this);
        }

        protected override void OnPause()
        {
            base.OnPause();
            _view.LineItemContainer.SetOnChoiceClickedListener(null);
        }

        void IOnChoiceClickedListener.OnChoiceClicked(int choiceId)
        {
            // The choice id is the numeric value of a SelfHelpAction; each one is reported to the
            // presenter before navigation.
            var selfHelpAction = (SelfHelpAction)choiceId;
            _presenter.ReportSelfHelpActionRequested(selfHelpAction);

            switch (selfHelpAction)
            {
                case SelfHelpAction.HelpUpcoming:
                    NavigateTo(SelfHelpOrdersListActivity.CreateIntent(this, showUpcoming: true), GetForwardNavigationHorizontalTransitions());
                    break;
                case SelfHelpAction.HelpPast:
                    NavigateTo(SelfHelpOrdersListActivity.CreateIntent(this, showUpcoming: false), GetForwardNavigationHorizontalTransitions());
                    break;
                case SelfHelpAction.HelpUnlimited:
                    NavigateTo(CreateIntent<SelfHelpUnlimitedActivity>(this, isSelfHelpRoot: false), GetForwardNavigationHorizontalTransitions());
                    break;
                case SelfHelpAction.HelpAnotherIssue:
                    // Live chat here carries no order: order id 0, not delivered, no restaurant.
                    ShowLiveChat(this, SelfHelpAction.HelpAnotherIssue, orderId: 0, isDelivered: false, restaurantName: null);
                    break;
                default:
                    // Any other action is not offered from this screen and throws.
                    throw new ArgumentOutOfRangeException("actionId", $"{selfHelpAction}");
            }
        }
    }
}
