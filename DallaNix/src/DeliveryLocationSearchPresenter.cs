/*
 * Typing in the view raises AddressSearchEntered, and each entry runs a background search on the
 * current session, tagged with a new sequence number. Replies come back as AddressesFoundMessage
 * on the main thread, and OnAddressesFound checks the tag against _sequenceNumber. The session is
 * created when it is first needed and is dropped once a picked suggestion is resolved, so the next
 * typing starts a new session.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// The address search's presenter: each text the view enters is looked up in one autocomplete session
    /// (saved addresses first, then the map service's suggestions), and only the answer to the latest text
    /// is shown.
    /// </summary>
    public class DeliveryLocationSearchPresenter : BasePresenter, IDeliveryLocationSearchPresenter
    {
        /// <summary>
        /// Suggestions are biased to this many metres around the current delivery address.
        /// </summary>
        private const int c_searchRadius = 50000;

        /// <summary>
        /// Set once in the constructor; the view is not kept alive by the presenter.
        /// </summary>
        private readonly WeakReference<IDeliveryLocationSearchView> _viewRef;
        /// <summary>
        /// Null between searches; OnAddressSearchEntered and ResolveSearchedAddress create it on
        /// demand.
        /// </summary>
        private AutoCompleteSession _session;
        /// <summary>
        /// Incremented only when text is entered; it marks which reply is the latest one.
        /// </summary>
        private int _sequenceNumber;

        public DeliveryLocationSearchPresenter(IDeliveryLocationSearchView view)
        {
            _viewRef = new WeakReference<IDeliveryLocationSearchView>(view);
            // The handler is attached here, so the view must be non-null or the constructor
            // throws.
            view.AddressSearchEntered += OnAddressSearchEntered;
        }

        public Task<AppLocationAvailability> CheckLocationInDeliverableZone(DeliveryInfo locationInfo)
        {
            return BSClient.Instance.CatalogService.IsLocationInDeliverableZone(locationInfo);
        }

        public Task<ChangeAddressResponse> CheckAddressForOrder(int orderId, DeliveryAddress address)
        {
            return BSClient.Instance.BSService.CheckOrderAddress(orderId, address);
        }

        public void SetLastSearchedDeliveryInfo(DeliveryInfo locationInfo)
        {
            BSClient.Instance.CatalogService.LastSearchedDeliveryInfo = locationInfo;
        }

        public void StartAddressSearchSession()
        {
            var center = BSClient.Instance.CatalogService.DeliveryInfoCandidate;
            // The search is centred only on a candidate that has valid coordinates; otherwise no
            // centre is passed. The last argument is true only for delivery orders.
            _session = new AutoCompleteSession(center != null && center.AreCoordinatesValid ? center.Coordinates : null, c_searchRadius, GetOrderType() == OrderType.Delivery);
        }

        public void EndAddressSearchSession()
        {
            _session = null;
        }

        /// <summary>
        /// Null when the suggestion's details can't be had or hold no coordinates.
        /// </summary>
        public async Task<DeliveryInfo> ResolveSearchedAddress(AutoCompleteSuggestion suggestion)
        {
            if (_session == null)
            {
                StartAddressSearchSession();
            }
            // When the session was missing, the line above creates one first, so a pick made
            // before any typing still has a session to use.
            var deliveryInfo = await _session.GetSuggestionDetail(suggestion);
            // The session ends after the pick, so later typing starts a fresh session.
            EndAddressSearchSession();
            // A non-null result whose coordinates cannot be made valid becomes null; a null result
            // from the session passes through unchanged.
            if (deliveryInfo != null && !await BSClient.Instance.LocationService.EnsureCoordinatesAreValid(deliveryInfo))
            {
                return null;
            }
            return deliveryInfo;
        }

        public OrderType GetOrderType()
        {
            return BSClient.Instance.CatalogService.OrderType;
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<AddressesFoundMessage>.SubscribeOnMainThread(this, OnAddressesFound),
            };
        }

        private void OnAddressSearchEntered(object sender, AddressSearchEventArgs e)
        {
            if (_session == null)
            {
                StartAddressSearchSession();
            }
            var session = _session;
            // Local copies bind this run to the current session and number even if the fields
            // change before the task runs.
            var sequenceNumber = ++_sequenceNumber;
            // Null text is searched as an empty string.
            SafeTask.Run(() => session.SearchForSuggestions(e.SearchText ?? "", sequenceNumber), nameof(OnAddressSearchEntered));
        }

        private void OnAddressesFound(AddressesFoundMessage message)
        {
            // Stale replies are dropped. After "ma" (number 1) and "mai" (number 2), a late reply
            // for number 1 is ignored.
            if (message.SequencedResult.SequenceNumber != _sequenceNumber || !_viewRef.TryGetTarget(out var view))
            {
                return;
            }
            // The order decides what is shown: an explicit error first, then "not found" for
            // search strings at or above the minimum length, then the results. A short string with
            // no match still shows its (empty) results.
            if (message.Error != null)
            {
                view.ShowSearchError(message.Error);
            }
            else if (!message.Found && message.SearchString.Length >= BSClientConstants.AddressSearchStringMinLength)
            {
                view.ShowSearchError(Strings.DeliveryLocation_SearchError);
            }
            else
            {
                view.ShowSearchResults(message.SequencedResult.Result, message.IsGoogle);
            }
        }
    }
}
