/*
 * Specializes the delivery details presenter for self-help address changes: the order type is
 * always delivery and GetSubscriptions returns null.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix
{
    public class SelfHelpChangeAddressDetailsPresenter : DeliveryDetailsBasePresenter
    {
        public SelfHelpChangeAddressDetailsPresenter(IDeliveryDetailsBaseView view, DeliveryInfo original)
            : base(original, view)
        { }

        protected override OrderType GetOrderType()
        {
            return OrderType.Delivery;
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
                  return default(IList<WeakSubscription>);
        }
    }
}
