/*
 * Two calls a presenter uses to start and end deferring location permission.
 */
namespace DallaNix
{
    public interface ILocationServicePresenter
    {
        void DeferLocationPermission();
        void EndLocationPermissionDeferral();
    }
}
