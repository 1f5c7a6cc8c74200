/*
 * Implements ILocationServicePresenter by forwarding each call to the deferred location permission
 * object on the shared BSClient data service. It keeps no state of its own.
 */
using Grace.DependencyInjection.Attributes;

namespace DallaNix
{
    public class LocationServicePresenter : ILocationServicePresenter
    {
        public void DeferLocationPermission() =>
            BSClient.Instance.DataService.DeferredLocationPermission.DeferPermission();

        public void EndLocationPermissionDeferral() =>
            BSClient.Instance.DataService.DeferredLocationPermission.EndPermissionDeferral();
    }
}
