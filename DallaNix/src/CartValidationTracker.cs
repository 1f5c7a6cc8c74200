/*
 * Times one cart validation or order placement on a shared tracker. One of three entry points
 * calls Start, names the event after the kind of validation and stores the first timestamp. Later
 * steps add timestamps and the server response length, and the first checkout render after a
 * processed cart update calls Finish.
 */
namespace DallaNix
{
    public class CartValidationTracker : ScenarioTrackerBase 
    {
        public static CartValidationTracker Instance { get; } = new CartValidationTracker();
        protected override string EventName => _eventName;

        /// <summary>
        /// Null until one of the start methods runs; after that, StartPlaceOrder, for example,
        /// makes it "CartValidationTracker Place Order".
        /// </summary>
        private string _eventName;
        private bool _nextLayoutIsForUpdate = false;

        public void StartAuthenticatedValidation()
        {
            StartValidation("Authenticated");
        }

        public void StartNonAuthenticatedValidation()
        {
            StartValidation("Anonymous");
        }

        public void StartPlaceOrder()
        {
            StartValidation("Place Order");
        }

        public void ValidateOrderRequestSent()
        {
            StoreTimeStamp(Event.ValidateOrderRequestSentTimeStamp);
        }

        public void ValidateOrderResponseReceived(int serverResponseLength)
        {
            RunOnMainThread(() =>
            {
                // The response length is stored before the timestamp, and both happen inside the
                // same main-thread call.
                StoreServerResponseLength(serverResponseLength);
                StoreTimeStamp(Event.ValidateOrderResponseReceivedTimeStamp);
            });
        }

        public void UpdateCartResponseProcessed()
        {
            RunOnMainThread(() =>
            {
                StoreTimeStamp(Event.UpdateCartResponseProcessed);

                // As in the launch tracker, the render gate opens only while HasPropertyBag is
                // true; otherwise CheckoutRendered never calls Finish.
                if (HasPropertyBag)
                {
                    _nextLayoutIsForUpdate = true;
                }
            });
        }

        public void CheckoutRendered()
        {
            RunOnMainThread(() =>
            {
                if (_nextLayoutIsForUpdate)
                {
                    _nextLayoutIsForUpdate = false;
                    StoreTimeStamp(Event.CheckoutRendered);
                    Finish();
                }
            });
        }

        void StartValidation(string validationType)
        {
            RunOnMainThread(() =>
            {
                Start();
                _eventName = $"{nameof(CartValidationTracker)} {validationType}";
                StoreTimeStamp(Event.StartValidationTimeStamp);
            });
        }

        private enum Event
        {
            StartValidationTimeStamp,
            ValidateOrderRequestSentTimeStamp,
            ValidateOrderResponseReceivedTimeStamp,
            UpdateCartResponseProcessed,
            /// <summary>
            /// These last two members are stored without the TimeStamp suffix that the others
            /// carry, because the stored key is the member name.
            /// </summary>
            CheckoutRendered
        }

        private void StoreTimeStamp(Event eventType)
        {
            RunOnMainThread(() =>
            {
                StoreTimeStamp(eventType.ToString());
        });
        }
    }
}
