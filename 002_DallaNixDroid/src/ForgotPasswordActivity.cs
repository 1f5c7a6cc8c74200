using Android.App;
using Android.Content;
using Android.Content.PM;

namespace DallaNix.Droid
{
    /// <summary>
    /// A screen that lines of this app open; its presenter and layout come with issue 7.
    /// </summary>
    [Activity(Label = "ForgotPasswordActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class ForgotPasswordActivity : ActionBarActivity
    {
        public static Intent CreateIntent(Context context, string email) {
            var intent = new Intent(context, typeof(ForgotPasswordActivity));
            intent.PutExtra("Email", email);
            return intent;
        }

        protected override void LoadHostedView() {
            SetTitle("Reset Password");
            HostedView = new BaseView(this);
        }
    }
}
