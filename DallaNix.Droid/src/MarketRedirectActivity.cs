/*
 * Tells the user that a partner delivers to the address and offers to open the partner's app, its
 * store page or its mobile site. Subclasses supply every text, the promo code, the app's URL
 * scheme and the store and web URLs; this base class inflates the layout once and writes the texts
 * on every resume. The app button tries the partner's app, then a store app, then the store's web
 * page.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;
using Java.Interop;

namespace DallaNix.Droid
{
    /// <summary>
    /// Tells the user that a partner delivers to the address, and opens the partner's app, its store page or
    /// its website.
    /// </summary>
    public abstract class MarketRedirectActivity : FullScreenActivity
    {
        private TextView _title;
        private TextView _description;
        private TextView _promo;
        private Button _appButton;

        /// <summary>
        /// The delivery info goes into the intent as a JSON string under the "DeliveryInfo" extra.
        /// </summary>
        protected static Intent CreateIntent(Context context, System.Type type, DeliveryInfo deliveryInfo) {
            var intent = new Intent(context, type);
            intent.PutExtra("DeliveryInfo", Newtonsoft.Json.JsonConvert.SerializeObject(deliveryInfo));
            return intent;
        }

        protected abstract string RedirectTitle { get; }
        protected abstract string Description { get; }
        protected abstract string PromoCode { get; }
        protected abstract string OpenAppText { get; }
        protected abstract string DownloadAppText { get; }
        protected abstract string AppUrlScheme { get; }
        protected abstract string PlayStoreDirectUrl { get; }
        protected abstract string PlayStoreUrl { get; }
        protected abstract string MobileUrl { get; }

        protected override void LoadHostedView() {
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.market_redirect, view, true);
            _title = view.FindViewById<TextView>(Resource.Id.market_redirect_title);
            _description = view.FindViewById<TextView>(Resource.Id.market_redirect_description);
            _promo = view.FindViewById<TextView>(Resource.Id.market_redirect_promo);
            _appButton = view.FindViewById<Button>(Resource.Id.market_redirect_app_button);
            HostedView = view;
        }

        /// <summary>
        /// The texts are set on each resume, so a promo code or an app installed while the user was
        /// away shows on return.
        /// </summary>
        protected override void OnResume() {
            base.OnResume();
            _title.Text = RedirectTitle;
            _description.Text = Description;
            _promo.SetHidden(string.IsNullOrEmpty(PromoCode));
            // An empty promo code hides the line and clears its text, and FormatEx runs only for a
            // promo code that is present.
            _promo.Text = string.IsNullOrEmpty(PromoCode) ? "" : StringHelper.FormatEx(Strings.MarketRedirect_PromoDescription, PromoCode);
            // ResolveActivity returns non-null when an installed app handles the partner's URL
            // scheme, so the label offers to open the app; otherwise it offers the download.
            _appButton.Text = AppIntent().ResolveActivity(PackageManager) != null ? OpenAppText : DownloadAppText;
        }

        [Export("OnAppButtonClicked")]
        public void OnAppButtonClicked(View view) {
            var app = AppIntent();
            var store = new Intent(Intent.ActionView, Android.Net.Uri.Parse(PlayStoreDirectUrl));
            if (app.ResolveActivity(PackageManager) != null) {
                StartActivity(app);
            }
            else if (store.ResolveActivity(PackageManager) != null) {
                StartActivity(store);
            }
            else {
                OpenUrl(PlayStoreUrl);
            }
        }

        [Export("OnOrderOnlineClicked")]
        public void OnOrderOnlineClicked(View view) {
            OpenUrl(MobileUrl);
        }

        [Export("OnTryAnotherAddressClicked")]
        public void OnTryAnotherAddressClicked(View view) {
            // Goes back to the earlier screen, where another address can be picked.
            NavigateBack();
        }

        private Intent AppIntent() {
            return new Intent(Intent.ActionView, Android.Net.Uri.Parse(AppUrlScheme));
        }
    }

    /// <summary>
    /// One partner's texts and URLs, read from Strings, BSClientConstants and the catalog service.
    /// </summary>
    [Activity(Label = "JalvirenMarketRedirectActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class JalvirenMarketRedirectActivity : MarketRedirectActivity
    {
        public static Intent CreateIntent(Context context, DeliveryInfo deliveryInfo) {
            return CreateIntent(context, typeof(JalvirenMarketRedirectActivity), deliveryInfo);
        }

        protected override string RedirectTitle => Strings.MarketRedirect_JalvirenTitle;
        protected override string Description => Strings.MarketRedirect_JalvirenDescription;
        protected override string PromoCode => BSClient.Instance.CatalogService.JalvirenPromoCode;
        protected override string OpenAppText => Strings.MarketRedirect_OpenJalviren;
        protected override string DownloadAppText => Strings.MarketRedirect_DownloadJalviren;
        protected override string AppUrlScheme => BSClientConstants.JalvirenAppUrlScheme;
        protected override string PlayStoreDirectUrl => BSClientConstants.JalvirenPlayStoreDirectUrl;
        protected override string PlayStoreUrl => BSClientConstants.JalvirenPlayStoreUrl;
        protected override string MobileUrl => BSClientConstants.JalvirenMobileUrl;
    }

    /// <summary>
    /// Same shape as the other subclass, with the second partner's texts, promo code and URLs.
    /// </summary>
    [Activity(Label = "SelsaVelMarketRedirectActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class SelsaVelMarketRedirectActivity : MarketRedirectActivity
    {
        public static Intent CreateIntent(Context context, DeliveryInfo deliveryInfo) {
            return CreateIntent(context, typeof(SelsaVelMarketRedirectActivity), deliveryInfo);
        }

        protected override string RedirectTitle => Strings.MarketRedirect_SelsaVelTitle;
        protected override string Description => Strings.MarketRedirect_SelsaVelDescription;
        protected override string PromoCode => BSClient.Instance.CatalogService.SelsaVelPromoCode;
        protected override string OpenAppText => Strings.MarketRedirect_OpenSelsaVel;
        protected override string DownloadAppText => Strings.MarketRedirect_DownloadSelsaVel;
        protected override string AppUrlScheme => BSClientConstants.SelsaVelAppUrlScheme;
        protected override string PlayStoreDirectUrl => BSClientConstants.SelsaVelPlayStoreDirectUrl;
        protected override string PlayStoreUrl => BSClientConstants.SelsaVelPlayStoreUrl;
        protected override string MobileUrl => BSClientConstants.SelsaVelMobileUrl;
    }
}
