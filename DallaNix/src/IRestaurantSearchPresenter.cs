/*
 * Search screen presenter that combines the restaurant list contract with search bar input,
 * candidate selection, promo code searches, sort order, tab taps and clearing of recent searches.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IRestaurantSearchPresenter : IRestaurantListPresenter, IPresenter
    {
        RestaurantSearchDataSet GetDataSet();

        void TabSelectedWhileAlreadySelected();

        void TabDoubleTapped();

        void ReloadDataIfNecessary();

        /// <summary>
        /// Returns a bool for the keyboard search action, unlike the void handlers for text changes
        /// and taps.
        /// </summary>
        bool KeyboardSearchTapped(string searchText);

        void SearchBarTapped(SearchBarElement element);

        void SearchBarValueChanged(string searchText);

        void SearchForTextTapped();

        void CandidateSelected(SearchCategoryCandidate candidate);

        void CuisineCandidateSelected(CuisineInfo cuisineInfo);

        void CommonCandidateSelected(string candidateName);

        void StartPromoCodeSearch(Promo promo);

        /// <summary>
        /// Returns a bool, as the suggestions presenter's SetSortOrder also does.
        /// </summary>
        bool SetSortOrder(SortOrder sortOrderId);

        void ClearRecentSearchesSelected();
    }
}
