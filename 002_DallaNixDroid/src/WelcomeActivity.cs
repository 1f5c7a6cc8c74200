using Android.App;
using Android.Content;
using Android.Content.PM;

namespace DallaNix.Droid
{
    /// <summary>
    /// A screen that lines of this app open; its presenter and layout come with issue 7.
    /// </summary>
    [Activity(Label = "WelcomeActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class WelcomeActivity : ActionBarActivity
    {
        protected override void LoadHostedView() {
            SetTitle("Welcome");
            HostedView = new BaseView(this);
        }
    }
}
