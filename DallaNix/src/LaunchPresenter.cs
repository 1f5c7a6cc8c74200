/*
 * Shows a candidate delivery address on the launch screen when the catalog announces one. It does
 * this through a subscription to the candidate-set message.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using System;
using System.Collections.Generic;

namespace DallaNix
{
    public class LaunchPresenter : BasePresenter
    {
        #region Private Fields

        private WeakReference<ILaunchView> _viewRef;

        #endregion

        #region Public Constructor

        public LaunchPresenter(ILaunchView view)
        {
            _viewRef = new WeakReference<ILaunchView>(view);
        }

        #endregion

        #region Private Methods (Subscriber)

        private void OnDeliveryInfoCandidateSetMessage(DeliveryInfoCandidateSetMessage message)
        {
            ILaunchView view;
            // The view is checked before dispatch, but the candidate is read from the catalog
            // service inside the main-thread callback. The value current at that time is shown,
            // and a null candidate shows nothing.
            if (_viewRef.TryGetTarget(out view))
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => {
                    DeliveryInfo deliveryInfo = BSClient.Instance.CatalogService.DeliveryInfoCandidate;
                    if (deliveryInfo != null)
                    {
                        AppLaunchTracker.Instance.LaunchScreenDeliveryLocationReceived();

                        // The first two address lines are preferred. City, state and zip are used
                        // when those lines are null or empty.
                        string displayString = deliveryInfo.FormattedAddressLines1and2;
                        if (StringHelper.IsNullOrEmpty(displayString))
                        {
                            displayString = deliveryInfo.FormattedAddressCityStateZip;
                        }
                        view.ShowDeliveryInfoCandidate(displayString);
                    }
                });
            }
        }

        #endregion

        #region BasePresenter Overrides (Subscriptions)

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<DeliveryInfoCandidateSetMessage>.Subscribe(this, OnDeliveryInfoCandidateSetMessage),
            };
        }

        #endregion
    }
}
