/*
 * Extends the base view with deletion success and a list of deletion errors.
 */
using System.Collections.Generic;

namespace DallaNix
{
    public interface IDeliveryDetailsView : IDeliveryDetailsBaseView
    {
        void ShowAddressDeleted();

        void ShowDeleteDeliveryInfoErrors(IEnumerable<string> errors);
    }
}
