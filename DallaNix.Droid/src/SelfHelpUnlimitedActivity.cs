/*
 * Hosts the self-help screen for unlimited membership: LoadHostedView installs its view, and the
 * exported get-help button handler opens live chat tagged with the membership topic.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;

namespace DallaNix.Droid
{
    [Activity(Label = "SelfHelpUnlimitedActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class SelfHelpUnlimitedActivity : HelpActivity
    {
        protected override void LoadHostedView()
        {
            base.LoadHostedView();

            HostedView = new SelfHelpUnlimitedView(this);
        }

        [Java.Interop.Export()]
        public void OnGetHelpButtonClicked(View view)
        {
            ShowLiveChat(this, SelfHelpAction.UnlimitedMembership);
        }
    }
}
