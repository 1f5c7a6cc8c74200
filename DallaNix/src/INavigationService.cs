/*
 * Service that maps a NavigationContext to the next NavigationState asynchronously.
 */
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface INavigationService
    {
        Task<NavigationState> GetNextAsync(NavigationContext context);
    }
}
