/*
 * These tests build the hub and search presenters on recorder views from ViewRecorder.For, then
 * wait on the calls the presenters make on those views by name. Each test first sets a delivery
 * address through AccountAndCatalogTests.DeliverTo, subscribes the presenter to service messages,
 * drives it, and unsubscribes before it reads the presenter's data set. Calls on the search
 * presenter are sent through OnMainThread, which runs them on the device's main looper.
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// Jobs of the restaurant hub and the search tab, run through their presenters against the
    /// server stand-in with the view a screen would hand in.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class BrowseAndSearchJobsTests
    {
        // The search screen's taps arrive on the device's main looper; its presenter yields back to it.
        internal static void OnMainThread(System.Action tap) => Android.OS.Looper.PrepareMainLooper().Send(tap);

        [Fact]
        public async Task BrowseRestaurantsNearTheAddressWithFeaturedCuisinesAndAlerts()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            var view = ViewRecorder.For<IRestaurantSuggestionsView>();
            var presenter = new RestaurantSuggestionsPresenter(view);
            presenter.SubscribeToServiceMessages();

            presenter.StartSearch(new RestaurantSearchParameters(""));
            // Returns once the view has recorded this call. The searches below run while the test
            // waits here.
            await ViewRecorder.Of(view).WaitFor("ShowIncrementalResults");
            await presenter.RefreshSystemAlerts();
            presenter.UnsubscribeFromServiceMessages();

            var data = presenter.GetDataSet();
            // Both sides are sorted by name, so only the set of the four restaurants is checked,
            // not their order.
            Assert.Equal(new[] { "Harbor Diner", "Nonna's Pizza", "Sakura Sushi", "Green Bowl" }.OrderBy(n => n), data.Results.Select(r => r.location.name).OrderBy(n => n));
            // Only the actual names are sorted here; the expected list is already in alphabetical
            // order.
            Assert.Equal(new[] { "Harbor Diner", "Nonna's Pizza" }, data.FeaturedList.Restaurants.Select(r => r.location.name).OrderBy(n => n));
            Assert.Contains("Sushi", data.GetCuisineList(false).Select(c => c.name));
            Assert.Equal("Recommended For Me", data.ResultsTitleData.Title);
            Assert.Equal("1 Harbor St", presenter.GetOrderLocationString());
            // Single also checks that exactly one system alert was shown. Its first argument is
            // the alert.
            var alert = (SystemAlertInfo)ViewRecorder.Of(view).CallsOf("ShowSystemAlert").Single()[0];
            Assert.Equal((SystemAlertKind.Critical, "Streets near the harbor are closed for a parade; deliveries there may take longer."), (alert.SystemAlertKind, alert.SystemAlertDescriptionText));
        }

        [Fact]
        public async Task FilterAndSortTheRestaurants()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            var view = ViewRecorder.For<IRestaurantSuggestionsView>();
            var presenter = new RestaurantSuggestionsPresenter(view);
            presenter.SubscribeToServiceMessages();

            presenter.SetDietaryFilters(FilterOptionDietaryOptions.Vegetarian);
            // The price flags are combined, so both the medium and the expensive levels pass the
            // filter.
            presenter.SetPriceFilters(FilterOptionPrices.Medium | FilterOptionPrices.Expensive);
            presenter.SetSortOrder(SortOrder.Distance);
            presenter.StartSearch(new RestaurantSearchParameters(""));
            await ViewRecorder.Of(view).WaitFor("ShowIncrementalResults");
            presenter.UnsubscribeFromServiceMessages();

            // Vegetarian and not cheap, nearest first: not Harbor Diner (cheap), nor Sakura Sushi.
            var data = presenter.GetDataSet();
            // Nothing is sorted here, so the order itself, nearest to 1 Harbor St first, is part
            // of the check.
            Assert.Equal(new[] { "Nonna's Pizza", "Green Bowl" }, data.Results.Select(r => r.location.name));
            // A filtered search shows no featured list.
            Assert.Null(data.FeaturedList);
            Assert.Equal(("Filtered Results", "Near 1 Harbor St", "Reset"), (data.ResultsTitleData.Title, data.ResultsTitleData.Subtitle, data.ResultsTitleData.ActionButtonTitle));
            Assert.True(presenter.AreSearchResultsStillValid());
        }

        [Fact]
        public async Task SearchByTextWithSuggestionsAndRecentSearches()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // Cleared so that the recent searches later hold only this test's "sush".
            BSClient.Instance.CatalogService.ClearRecentSearches();
            var view = ViewRecorder.For<IRestaurantSearchView>();
            var shown = ViewRecorder.Of(view);
            var presenter = new RestaurantSearchPresenter(view);
            presenter.SubscribeToServiceMessages();

            // Opening the tab loads the area's cuisines.
            OnMainThread(presenter.ReloadDataIfNecessary);
            // The first argument of the first ShowLandingCandidates call is the list of cuisine
            // candidates.
            var landing = (System.Collections.Generic.IList<SearchCategoryCuisineCandidate>)(await shown.WaitFor("ShowLandingCandidates"))[0];
            Assert.Contains("Sushi", landing.Select(c => c.GetSearchQueryString()));

            // Typing suggests the matching cuisine and offers the text search.
            OnMainThread(() => presenter.SearchBarTapped(SearchBarElement.TextField));
            OnMainThread(() => presenter.SearchBarValueChanged("sush"));
            // The count 2 waits for the second SetAutocompleteCandidates call, the one made after
            // typing, and not the one made earlier.
            var suggested = (SearchCategoryCandidates)(await shown.WaitFor("SetAutocompleteCandidates", 2))[0];
            Assert.Equal(new[] { "Sushi" }, suggested.Cuisines.Select(c => c.GetSearchQueryString()));
            // The expected text uses the typographic closing quote on both sides of the query, and
            // it must match character for character.
            Assert.Equal("Search for ”sush”", shown.CallsOf("ShowAutocompleteDoSearchButton").Last()[0]);

            // The assertion runs inside the action, on the main looper, where the presenter gets
            // the tap.
            OnMainThread(() => Assert.True(presenter.KeyboardSearchTapped("sush")));
            await shown.WaitFor("ShowIncrementalResults");
            Assert.Equal(new[] { "Sakura Sushi" }, presenter.GetDataSet().Results.Select(r => r.location.name));

            // Back on the search bar, the text search is offered as a recent search, and picking it
            // searches again.
            OnMainThread(() => presenter.SearchBarTapped(SearchBarElement.ClearButton));
            // The third candidates call comes after the clear button, once the text search is
            // stored as a recent search.
            var recent = (SearchCategoryCandidates)(await shown.WaitFor("SetAutocompleteCandidates", 3))[0];
            Assert.Equal(new[] { "sush" }, recent.RecentSearches.Select(c => c.GetSearchQueryString()));
            OnMainThread(() => presenter.CandidateSelected(recent.RecentSearches[0]));
            // Waits for the second results call, the one the recent search set off. The first came
            // from the keyboard search.
            await shown.WaitFor("ShowIncrementalResults", 2);
            presenter.UnsubscribeFromServiceMessages();

            Assert.Equal(new[] { "Sakura Sushi" }, presenter.GetDataSet().Results.Select(r => r.location.name));
            // After the rerun, the search bar shows the query text.
            Assert.Equal("sush", shown.CallsOf("SetSearchBarResultsText").Last()[0]);
        }

        [Fact]
        public async Task APromoLinksSearchListsTheRestaurantsItIsValidAt()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            var view = ViewRecorder.For<IRestaurantSearchView>();
            var presenter = new RestaurantSearchPresenter(view);
            presenter.SubscribeToServiceMessages();

            // The search tab that a "location" promo link opens searches by the promo.
            OnMainThread(() => presenter.StartPromoCodeSearch(new Promo { code = "SUSHINIGHT", type = "location" }));
            await ViewRecorder.Of(view).WaitFor("ShowIncrementalResults");
            presenter.UnsubscribeFromServiceMessages();

            Assert.Equal(new[] { "Sakura Sushi" }, presenter.GetDataSet().Results.Select(r => r.location.name));
            // The search bar labels the results with "Promo: " and the code.
            Assert.Equal("Promo: SUSHINIGHT", ViewRecorder.Of(view).CallsOf("SetSearchBarResultsText").Last()[0]);
        }

        [Fact]
        public async Task TheSearchTabAtANewAddressOffersThatAreasCuisines()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            var view = ViewRecorder.For<IRestaurantSearchView>();
            var presenter = new RestaurantSearchPresenter(view);
            presenter.SubscribeToServiceMessages();
            OnMainThread(presenter.ReloadDataIfNecessary);
            var harbor = (System.Collections.Generic.IList<SearchCategoryCuisineCandidate>)(await ViewRecorder.Of(view).WaitFor("ShowLandingCandidates"))[0];

            // Nonna's Pizza doesn't deliver as far as Commonwealth Avenue.
            AccountAndCatalogTests.DeliverTo("400 Commonwealth Ave", "Boston", "MA", "02215");
            // After the address changes, the tab has to reload to fetch the new area's cuisines.
            // The count 2 below waits for that second landing list.
            OnMainThread(presenter.ReloadDataIfNecessary);
            var commonwealth = (System.Collections.Generic.IList<SearchCategoryCuisineCandidate>)(await ViewRecorder.Of(view).WaitFor("ShowLandingCandidates", 2))[0];
            presenter.UnsubscribeFromServiceMessages();

            Assert.Contains("Pizza", harbor.Select(c => c.GetSearchQueryString()));
            // Pizza is offered at the harbor address but not at Commonwealth Avenue.
            Assert.DoesNotContain("Pizza", commonwealth.Select(c => c.GetSearchQueryString()));
        }
    }
}
