using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DallaNix;
using DallaNix.Model.Json;
using Grace.DependencyInjection;
using Xunit;

namespace DallaNix.Tests
{
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class RestaurantSearchCollection
    {
        public const string Name = "Restaurant search against a fake backend";
    }

    [Collection(RestaurantSearchCollection.Name)]
    public class RestaurantSearchProgressTests
    {
        private readonly SearchBackend _backend = SearchBackend.Start(totalRestaurants: 60);

        [Fact]
        public void SearchBringsInResultsPageByPageUntilAllAreIn()
        {
            var presenter = new RestaurantSearchPresenter(Fake.Of<IRestaurantSearchView>());
            presenter.SubscribeToServiceMessages();

            presenter.StartSearch(new RestaurantSearchParameters("pizza"));
            Assert.Equal(25, presenter.GetDataSet().Results.Count);

            presenter.FetchMoreResults();
            presenter.FetchMoreResults();
            presenter.FetchMoreResults();

            Assert.Equal(Enumerable.Range(1, 60), presenter.GetDataSet().Results.Select(r => r.location.id));
            Assert.Equal(60, presenter.GetDataSet().TotalResultCount);
            Assert.Equal(new[] { 0, 25, 50 }, _backend.FirstResults);
            presenter.UnsubscribeFromServiceMessages();
        }

        [Fact]
        public async Task FetchWhileAPageIsOnItsWayAsksOnce()
        {
            var search = BSClient.Instance.CatalogService.StartRestaurantSearch(new RestaurantSearchParameters("pizza"));
            _backend.HoldAnswers = true;

            var first = search.FetchMoreAsync();
            var second = search.FetchMoreAsync();
            _backend.Release();
            await Task.WhenAll(first, second);
            await search.FetchMoreAsync();

            Assert.Equal(new[] { 0, 25 }, _backend.FirstResults);
        }

        [Fact]
        public async Task StoppedSearchAsksForNoMorePages()
        {
            var search = BSClient.Instance.CatalogService.StartRestaurantSearch(new RestaurantSearchParameters("pizza"));
            await search.FetchMoreAsync();

            search.Stop();
            await search.FetchMoreAsync();

            Assert.Equal(new[] { 0 }, _backend.FirstResults);
        }

        [Fact]
        public async Task FailedPageIsAskedForAgain()
        {
            var search = BSClient.Instance.CatalogService.StartRestaurantSearch(new RestaurantSearchParameters("pizza"));
            await search.FetchMoreAsync();

            _backend.FailNext = true;
            await search.FetchMoreAsync();
            await search.FetchMoreAsync();

            Assert.Equal(new[] { 0, 25, 25 }, _backend.FirstResults);
        }
    }

    /// <summary>
    /// Stands in for the server's restaurant search: serves a fixed list of restaurants by
    /// first/max, recording each request, and takes any address as deliverable. Every other
    /// backend call answers empty.
    /// </summary>
    public class SearchBackend
    {
        private static SearchBackend s_current;
        private static bool s_started;

        private int _total;
        private TaskCompletionSource<bool> _hold = new TaskCompletionSource<bool>();

        public List<int> FirstResults { get; } = new List<int>();
        public bool HoldAnswers { get; set; }
        public bool FailNext { get; set; }

        public static SearchBackend Start(int totalRestaurants)
        {
            s_current = new SearchBackend { _total = totalRestaurants };
            if (!s_started)
            {
                s_started = true;
                DebugEx.IsTestRun = true;
                DebugEx.MainThreadId = Environment.CurrentManagedThreadId;
                var backend = Fake.Of<IBSService>((method, args) =>
                {
                    switch (method.Name)
                    {
                        case nameof(IBSService.SearchRestaurants):
                            return s_current.Search((int)args[4], (int)args[5]);
                        case nameof(IBSService.GetZoneAvailableDates):
                            return Task.FromResult(new ZoneAvailableDatesRootObject { IsSuccess = true, dates = new Dictionary<string, string> { { DateTime.Today.ToString("yyyy-MM-dd"), "Today" } } });
                        default:
                            return null;
                    }
                });
                var device = Fake.Of<IDeviceService>((method, args) =>
                {
                    if (method.Name == nameof(IDeviceService.BeginInvokeOnMainThread))
                    {
                        ((Action)args[0])();
                    }
                    return null;
                });
                IocContainer.Initialize(new CommonConfigurationModule(), new Module(backend, device));
                ServerFixture.ResetClient();

                // The user has picked where to deliver to, as the app requires before a search.
                var address = new BSAddress { AddressLine1 = "670 Auahi St", City = "Honolulu", State = "HI", ZipCode = "96813", Latitude = 21.2990715, Longitude = -157.8603197 };
                BSClient.Instance.CatalogService.TrySetDeliveryInfoCandidate(address.ToDeliveryInfo()).GetAwaiter().GetResult();
            }
            return s_current;
        }

        public void Release() => _hold.TrySetResult(true);

        private async Task<RestaurantListRootobject> Search(int first, int max)
        {
            FirstResults.Add(first);
            if (HoldAnswers)
            {
                await _hold.Task;
            }
            if (FailNext)
            {
                FailNext = false;
                return new RestaurantListRootobject { IsSuccess = false, error_description = "Server error" };
            }

            var ids = Enumerable.Range(first + 1, Math.Max(0, Math.Min(max, _total - first)));
            return new RestaurantListRootobject
            {
                IsSuccess = true,
                TotalResultCount = _total,
                results = ids.Select(id => new RestaurantEntry { location = new Restaurant { id = id, name = $"Restaurant {id}", slug = $"r-{id}" } }).ToArray(),
                AllRestaurants = new[] { new RestaurantCategoryInfo { id = 1, restaurantName = "Restaurant 1", cuisine = "Pizza", slug = "r-1" } },
                CategoryChoices = new CategoryChoices { cuisines = new[] { new CuisineInfo { id = 7, name = "Pizza", count = _total } } },
            };
        }

        private class Module : IConfigurationModule
        {
            private readonly IBSService _backend;
            private readonly IDeviceService _device;

            public Module(IBSService backend, IDeviceService device)
            {
                _backend = backend;
                _device = device;
            }

            public void Configure(IExportRegistrationBlock registrationBlock)
            {
                registrationBlock.ExportInstance(_backend).As<IBSService>().WithPriority(1);
                registrationBlock.ExportInstance(_device).As<IDeviceService>().WithPriority(1);
            }
        }
    }

    /// <summary>
    /// An implementation of any interface: calls go to the handler, and whatever it leaves
    /// unanswered gets an empty value (a finished task for async members).
    /// </summary>
    public class Fake : DispatchProxy
    {
        private Func<MethodInfo, object[], object> _handler;

        public static T Of<T>(Func<MethodInfo, object[], object> handler = null) where T : class
        {
            var fake = DispatchProxy.Create<T, Fake>();
            ((Fake)(object)fake)._handler = handler;
            return fake;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            return _handler?.Invoke(targetMethod, args) ?? Empty(targetMethod.ReturnType);
        }

        private static object Empty(Type type)
        {
            if (type == typeof(Task))
            {
                return Task.CompletedTask;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                var result = type.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result).Invoke(null, new[] { Empty(result) });
            }
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
