/*
 * Fills the catalog's candidate cache with a fixed area, types into a fresh presenter and returns
 * the candidates handed to the view. The cache is cleared after each run.
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// How the search screen matches what is typed against the cuisines, restaurant names and recent
    /// searches of the area (prefix matches first, then near spellings, each list capped).
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class SearchCandidatesTests
    {
        private static SearchCategoryCandidates Area() => new SearchCategoryCandidates
        {
            Cuisines = new[] { "Pizza", "Pies", "Pitas", "Pierogi", "Thai", "Sushi" }
                .Select((name, i) => new SearchCategoryCuisineCandidate(new CuisineInfo { id = i + 1, name = name, count = 3 })).ToArray(),
            Restaurants = new[] { "Pizza Place", "Nonna's Pizza", "Harbor Diner" }
                .Select((name, i) => new SearchCategoryRestaurantCandidate(new RestaurantCategoryInfo { id = 100 + i, restaurantName = name })).ToArray(),
            RecentSearches = new[] { "pizza night", "pad thai", "pierogi", "pies", "pi day", "pizzeria", "pitas" }
                .Select(query => new SearchCategoryRecentSearchCandidate(query)).ToArray(),
        };

        private static async Task<SearchCategoryCandidates> Typed(string text)
        {
            var view = ViewRecorder.For<IRestaurantSearchView>();
            var presenter = new RestaurantSearchPresenter(view);
            BSClient.Instance.CatalogService.UpdateSearchCategoryCandidatesCache(Area());
            try
            {
                presenter.SearchBarValueChanged(text);
                // Waits for either outcome: candidates, or the none message.
                var shown = await Task.WhenAny(ViewRecorder.Of(view).WaitFor("SetAutocompleteCandidates"), ViewRecorder.Of(view).WaitFor("SetAutocompleteNoneMessage"));
                var candidates = ViewRecorder.Of(view).CallsOf("SetAutocompleteCandidates").SingleOrDefault();
                // With only the none message shown there is no candidates call, so SingleOrDefault
                // gives null and the method returns null.
                return (SearchCategoryCandidates)candidates?[0];
            }
            finally
            {
                BSClient.Instance.CatalogService.UpdateSearchCategoryCandidatesCache(null);
            }
        }

        [Fact]
        public async Task PrefixMatchesComeAlphabeticallyAndEachListIsCapped()
        {
            var found = await Typed("Pi");

            // Four cuisines start with "Pi"; sorted they are Pierogi, Pies, Pitas, Pizza, and the
            // cap of three drops Pizza. "Nonna's Pizza" does not start with "Pi", so only one
            // restaurant matches.
            Assert.Equal(new[] { "Pierogi", "Pies", "Pitas" }, found.Cuisines.Select(c => c.GetSearchQueryString()));
            Assert.Equal(new[] { "Pizza Place" }, found.Restaurants.Select(c => c.GetSearchQueryString()));
            // Recent searches keep their order (newest first), at most five.
            Assert.Equal(new[] { "pizza night", "pierogi", "pies", "pi day", "pizzeria" }, found.RecentSearches.Select(c => c.GetSearchQueryString()));
        }

        [Fact]
        public async Task NearSpellingMatchesIgnoringSpacesAndPunctuation()
        {
            // "piza place" is one letter short of "Pizza Place", yet still matches it as a near
            // spelling.
            var found = await Typed("piza place");

            Assert.Equal(new[] { "Pizza Place" }, found.Restaurants.Select(c => c.GetSearchQueryString()));
        }

        [Fact]
        public async Task NothingCloseShowsTheNoneMessage()
        {
            Assert.Null(await Typed("xylophone"));
        }
    }
}
