/*
 * Links the app-tracking permission prompt to the services: it logs the user's choice for
 * marketing and marks the prompt as asked, so HasAskedATT reports true afterwards.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
    public class AppTrackingPrimerPresenter : IAppTrackingPrimerPresenter
    {
        public bool DontRefreshToken { set { BSClient.Instance.AuthService.DontRefreshToken = value; } }
        public bool HasAskedATT { get { return BSClient.Instance.DataService.HasAskedATT; } }

        public void UpdateTrackingStatus(bool authorized)
        {
            MarketingLogger.ATTPermissionSelected(authorized);
            BSClient.Instance.DataService.HasAskedATT = true;
        }
    }
}
