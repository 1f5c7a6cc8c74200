using System;
using System.Threading;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Runs one restaurant search page by page. Each FetchMoreAsync asks the server for the next
    /// MaxResults entries and publishes them as a RestaurantFoundMessage tagged with this search's
    /// parameters; it does nothing once every result is in, while a page is on its way, or after
    /// Stop.
    /// </summary>
    internal class RestaurantSearchProgress : IRestaurantSearchProgressInternal
    {
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();
        private Task _pendingFetch;
        private int _nextRecord;
        private bool _allFetched;

        public RestaurantSearchProgress(IRestaurantSearchParameters parameters)
        {
            Parameters = parameters;
        }

        public IRestaurantSearchParameters Parameters { get; }

        public Task FetchMoreAsync()
        {
            if (_cancellation.IsCancellationRequested || _allFetched)
            {
                return Task.CompletedTask;
            }

            if (_pendingFetch == null || _pendingFetch.IsCompleted)
            {
                _pendingFetch = FetchNextPageAsync();
            }

            return _pendingFetch;
        }

        public void Stop()
        {
            _cancellation.Cancel();
        }

        public bool AreRelevantResults(RestaurantFoundMessage restaurantFoundMessage)
        {
            return !_cancellation.IsCancellationRequested && ReferenceEquals(restaurantFoundMessage?.SearchParameters, Parameters);
        }

        private async Task FetchNextPageAsync()
        {
            var location = Parameters.SearchLocation;
            var address = location?.FormattedAddress;
            var firstPage = _nextRecord == 0;
            RestaurantListRootobject response;

            RestaurantSearchTracker.Instance.SearchRestaurantRequestSent();
            try
            {
                response = await BSClient.Instance.BSService.SearchRestaurants(
                    address,
                    location?.Coordinates,
                    Parameters.Query,
                    Parameters.SelectedFilters,
                    _nextRecord,
                    Parameters.MaxResults,
                    Parameters.ExpectedDateTime,
                    Parameters.PromoCode,
                    _cancellation.Token);
            }
            catch (OperationCanceledException)
            {
                return;
            }

            if (_cancellation.IsCancellationRequested)
            {
                // Stopped while the page was on its way: nobody wants it any more.
                return;
            }

            if (response == null || !response.IsSuccess)
            {
                // A failed first page is reported; a failed later page is not, and the next
                // FetchMoreAsync asks for it again.
                if (firstPage)
                {
                    RestaurantFoundMessage.Publish(null, address, Parameters, StringHelper.ErrorOrDefaultMsg(response?.error_description));
                }
                return;
            }

            var count = response.results?.Length ?? 0;
            _nextRecord += count;
            _allFetched = count < Parameters.MaxResults || _nextRecord >= response.TotalResultCount;

            if (count == 0)
            {
                if (!firstPage)
                {
                    return;
                }
                // No results reads as a missing list, which the presenters show as "no results".
                response.results = null;
            }

            RestaurantFoundMessage.Publish(response, address, Parameters);
        }
    }
}
