/*
 * Lists the saved delivery addresses as tappable text rows and reloads them each time the screen
 * comes to the front. OnResume subscribes the presenter to service messages, shows the waiting
 * indicator and awaits the load. OnPause unsubscribes, so messages are handled only while the
 * screen is showing. ShowDeliveryInfos and ShowErrors, the view's callbacks, each hide the
 * indicator and then fill either the list or the error line. A tapped row opens that address's
 * details with a horizontal slide, passing the address book as the state to return to.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// The user's saved addresses; the one tapped opens its details, to edit or delete it.
    /// </summary>
    [Activity(Label = "AddressBookActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class AddressBookActivity : ActionBarActivity, IAddressBookView
    {
        private AddressBookPresenter _presenter;
        private LinearLayout _list;
        private TextView _error;

        /// <summary>
        /// Going back slides horizontally, matching the horizontal slide used when a row opens its
        /// details, instead of the base class's vertical default.
        /// </summary>
        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() {
            return GetBackwardNavigationHorizontalTransitions();
        }

        protected override void LoadHostedView() {
            SetTitle(Strings.AddressBook_Title);
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.address_book, view, true);
            _list = view.FindViewById<LinearLayout>(Resource.Id.address_book_list);
            _error = view.FindViewById<TextView>(Resource.Id.address_book_error);
            HostedView = view;
            _presenter = new AddressBookPresenter(this);
        }

        protected override async void OnResume() {
            base.OnResume();
            _presenter.SubscribeToServiceMessages();
            ShowWaitingIndicator();
            await _presenter.LoadAddressBookAsync();
        }

        protected override void OnPause() {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
        }

        public async void ShowDeliveryInfos(IEnumerable<DeliveryInfo> deliveryInfos) {
            await HideWaitingIndicator();
            _error.SetHidden(true);
            // Rows are rebuilt from scratch on each call, so reloading on every resume never
            // duplicates them.
            _list.RemoveAllViews();
            foreach (var deliveryInfo in deliveryInfos) {
                var row = new TextView(this) {
                    Id = Resource.Id.address_book_row,
                    Text = deliveryInfo.FormattedAddressWithLine2 + (_presenter.AddressInUseForOrder(deliveryInfo) ? " (in use)" : ""),
                };
                // The handler captures this iteration's address and asks the presenter again at
                // tap time whether it is in use.
                row.Click += (sender, e) => NavigateTo(DeliveryDetailsActivity.CreateIntent(this, typeof(AddressBookActivity), deliveryInfo,
                    _presenter.AddressInUseForOrder(deliveryInfo), NavigationState.AddressBook), GetForwardNavigationHorizontalTransitions());
                _list.AddView(row);
            }
        }

        public async void ShowErrors(IEnumerable<string> errors) {
            await HideWaitingIndicator();
            // Only the first error is shown, and a null or empty list falls back to the shared
            // unexpected-error text.
            _error.Text = errors?.FirstOrDefault() ?? Strings.Shared_UnexpectedError;
            _error.SetHidden(false);
        }
    }
}
