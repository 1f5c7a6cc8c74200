/*
 * Pair of calls that start and end a deferral of the location permission request.
 */
namespace DallaNix
{
    public interface ILocationServicesPrimerPresenter
    {
        void DeferLocationPermission();

        void EndLocationPermissionDeferral();
    }
}
