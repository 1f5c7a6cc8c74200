/*
 * View callback that receives the NavigationState once it has been determined.
 */
namespace DallaNix
{
    public interface INavigationView
    {
        void OnNavigationStateDetermined(NavigationState state);
    }
}
