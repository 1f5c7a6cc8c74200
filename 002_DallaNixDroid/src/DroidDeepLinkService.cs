using Android.App;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// Shows what a deep link leads to on the screens this app has: its message in an alert over the current
    /// screen, and the hub, restaurant and tracker links on the root screen (the screens of their own come
    /// with issue 7).
    /// </summary>
    public class DroidDeepLinkService : DeepLinkService
    {
        protected override void ShowPopupPlatform(string title, string details)
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                if (ActivityStack.Top is BaseActivity activity)
                {
                    BaseActivity.ShowAlertPopup(activity, title, details, "OK", null, null);
                }
            });
        }

        protected override void TrackerDeepLinkPlatform(Order order) => NavigateToRoot();

        protected override void RestaurantDeepLinkPlatform(RestaurantInfo restaurantInfo) => NavigateToRoot();

        protected override void NavToHubPlatform() => NavigateToRoot();

        protected override void LoadRestaurantSearchTabPlatform(Promo promo)
        {
            BaseActivity.SetHubTabToLoad(HubTabName.Search);
            NavigateToRoot();
        }

        protected override void LoadRestaurantSuggestionsTabPlatform()
        {
            BaseActivity.SetHubTabToLoad(HubTabName.Home);
            NavigateToRoot();
        }

        private static void NavigateToRoot()
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => (ActivityStack.Top as BaseActivity)?.NavigateBackToRoot());
        }
    }
}
