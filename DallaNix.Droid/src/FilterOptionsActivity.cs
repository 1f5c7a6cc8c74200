/*
 * Shows a full-screen filter editor and writes the user's choices back into a SelectedFilters
 * object supplied by the caller. Instead of packing the object into the Intent, CreateIntent parks
 * it in a static field. LoadHostedView moves it into an instance field and clears the static.
 * Apply copies the view's selections into that same object, so the caller sees them by reference,
 * while close leaves it untouched.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;

using Android.Views;
using Java.Interop;

namespace DallaNix.Droid
{
    [Activity(
        Label = nameof(FilterOptionsActivity),
        LaunchMode = LaunchMode.SingleTask,
        ScreenOrientation = ScreenOrientation.Portrait
    )]
    public class FilterOptionsActivity : FullScreenActivity
    {
        static SelectedFilters s_selectedFilters = null;

        SelectedFilters _selectedFilters = null;

        public static Intent CreateIntent(Activity callingActivity, SelectedFilters selectedFilters)
        {
            var intent = new Intent(callingActivity, typeof(FilterOptionsActivity));
            // Fails in debug builds if an earlier handoff was never taken by LoadHostedView.
            DebugEx.Assert(s_selectedFilters == null);
            s_selectedFilters = selectedFilters;
            return intent;
        }

        protected override void LoadHostedView()
        {
            // Reached when the activity starts without CreateIntent or loads again after the
            // handoff was consumed, leaving nothing to edit.
            if (s_selectedFilters == null)
            {
                NavigateBack();
            }
            else
            {
                _selectedFilters = s_selectedFilters;
                s_selectedFilters = null;
                HostedView = new FilterOptionsView(this, FilterOptionsPresenter.GetFilterOptions(), _selectedFilters);
            }
        }

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions()
        {
            return GetBackwardNavigationVerticalTransitions();
        }

        [Export]
        public void OnCloseButtonClicked(View view)
        {
            NavigateBack();
        }

        [Export]
        public void OnClearAllButtonClicked(View view)
        {
            // Resets only the view; the filters change only on Apply.
            var hostedView = (FilterOptionsView)HostedView;
            hostedView.ClearSelections();
        }

        [Export]
        public void OnApplyButtonClicked(View view)
        {
            var hostedView = (FilterOptionsView)HostedView;
            _selectedFilters.OrderType = hostedView.SelectedOrderType;
            _selectedFilters.SortOrder = hostedView.SelectedSortOrder;
            _selectedFilters.DeliveryFee = hostedView.SelectedDeliveryFee;
            _selectedFilters.Prices = hostedView.SelectedPrices;
            _selectedFilters.Rating = hostedView.SelectedRating;
            _selectedFilters.DietaryOptions = hostedView.SelectedDietaryOptions;
            _selectedFilters.DeliveryTime = hostedView.SelectedDeliveryTime;
            NavigateBack();
        }
    }
}
