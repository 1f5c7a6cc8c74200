using System;
using System.Linq;
using Android.App;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// Shows what a deep link leads to: its message in an alert over the current screen, a tracker link on the
    /// order's tracker over the root, and the hub and restaurant links on the root (their screens are not in
    /// this app).
    /// </summary>
    public class DroidDeepLinkService : DeepLinkService
    {
        /// <summary>
        /// A link names its action and arguments in its path, after the host of a web link
        /// (https://host/tracker/HASH) or as the host of an app link (dallanix://tracker/HASH).
        /// </summary>
        public static bool TryParse(Android.Net.Uri link, out string action, out string[] args)
        {
            var segments = (link?.Path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).AsEnumerable();
            if (link != null && link.Scheme != "http" && link.Scheme != "https" && !string.IsNullOrEmpty(link.Host))
            {
                segments = new[] { link.Host }.Concat(segments);
            }
            var parts = segments.Select(Uri.UnescapeDataString).ToArray();
            action = parts.FirstOrDefault();
            args = parts.Skip(1).ToArray();
            return action != null;
        }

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

        protected override void TrackerDeepLinkPlatform(Order order)
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                if (ActivityStack.Top is BaseActivity activity)
                {
                    activity.NavigateBackToRootAndTo(OrderTrackerActivity.CreateIntent(activity, order));
                }
            });
        }

        protected override void RestaurantDeepLinkPlatform(RestaurantInfo restaurantInfo)
        {
            NavigateToRoot();
        }

        /// <summary>
        /// The root stands in for the hub. With no address yet the hub can't show, so the user stays where an address
        /// is picked (Welcome or the delivery location), and the link goes on once the root shows the picked address.
        /// </summary>
        protected override void NavToHubPlatform()
        {
            if (BSClient.Instance.CatalogService.DeliveryInfoCandidate != null)
            {
                NavigateToRoot();
            }
        }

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
