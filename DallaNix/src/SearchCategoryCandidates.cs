/*
 * Holds the cuisine, restaurant and recent-search candidates for restaurant search. Its counts
 * separate the API entries (cuisines plus restaurants) from the full set, which also includes
 * recent searches. SearchCategoryCandidate is the shared base: each candidate carries a saved
 * flag, a match rank and the query string used both for matching and for searching. The cuisine
 * candidate takes that string and its subtitle from its CuisineInfo.
 */
using DallaNix.Model.Json;
using DallaNix.UITest;


namespace DallaNix
{
    public class SearchCategoryCandidates
    {
        public SearchCategoryCuisineCandidate[] Cuisines;
        public SearchCategoryRestaurantCandidate[] Restaurants;
        public SearchCategoryRecentSearchCandidate[] RecentSearches;

        public int ApiResultsCount
        {
            // Each getter reads Length directly, so all three arrays must be non-null when it is
            // read.
            get { return Cuisines.Length + Restaurants.Length; }
        }

        public bool HasApiResults
        {
            get { return ApiResultsCount > 0; }
        }

        public int ResultsCount
        {
            get { return Cuisines.Length + Restaurants.Length + RecentSearches.Length; }
        }

        public bool HasResults
        {
            get { return ResultsCount > 0; }
        }
    }

    public abstract class SearchCategoryCandidate
    {
		public SearchCategoryCandidate(bool isSaved = false)
		{
			IsSaved = isSaved;
		}

		public bool IsSaved;
        /// <summary>
        /// The search presenter sets this to 0 for a prefix match and otherwise to the edit
        /// distance.
        /// </summary>
        public int Rank = 0;

		public virtual string GetSubtitle()
		{
			return null;
		}

        public abstract BSTestId GetTestId();
        public abstract string GetSearchQueryString();
    }

    public class SearchCategoryCuisineCandidate : SearchCategoryCandidate
    {
		public SearchCategoryCuisineCandidate(CuisineInfo cuisineInfo, bool isSaved = false) : base (isSaved)
		{
			CuisineInfo = cuisineInfo;
		}

		public CuisineInfo CuisineInfo;

		public override string GetSearchQueryString()
		{
			return CuisineInfo.name;
		}

		public override string GetSubtitle()
		{
			return Presenter.FormatAutocompleteCategoryCandidateCount(CuisineInfo.count);
		}

		public override BSTestId GetTestId()
		{
			return BSTestId.RestaurantSearchAutocompleteView_CuisineCandidate;
		}
    }
}
