/*
 * Adds 60 restaurants to the seed, each a JSON round-trip copy of Harbor Diner (id 101) with its
 * own id, slug and name and Preferred cleared. The tests then search "Pager" and check that
 * results fill in order, that extra fetches join the one in flight or do nothing, and that a
 * failed page is fetched again. The constructor also sets the delivery address, and Dispose
 * removes the copies by name prefix. Seed changes are made under the state lock.
 */
using System.Text.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// Paging of a restaurant search against the server stand-in, which for these tests holds 60 more
    /// restaurants at the harbor named "Pager 1" to "Pager 60" (three pages of 25).
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class RestaurantSearchProgressTests : IDisposable
    {
        private readonly ServerFixture _server;

        public RestaurantSearchProgressTests(ServerFixture server)
        {
            _server = server;
            lock (server.State)
            {
                // Serializing once and deserializing per copy gives 60 separate objects; reusing
                // the one reference would leave all 60 sharing one id and name.
                var harborDiner = JsonSerializer.Serialize(server.State.Seed.Restaurants.Single(r => r.Id == 101));
                server.State.Seed.Restaurants.AddRange(Enumerable.Range(1, 60).Select(i =>
                {
                    var copy = JsonSerializer.Deserialize<Server.Restaurant>(harborDiner);
                    (copy.Id, copy.Slug, copy.Name, copy.Preferred) = (i, $"pager-{i}", $"Pager {i}", false);
                    return copy;
                }));
            }
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
        }

        public void Dispose()
        {
            lock (_server.State)
            {
                // Removes every seed restaurant whose name starts "Pager ", not only the ones this
                // constructor added.
                _server.State.Seed.Restaurants.RemoveAll(r => r.Name.StartsWith("Pager "));
            }
        }

        // The presenter holds its view weakly.
        private readonly IRestaurantSearchView _view = ViewRecorder.For<IRestaurantSearchView>();

        private RestaurantSearchPresenter StartSearch()
        {
            var presenter = new RestaurantSearchPresenter(_view);
            presenter.SubscribeToServiceMessages();
            // The search starts on the main thread.
            BrowseAndSearchJobsTests.OnMainThread(() => presenter.StartSearch(new RestaurantSearchParameters("Pager")));
            return presenter;
        }

        /// <summary>Scrolls on until count results are in: a fetch while a page is on its way asks for nothing more.</summary>
        private static void FetchUntil(RestaurantSearchPresenter presenter, int count)
        {
            AccountAndCatalogTests.Eventually(() =>
            {
                BrowseAndSearchJobsTests.OnMainThread(() =>
                {
                    // Before the first page Results is null, and null < count is false, so no
                    // fetch is asked for. The check below also stays false until results arrive.
                    if (presenter.GetDataSet().Results?.Count < count)
                        presenter.FetchMoreResults();
                });
                return presenter.GetDataSet().Results?.Count >= count;
            }, $"{count} results");
        }

        [Fact]
        public void SearchBringsInResultsPageByPageUntilAllAreIn()
        {
            var presenter = StartSearch();
            AccountAndCatalogTests.Eventually(() => presenter.GetDataSet().Results?.Count == 25, "the first page");

            FetchUntil(presenter, 50);
            FetchUntil(presenter, 60);
            presenter.UnsubscribeFromServiceMessages();

            // Ids 1 to 60 in order shows that the pages arrived in order, with no gap or repeat.
            Assert.Equal(Enumerable.Range(1, 60), presenter.GetDataSet().Results.Select(r => r.location.id));
            Assert.Equal(60, presenter.GetDataSet().TotalResultCount);
        }

        [Fact]
        public async Task FetchWhileAPageIsOnItsWayAsksOnceAndNothingOnceAllAreIn()
        {
            var search = BSClient.Instance.CatalogService.StartRestaurantSearch(new RestaurantSearchParameters("Pager"));

            var first = search.FetchMoreAsync();
            // A second call while the first page is in flight returns the same task instead of
            // asking again.
            Assert.Same(first, search.FetchMoreAsync());
            await first;
            await search.FetchMoreAsync();
            await search.FetchMoreAsync();

            // Sixty results are pages of 25, 25 and 10, so after the third page a further call is
            // already complete.
            Assert.True(search.FetchMoreAsync().IsCompleted);
        }

        [Fact]
        public async Task StoppedSearchAsksForNoMorePages()
        {
            var search = BSClient.Instance.CatalogService.StartRestaurantSearch(new RestaurantSearchParameters("Pager"));
            await search.FetchMoreAsync();

            search.Stop();

            // Once stopped, a fetch asks nothing and its task is already complete.
            Assert.True(search.FetchMoreAsync().IsCompleted);
        }

        [Fact]
        public async Task FailedPageIsAskedForAgain()
        {
            var presenter = StartSearch();
            AccountAndCatalogTests.Eventually(() => presenter.GetDataSet().Results?.Count == 25, "the first page");
            var listener = ViewRecorder.For<ISystemNotificationListener>();
            var notices = new SystemNotificationPresenter(listener);
            notices.SubscribeToServiceMessages();
            var server = global::Device.DeviceSettings.ServerUrl;
            try
            {
                // Nothing listens there: the second page fails to come.
                global::Device.DeviceSettings.ServerUrl = "http://127.0.0.1:9";
                BrowseAndSearchJobsTests.OnMainThread(presenter.FetchMoreResults);
                // The failure surfaces through the notification presenter as ShowNetworkError.
                await ViewRecorder.Of(listener).WaitFor("ShowNetworkError");
            }
            finally
            {
                // The real server address is restored before fetching again, even if the wait
                // above failed.
                global::Device.DeviceSettings.ServerUrl = server;
                notices.UnsubscribeFromServiceMessages();
            }

            FetchUntil(presenter, 50);
            presenter.UnsubscribeFromServiceMessages();

            // The first 50 ids must run 1 to 50, so the failed page left no gap or repeat.
            Assert.Equal(Enumerable.Range(1, 50), presenter.GetDataSet().Results.Take(50).Select(r => r.location.id));
        }
    }
}
