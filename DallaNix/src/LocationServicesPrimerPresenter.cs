/*
 * Forwards the user's choice to defer, or to stop deferring, the location permission request to
 * the data service's DeferredLocationPermission object.
 */
namespace DallaNix
{
    public class LocationServicesPrimerPresenter : ILocationServicesPrimerPresenter
    {
        public void DeferLocationPermission()
        {
            BSClient.Instance.DataService.DeferredLocationPermission.DeferPermission();
        }

        public void EndLocationPermissionDeferral()
        {
            BSClient.Instance.DataService.DeferredLocationPermission.EndPermissionDeferral();
        }

    }
}
