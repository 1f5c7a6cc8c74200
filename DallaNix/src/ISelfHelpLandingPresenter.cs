/*
 * Supplies self-help line items and reports which self-help action was requested.
 */
using System.Collections.Generic;
namespace DallaNix
{
    public interface ISelfHelpLandingPresenter
    {
        IList<SelfHelpLineItem> GetLineItems();

        void ReportSelfHelpActionRequested(SelfHelpAction action);
    }
}
