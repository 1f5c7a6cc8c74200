/*
 * View contract for displaying delivery infos or a list of error strings.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix
{
    public interface IAddressBookView
    {
        void ShowDeliveryInfos(IEnumerable<DeliveryInfo> deliveryInfos);
        void ShowErrors(IEnumerable<string> errors);
    }
}
