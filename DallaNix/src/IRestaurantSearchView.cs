using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Search screen view, built as a set of view states with transitions between them.
    /// </summary>
    public interface IRestaurantSearchView
    {
        void ShowLandingCandidates(IList<SearchCategoryCuisineCandidate> cuisineCandidates);

        void SetAutocompleteCandidates(SearchCategoryCandidates categoryCandidates);

        void SetAutocompleteNoneMessage(string message);

        /// <summary>
        /// animate controls whether showing or hiding the button is animated.
        /// </summary>
        void ShowAutocompleteDoSearchButton(string buttonTitle, bool animate);

        void HideAutocompleteDoSearchButton(bool animate);

        void SetAutocompleteNoneDoSearchButtonTitle(string buttonTitle);

        void SetResultsNoneMessage(string message);

        // imagesToPreload can be null if:
        // 1. We didn't find any results
        // 2. A SearchStarted method is being called
        // It keeps the code from getting overly complex, as setting a message is handled differently
        // when images are loading vs. when we're trying to get results
        void ShowIncrementalResults(IList<string> imagesToPreload);

        /// <summary>
        /// Scroll helpers; each Try variant returns whether it scrolled.
        /// </summary>
        void ScrollLandingResultsToTop();

        bool TryScrollAutocompleteToTop();

        bool TryScrollResultsToTop();

        void SetSearchBarResultsText(string text);

        void SetSearchBarInputText(string text);

        void SetSearchBarTextFocus(bool focus);

        void ToggleSearchOptionsVisibility();

        // These take the *from* view state just to know whether to animate the transition, but
        // they don't play any meaningful part in a transition whose view state change is initiated
        // from the view in question itself. They take a "from" state because, e.g., we transition
        // from Landing to either Autocomplete or Results, and we use it to decide whether to animate
        void TransitionToLandingView(SearchViewState from);

        void TransitionFromLandingView(SearchViewState to);

        /// <summary>
        /// Each view state has a matching pair of transition calls: one into it and one out of it.
        /// </summary>
        void TransitionToLandingPlaceholderView(SearchViewState from);

        void TransitionFromLandingPlaceholderView(SearchViewState to);

        void TransitionToAutocompleteView(SearchViewState from);

        void TransitionFromAutocompleteView(SearchViewState to);

        void TransitionToAutocompleteNoneView(SearchViewState from);

        void TransitionFromAutocompleteNoneView(SearchViewState to);

        void TransitionToResultsPlaceholderView(SearchViewState from);

        void TransitionFromResultsPlaceholderView(SearchViewState to);

        void TransitionToResultsView(SearchViewState from);

        void TransitionFromResultsView(SearchViewState to);

        void TransitionToResultsNoneView(SearchViewState from);

        void TransitionFromResultsNoneView(SearchViewState to);

        /// <summary>
        /// Opens the menu of the chosen restaurant.
        /// </summary>
        void NavigateToRestaurantMenu(RestaurantInfo restaurantInfo);
    }
}
