/*
 * Presenter for the profile screen that reads the signed-in user's name and reports self-help use
 * through the shared client; it subscribes to no messages.
 */
using System.Collections.Generic;

using DallaNix.Messages;

namespace DallaNix
{
    public class ProfilePresenter : BasePresenter, IProfilePresenter
    {
        /// <summary>
        /// Falls back to fixed text when not authenticated.
        /// </summary>
        public string GetLoggedInUserName()
        {
            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                return BSClient.Instance.DataService.UserName;
            }
            else
            {
                return "Not Logged In";
            }
        }

        public void ReportSelfHelpInitiated()
        {
            BSClient.Instance.DeviceService.ReportSelfHelpInitiated("Profile");
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return null;
        }
    }
}
