/*
 * Describes a running restaurant search: its parameters, an asynchronous fetch of more results,
 * and a stop call.
 */
using System.Reactive.Disposables;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IRestaurantSearchProgress
    {
        IRestaurantSearchParameters Parameters { get; }

        Task FetchMoreAsync();

        void Stop();
    }

    /// <summary>
    /// Declared internal, so only code in the same assembly can see this extension, which tests
    /// whether a RestaurantFoundMessage is relevant to this search.
    /// </summary>
    internal interface IRestaurantSearchProgressInternal : IRestaurantSearchProgress
    {
        bool AreRelevantResults(RestaurantFoundMessage restaurantFoundMessage);
    }
}
