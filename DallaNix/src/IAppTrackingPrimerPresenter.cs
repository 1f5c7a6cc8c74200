/*
 * Presenter contract reporting tracking authorization, whether it was asked, and a write-only
 * token flag.
 */
namespace DallaNix
{
    public interface IAppTrackingPrimerPresenter
    {
        void UpdateTrackingStatus(bool authorized);

        bool HasAskedATT { get; }

        bool DontRefreshToken { set; }
    }
}
