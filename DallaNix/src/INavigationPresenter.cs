/*
 * Presenter that asynchronously works out the navigation state for a given NavigationContext.
 */
using System.Threading.Tasks;

namespace DallaNix
{
    public interface INavigationPresenter : IPresenter
    {
        Task DetermineNavigationState(NavigationContext context);
    }
}
