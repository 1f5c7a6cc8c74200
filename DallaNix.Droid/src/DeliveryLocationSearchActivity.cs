/*
 * Runs the address search screen. LoadHostedView takes the result object out of the static slot,
 * fills the input from an optional serialized address and starts a search session that OnDestroy
 * ends. While the screen is resumed, each text change raises AddressSearchEntered, and results
 * come back through ShowSearchResults or ShowSearchError. A tapped suggestion is resolved to a
 * full address, may be refused by AcceptAsync, is stored as the last searched address and written
 * into the result, and the screen goes back. A subclass can change the layout and the acceptance
 * check.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;
using Newtonsoft.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// The address search: suggestions come as the user types; the one tapped is resolved to a full address,
    /// put in the result the opening screen handed over, and the search closes.
    /// </summary>
    [Activity(Label = "DeliveryLocationSearchActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class DeliveryLocationSearchActivity : ActionBarActivity, IDeliveryLocationSearchView
    {
        /// <summary>
        /// The result object is handed over here rather than in the intent, so the opener reads the choice off
        /// its own object when it comes back.
        /// </summary>
        protected static DeliveryLocationResult s_intentLocationResult;

        private EditText _input;
        private LinearLayout _results;
        private TextView _error;
        /// <summary>
        /// Null when the opener passed no result; the chosen address is then only stored as last
        /// searched.
        /// </summary>
        private DeliveryLocationResult _locationResult;

        protected IDeliveryLocationSearchPresenter Presenter { get; private set; }

        /// <summary>
        /// Raised with the whole input text on every change while the screen is resumed.
        /// </summary>
        public event EventHandler<AddressSearchEventArgs> AddressSearchEntered;

        public static Intent CreateIntent(Context context, DeliveryInfo deliveryInfo, DeliveryLocationResult locationResult) {
            return CreateIntent(context, typeof(DeliveryLocationSearchActivity), deliveryInfo, locationResult);
        }

        /// <summary>
        /// The address travels in the intent as JSON, but the result object goes to the static
        /// slot; a second intent made before the first screen loads replaces the object in that
        /// slot.
        /// </summary>
        protected static Intent CreateIntent(Context context, Type type, DeliveryInfo deliveryInfo, DeliveryLocationResult locationResult) {
            var intent = new Intent(context, type);
            if (deliveryInfo != null) {
                intent.PutExtra("DeliveryInfo", JsonConvert.SerializeObject(deliveryInfo));
            }
            s_intentLocationResult = locationResult;
            return intent;
        }

        protected virtual int LayoutId => Resource.Layout.delivery_location_search;

        protected override ActionBarDismissButtonMode DismissButtonMode => ActionBarDismissButtonMode.Close;

        protected override void LoadHostedView() {
            SetTitle(Strings.DeliveryLocation_EnterDeliveryAddress);
            // Clearing the slot gives the object to this instance alone, so a search opened later
            // without one gets null.
            _locationResult = s_intentLocationResult;
            s_intentLocationResult = null;

            var view = new BaseView(this);
            LayoutInflater.Inflate(LayoutId, view, true);
            _input = view.FindViewById<EditText>(Resource.Id.address_search_input);
            _results = view.FindViewById<LinearLayout>(Resource.Id.address_search_results);
            _error = view.FindViewById<TextView>(Resource.Id.address_search_error);
            HostedView = view;

            var json = Intent.GetStringExtra("DeliveryInfo");
            if (json != null) {
                // Only the first address line fills the input; a missing line gives an empty
                // input.
                _input.Text = JsonConvert.DeserializeObject<DeliveryInfo>(json).FormattedAddressLine1 ?? "";
            }
            Presenter = new DeliveryLocationSearchPresenter(this);
            Presenter.StartAddressSearchSession();
            ShowKeyboard(_input);
        }

        protected override void OnResume() {
            base.OnResume();
            Presenter.SubscribeToServiceMessages();
            // The handler is attached in OnResume and removed in OnPause, so only one is attached;
            // the text filled in during LoadHostedView raises no search because no handler is
            // attached yet.
            _input.TextChanged += OnInputTextChanged;
        }

        protected override void OnPause() {
            base.OnPause();
            Presenter.UnsubscribeFromServiceMessages();
            _input.TextChanged -= OnInputTextChanged;
        }

        protected override void OnDestroy() {
            // Presenter is null-checked because it is only set in LoadHostedView.
            Presenter?.EndAddressSearchSession();
            base.OnDestroy();
        }

        #region IDeliveryLocationSearchView

        /// <summary>
        /// The list is rebuilt on each call, and each row's handler captures its own suggestion.
        /// </summary>
        public void ShowSearchResults(IList<AutoCompleteSuggestion> results, bool IsGoogle) {
            _error.SetHidden(true);
            _results.RemoveAllViews();
            foreach (var suggestion in results) {
                var row = new TextView(this) { Id = Resource.Id.address_search_result, Text = suggestion.Text };
                row.Click += async (sender, e) => await OnSuggestionTapped(suggestion);
                _results.AddView(row);
            }
        }

        /// <summary>
        /// An error replaces the whole list, so old suggestions cannot be tapped under the message.
        /// </summary>
        public void ShowSearchError(string errorMessage) {
            _results.RemoveAllViews();
            _error.Text = errorMessage;
            _error.SetHidden(false);
        }

        #endregion

        /// <summary>
        /// Whether the resolved address may be handed back; a subclass checks it further.
        /// </summary>
        protected virtual Task<bool> AcceptAsync(DeliveryInfo deliveryInfo) {
            return Task.FromResult(true);
        }

        private void OnInputTextChanged(object sender, Android.Text.TextChangedEventArgs e) {
            AddressSearchEntered?.Invoke(this, new AddressSearchEventArgs(_input.Text));
        }

        private async Task OnSuggestionTapped(AutoCompleteSuggestion suggestion) {
            ClearFocus();
            ShowWaitingIndicator();
            // A null resolution shows the search error in place of the list and keeps the screen
            // open.
            var deliveryInfo = await Presenter.ResolveSearchedAddress(suggestion);
            if (deliveryInfo == null) {
                await HideWaitingIndicator();
                ShowSearchError(Strings.DeliveryLocation_SearchError);
                return;
            }
            // A refused address leaves the screen open with the input as it is; the indicator is
            // hidden first.
            if (!await AcceptAsync(deliveryInfo)) {
                await HideWaitingIndicator();
                return;
            }
            await HideWaitingIndicator();
            // Stored before going back, so the opener's next load of saved and searched addresses
            // can include it.
            Presenter.SetLastSearchedDeliveryInfo(deliveryInfo);
            if (_locationResult != null) {
                _locationResult.SelectedLocation = deliveryInfo;
            }
            await NavigateBack();
        }
    }
}
