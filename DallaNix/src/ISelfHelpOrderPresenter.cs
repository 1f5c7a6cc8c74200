/*
 * Self-help presenter for one order: it refreshes order data, builds line items, loads the
 * cancellation reason, supplies caution and normal text formats, and reports when self-help
 * starts.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface ISelfHelpOrderPresenter : IPresenter, ICancelOrder
    {
        void RefreshOrderData();

        IList<SelfHelpLineItem> GetLineItems();

        Task LoadWhyOrderCanceled();

        /// <summary>
        /// option is optional and defaults to null for both text format methods.
        /// </summary>
        SelfHelpLineItemTextFormat GetCautionSelfHelpOptionTextFormat(OrderAutoResolveOption option = null);

        SelfHelpLineItemTextFormat GetNormalSelfHelpOptionTextFormat(OrderAutoResolveOption option = null);

        void ReportSelfHelpInitiated(int orderId, SelfHelpAction action);
    }
}
