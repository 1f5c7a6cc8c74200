using Android.App;
using Android.Content;
using Android.Content.PM;

namespace DallaNix.Droid
{
    /// <summary>
    /// A screen that lines of this app open; its presenter and layout come with issue 7.
    /// </summary>
    [Activity(Label = "DeliveryLocationActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class DeliveryLocationActivity : ActionBarActivity
    {
        public static Intent CreateIntent(Context context) => new Intent(context, typeof(DeliveryLocationActivity));

        protected override void LoadHostedView() {
            SetTitle("Delivery Location");
            HostedView = new BaseView(this);
        }
    }
}
