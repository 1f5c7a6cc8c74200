/*
 * Shows a full-screen portrait screen for one DeliveryInfo, which reaches it as JSON in the
 * launching intent. CreateIntent writes that JSON under the "DeliveryInfo" extra, and
 * LoadHostedView reads it back to build the presenter and view. OnResume then fills the header
 * from the presenter, so it relies on LoadHostedView having set both fields first.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Java.Interop;

using DallaNix.Model.Json;

using Newtonsoft.Json;

namespace DallaNix.Droid
{
    [Activity(Label = "LocationOutOfRangeActivity", LaunchMode = Android.Content.PM.LaunchMode.SingleTask, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class LocationOutOfRangeActivity : FullScreenActivity
    {
        LocationOutOfRangeView _view;
        ILocationOutOfRangePresenter _presenter;

        public static Intent CreateIntent(Activity fromActivity, DeliveryInfo deliveryInfo)
        {
            Intent intent = new Intent(fromActivity, typeof(LocationOutOfRangeActivity));
            // The key must match the one read in LoadHostedView.
            intent.PutExtra("DeliveryInfo", JsonConvert.SerializeObject(deliveryInfo));
            return intent;
        }

        protected override void LoadHostedView()
        {
            DeliveryInfo deliveryInfo = JsonConvert.DeserializeObject<DeliveryInfo>(Intent.GetStringExtra("DeliveryInfo"));

            _presenter = new LocationOutOfRangePresenter(deliveryInfo);
            _view = new LocationOutOfRangeView(this);
            HostedView = _view;
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Runs on every resume, so the header is rewritten each time the screen returns to the
            // foreground.
            _view.TimeAndLocationHeaderView.SetTimeAndLocationInfo(_presenter.GetExpectedDateTimeString(), _presenter.GetLocationInfoString());
        }

        /// <summary>
        /// Export makes the method callable from Java under this name, which an onClick attribute
        /// in a layout needs.
        /// </summary>
        [Export("OnCloseButtonClicked")]
        public void OnCloseButtonClicked(View view)
        {
            NavigateBack();
        }
    }
}
