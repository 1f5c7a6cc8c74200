/*
 * Supplies the fixed list of three self-help entries on the landing screen and forwards the chosen
 * action to the device service, passing 0 as the first argument.
 */
using System.Collections.Generic;

namespace DallaNix
{
    public class SelfHelpLandingPresenter : ISelfHelpLandingPresenter
    {
        public IList<SelfHelpLineItem> GetLineItems()
        {
            return new SelfHelpLineItem[]
            {
                new SelfHelpLineItem("Help with an Ongoing Order", SelfHelpAction.HelpUpcoming, SelfHelpLineItemTextFormat.Normal, true),
                new SelfHelpLineItem("Help With a Past Order", SelfHelpAction.HelpPast, SelfHelpLineItemTextFormat.Normal, true),
                new SelfHelpLineItem("Help With Unlimited Membership", SelfHelpAction.HelpUnlimited, SelfHelpLineItemTextFormat.Normal, true),
            };
        }

        public void ReportSelfHelpActionRequested(SelfHelpAction action)
        {
            BSClient.Instance.DeviceService.ReportSelfHelpActionRequested(0, action);
        }
    }
}
