/*
 * Drives the restaurant search screen as a state machine over SearchViewState, turning search-bar
 * taps, typed text, candidate picks and sort changes into transitions and searches, and feeding
 * results into the shared RestaurantSearchDataSet. Every state change goes through
 * TransitionToState, which checks the move against a table, runs the old state's TransitionFrom
 * helper and then the new state's TransitionTo helper while _isStateInTransition is set, and only
 * then records the new state. Suggestions from the catalog service land in _candidates, which the
 * landing list, autocomplete matching and category lookup all read. The address and order type
 * used to load them are kept so that stale suggestions can be detected. Typed text is matched
 * against candidates by prefix or by edit distance, and search results come back through
 * ReturnResultsToView or ReturnNoResultsToView, which apply them on the main thread only in the
 * states that expect them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DallaNix.Model.Json;
using DallaNix.UITest;

namespace DallaNix
{
    ///////////////////////////////////////////////////////////////////////////
    // RestaurantSearchPresenter
    //

    public class RestaurantSearchPresenter : RestaurantListPresenter<IRestaurantSearchView, RestaurantSearchDataSet>, IRestaurantSearchPresenter, IDisposable
    {
        public RestaurantSearchPresenter(IRestaurantSearchView view) : base(view)
        {}


        // IDisposable Implementation
        //

        public void Dispose()
        {
            // The virtual overload is where derived classes release resources; finalization is
            // suppressed after it runs.
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        // IRestaurantSearchPresenter Implementation
        //

        public RestaurantSearchDataSet GetDataSet()
        {
            return DataSet;
        }


        // Searching
        //

        public void TabSelectedWhileAlreadySelected()
        {
            IRestaurantSearchView view;
            // Every view-facing method first gets the view from ViewRef and does nothing when that
            // fails.
            if (ViewRef.TryGetTarget(out view))
            {
                switch (_currentState)
                {
                    case SearchViewState.Landing:
                        view.ScrollLandingResultsToTop();
                        break;

                    case SearchViewState.Autocomplete:
                        // When the view's Try method returns false, the screen falls back to
                        // landing instead of scrolling; placeholder states ignore the tap
                        // entirely.
                        if (!view.TryScrollAutocompleteToTop())
                        {
                            TransitionToState(SearchViewState.Landing);
                        }
                        break;

                    case SearchViewState.Results:
                        if (!view.TryScrollResultsToTop())
                        {
                            TransitionToState(SearchViewState.Landing);
                        }
                        break;

                    case SearchViewState.ResultsNone:
                        TransitionToState(SearchViewState.Landing);
                        break;
                }
            }
        }

        public void TabDoubleTapped()
        {
            // A double tap opens autocomplete only from landing or autocomplete, and keeps any
            // typed text.
            if (_currentState == SearchViewState.Landing || _currentState == SearchViewState.Autocomplete)
            {
                MoveToDefaultAutocompleteState(false);
            }
        }

        public void ReloadDataIfNecessary()
        {
            // Suggestions go stale when the address or order type has changed or when there are no
            // API candidates; a stale set forces the landing placeholder, which cancels searches
            // and loads suggestions again.
            if (!AreSearchSuggestionsStillValid())
            {
                TransitionToState(SearchViewState.LandingPlaceholder);
                return;
            }

            if (!AreSearchResultsStillValid())
            {
                // Stale results matter only while a results state is showing; in the other states
                // nothing changes.
                if (_currentState == SearchViewState.Results ||
                    _currentState == SearchViewState.ResultsPlaceholder ||
                    _currentState == SearchViewState.ResultsNone)
                {
                    TransitionToState(SearchViewState.Landing);
                    return;
                }
            }
        }

        public bool KeyboardSearchTapped(string searchText)
        {
            // Null or whitespace-only text is rejected and reported as false. The search itself
            // reads _searchBarInputText, which SearchBarValueChanged stored, not this argument.
            bool validInput = !string.IsNullOrWhiteSpace(searchText);

            if (validInput)
            {
                StartSearchWithInputText();
            }

            return validInput;
        }

        public void SearchBarTapped(SearchBarElement element)
        {
            IRestaurantSearchView view;
            if (!ViewRef.TryGetTarget(out view))
            {
                return;
            }

            switch (_currentState)
            {
                // From landing, only the text field opens autocomplete; the other elements are
                // ignored.
                case SearchViewState.Landing:
                    if (element == SearchBarElement.TextField)
                    {
                        MoveToDefaultAutocompleteState(false);
                    }
                    break;

                case SearchViewState.Autocomplete:
                case SearchViewState.AutocompleteNone:
                    // Cancel returns to landing, clear empties the text and reloads the default
                    // candidates, a text-field tap refocuses the bar, and an unlisted element
                    // throws.
                    switch (element)
                    {
                        case SearchBarElement.Icon:
                            // Nothing.
                            break;

                        case SearchBarElement.TextField:
                            view.SetSearchBarTextFocus(true);
                            break;

                        case SearchBarElement.CancelButton:
                            TransitionToState(SearchViewState.Landing);
                            break;

                        case SearchBarElement.ClearButton:
                            MoveToDefaultAutocompleteState(true);
                            break;

                        default:
                            throw new ArgumentException("element", $"{element}");
                    }
                    break;

                case SearchViewState.ResultsPlaceholder:
                case SearchViewState.Results:
                case SearchViewState.ResultsNone:
                    switch (element)
                    {
                        case SearchBarElement.ClearButton:
                            MoveToDefaultAutocompleteState(true);
                            break;

                        // The icon leaves results for landing, and entering landing also clears
                        // the typed text.
                        case SearchBarElement.Icon:
                            TransitionToState(SearchViewState.Landing);
                            break;

                        case SearchBarElement.TextField:
                            // The tap returns to whichever autocomplete state came before the
                            // search, as recorded by TransitionToState. From start or landing it
                            // opens the default autocomplete with the text cleared. In every case
                            // focus is requested afterwards.
                            switch (_previousStateBeforeFullSearch)
                            {
                                case SearchViewState.Autocomplete:
                                    TransitionToState(SearchViewState.Autocomplete).ConfigureAwait(false);
                                    break;

                                case SearchViewState.AutocompleteNone:
                                    TransitionToState(SearchViewState.AutocompleteNone).ConfigureAwait(false);
                                    break;

                                case SearchViewState.Start:
                                case SearchViewState.Landing:
                                    MoveToDefaultAutocompleteState(true);
                                    break;
                            }
                            view.SetSearchBarTextFocus(true);
                            break;

                        case SearchBarElement.SearchOptions:
                            // Search options can only be toggled from the results states.
                            view.ToggleSearchOptionsVisibility();
                            break;

                        default:
                            throw new ArgumentException("element", $"{element}");
                    }
                    break;
            }
        }

        public void SearchBarValueChanged(string searchText)
        {
            // Trim needs a non-null argument. Each change reloads the candidates, which can switch
            // the screen between Autocomplete and AutocompleteNone.
            _searchBarInputText = searchText.Trim();
            LoadAutocompleteCandidates();
        }

        public void SearchForTextTapped()
        {
            StartSearchWithInputText();
        }

        public void CandidateSelected(SearchCategoryCandidate candidate)
        {
            // A cuisine starts a category search, and a restaurant opens its menu directly with no
            // search or state change. Any other candidate, such as a recent search, is searched by
            // its query string.
            if ( candidate is SearchCategoryCuisineCandidate cuisineCandidate )
            {
                CuisineCandidateSelected(cuisineCandidate.CuisineInfo);
            }
            else
            if ( candidate is SearchCategoryRestaurantCandidate restaurantCandidate )
            {
                IRestaurantSearchView view;
                if (ViewRef.TryGetTarget(out view))
                {
                    RestaurantInfo info = restaurantCandidate.ToRestaurantInfo();
                    MarketingLogger.RestaurantSelected(info, isFeatured: false, fromSuggestions: false, index: -1);
                    view.NavigateToRestaurantMenu(info);
                }
            }
            else
            {
                CommonCandidateSelected(candidate.GetSearchQueryString());
            }
        }

        // A search-category cuisine was selected.
        //
        public void CuisineCandidateSelected(CuisineInfo cuisineInfo)
        {
            // The placeholder transition empties the data set before the search starts, so old
            // rows are gone before new batches arrive.
            TransitionToState(SearchViewState.ResultsPlaceholder);
            SetSearchBarResultsText(cuisineInfo.name);
            StartSearch(CreateSearchParametersForCategory(cuisineInfo.id));
        }

        // A common search candidate (cuisine or recent search) was selected.
        //
        public void CommonCandidateSelected(string candidateName)
        {
            SetSearchBarResultsText(candidateName);
            TransitionToState(SearchViewState.ResultsPlaceholder);

            // When a cuisine recent search is selected, change it from a query search for the cuisine name
            // to an "official" category search for that cuisine.
            //
            RestaurantSearchParameters parameters = null;
            // The name comparison ignores case, so a recent search "thai" becomes a category
            // search by id for a cuisine named "Thai". The first matching cuisine wins.
            if (_candidates?.Cuisines?.Length > 0)
            {
                foreach (SearchCategoryCuisineCandidate candidate in _candidates?.Cuisines)
                {
                    if (string.Compare(candidate.CuisineInfo.name, candidateName, true) == 0)
                    {
                        parameters = CreateSearchParametersForCategory(candidate.CuisineInfo.id);
                        break;
                    }
                }
            }

            if (parameters == null)
            {
                // When no cuisine matches, the text is sent as a free-text query with the current
                // sort.
                parameters = new RestaurantSearchParameters(query: candidateName, sort: GetSortOrder());
            }

            StartSearch(parameters);
        }

        public void StartPromoCodeSearch(Promo promo)
        {
            TransitionToState(SearchViewState.ResultsPlaceholder);
            SetSearchBarResultsText($"Promo: {promo.code}");

            // A promo search sends an empty query together with the promo code. The bar shows the
            // code after a "Promo:" prefix.
            RestaurantSearchParameters parameters = new RestaurantSearchParameters(query: "", sort: GetSortOrder(), promoCode: promo.code);
            StartSearch(parameters);
        }

        public override bool SetSortOrder(SortOrder sortOrder)
        {
            // Only when the base call returns true does the screen reset to the placeholder and
            // rerun the last search.
            bool sortOrderChanged = base.SetSortOrder(sortOrder);

            if (sortOrderChanged)
            {
                TransitionToState(SearchViewState.ResultsPlaceholder);
                RestartMostRecentSearch();
            }

            return sortOrderChanged;
        }

        public void ClearRecentSearchesSelected()
        {
            // Nothing on screen is reloaded here; the displayed recent searches change on the next
            // candidate load.
            BSClient.Instance.CatalogService.ClearRecentSearches();
        }


        // Protected Methods
        //

        protected virtual void Dispose(bool disposing)
        {}

        protected override void ReturnResultsToView(
            int totalResultCount,
            IList<RestaurantEntry> restaurantBatch,
            RestaurantEntry[] filteredRestaurantBatch,
            IList<string> imagesToPreload)
        {
            // The batch is applied on the main thread and shown only while the screen is in the
            // placeholder or results state.
            TryShowIncrementalSearchResults(totalResultCount, restaurantBatch, imagesToPreload);
        }

        protected override void ReturnNoResultsToView()
        {
            TryShowResultsNone();
        }


        // Search Suggestions
        //

        private async void LoadSearchSuggestions()
        {
            // The address and order type are captured before the request, so that
            // AreSearchSuggestionsStillValid can later compare them with the current delivery
            // info.
            BSAddress searchAddress = GetDeliveryInfo().Address;
            _mostRecentSearchSuggestionsLatitude = searchAddress.Latitude;
            _mostRecentSearchSuggestionsLongitude = searchAddress.Longitude;
            _mostRecentSearchSuggestionsOrderType = GetOrderType();

            // These counters and flags appear only in the TrackException report raised by
            // autocomplete.
            DEBUG_loadSuggestionsStartedCount++;
            // The result replaces the shared _candidates that landing, autocomplete and category
            // matching all read.
            _candidates = await BSClient.Instance.CatalogService.GetSearchCategoryCandidates();

            DEBUG_loadSuggestionsLastResultIsNull = (_candidates == null);
            DEBUG_loadSuggestionsLastResultCount = _candidates?.ApiResultsCount ?? 0;

            // The landing transition is awaited on the main thread before the cuisine list is
            // handed to the view.
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(async () =>
            {
               await TransitionToState(SearchViewState.Landing);

               IRestaurantSearchView view;
               if (ViewRef.TryGetTarget(out view))
               {
                   view.ShowLandingCandidates(_candidates?.Cuisines);
               }
            });

            // This count increases once the main-thread work has been queued, not after that work
            // has run.
            DEBUG_loadSuggestionsFinishedCount++;
        }


        // Autocomplete
        //

        private async Task MoveToDefaultAutocompleteState(bool clearText)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                // Clearing both the stored text and the bar sends LoadAutocompleteCandidates down
                // its no-text branch, which shows cuisines and recent searches. Focus is requested
                // only after the candidates have loaded.
                if (clearText)
                {
                    _searchBarInputText = null;
                    view.SetSearchBarInputText(null);
                }
                await LoadAutocompleteCandidates();
                view.SetSearchBarTextFocus(true);
            }
        }

        private async Task LoadAutocompleteCandidates()
        {
            // Candidates are fetched again on each call, so every text change calls
            // GetSearchCategoryCandidates and replaces _candidates.
            _candidates = await BSClient.Instance.CatalogService.GetSearchCategoryCandidates();

            string searchButtonTitle = null;
            SearchCategoryCandidates candidates;
            if (string.IsNullOrWhiteSpace(_searchBarInputText))
            {
                // If there's no search text, show only cuisines and recent searches.
                //
                candidates = _candidates;

                // First, limit the number of recent searches.
                //
                if( candidates?.RecentSearches?.Length > c_maxRecentSearchResults )
                {
                    // The cut array is written into the object that _candidates also refers to;
                    // for example, 8 recent searches become the first 5.
                    candidates.RecentSearches = candidates.RecentSearches.Take(c_maxRecentSearchResults).ToArray();
                }
            }
            else
            {
                // Else, a search will be possible, try finding names that match the search text.
                //
                candidates = FindCandidates(_searchBarInputText);
                // The title is set only when there is text, and below it decides whether the
                // do-search button is shown or hidden.
                searchButtonTitle = $"Search for ”{_searchBarInputText.Trim()}”";
            }

            IRestaurantSearchView view;
            if ( ViewRef.TryGetTarget(out view) )
            {
                // HasResults counts recent searches as well, so text that matches only recent
                // searches still shows autocomplete.
                if ( candidates?.HasResults == true )
                {
                    view.SetAutocompleteCandidates(candidates);
                    // True when the screen is already in Autocomplete; the view receives it along
                    // with the button change.
                    bool isTransitioningToAutocompleteView = ( _currentState == SearchViewState.Autocomplete );
                    if (!string.IsNullOrEmpty(searchButtonTitle))
                    {
                        view.ShowAutocompleteDoSearchButton(searchButtonTitle, isTransitioningToAutocompleteView);
                    }
                    else
                    {
                        view.HideAutocompleteDoSearchButton(isTransitioningToAutocompleteView);
                    }
                    TransitionToState(SearchViewState.Autocomplete);
                }
                else
                {
                    // With no matches, the view shows the quoted input, and a do-search button
                    // with the same title, which is null when there was no text.
                    view.SetAutocompleteNoneMessage($"”{_searchBarInputText?.Trim()}”");
                    view.SetAutocompleteNoneDoSearchButtonTitle(searchButtonTitle);
                    TransitionToState(SearchViewState.AutocompleteNone);
                    
                    // Reaching this branch with no text, or with no cuisine or restaurant
                    // candidates, is reported to TrackException together with the state and the
                    // suggestion-load diagnostics. Throwing and catching at once gives the
                    // exception a stack trace.
                    if( (_searchBarInputText == null) || (_candidates == null) || (_candidates.ApiResultsCount == 0) )
                    {
                        try
                        {
                            throw new DEBUG_InvalidInternalStateException();
                        }
                        catch (DEBUG_InvalidInternalStateException exception)
                        {
                            BSClient.Instance.DeviceService.TrackException(exception, new Dictionary<string, string>()
                            {
                            {"CategoryCandidatesIsNull", (_candidates == null).ToString()},
                            {"CuisineCandidatesCount", _candidates?.Cuisines?.Length.ToString()},
                            {"RestaurantCandidatesCount", _candidates?.Restaurants?.Length.ToString()},
                            {"CurrentState", _currentState.ToString()},
                            {"LoadSuggestionsStartedCount", DEBUG_loadSuggestionsStartedCount.ToString()},
                            {"LoadSuggestionsFinishedCount", DEBUG_loadSuggestionsFinishedCount.ToString()},
                            {"LoadSuggestionsLastResultIsNull", DEBUG_loadSuggestionsLastResultIsNull.ToString()},
                            {"LoadSuggestionsLastResultCount", DEBUG_loadSuggestionsLastResultCount.ToString()}
                            });
                        }
                    }
                }
            }
        }


        // Searching
        //

        private void StartSearchWithInputText()
        {
            // The placeholder transition clears old results, and the bar shows the text, before
            // the search starts. The text is added to recent searches only after the search has
            // started.
            TransitionToState(SearchViewState.ResultsPlaceholder);
            SetSearchBarResultsText(_searchBarInputText);
            RestaurantSearchParameters parameters = new RestaurantSearchParameters(query: _searchBarInputText, sort: GetSortOrder());
            StartSearch(parameters);

            // No need to wait for this to finish, doesn't alter display.
            //
            BSClient.Instance.CatalogService.AddToRecentSearches(_searchBarInputText);
        }

        private void SetSearchBarResultsText(string text)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                // The text is stored only when a view exists, and the no-results message reuses
                // it.
                _searchBarResultsText = text;
                view.SetSearchBarResultsText(_searchBarResultsText);
            }
        }

        private void TryShowIncrementalSearchResults(int totalResultCount, IList<RestaurantEntry> restaurantBatch, IList<string> imagesToPreload)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                bool isValidState = false;
                // The batch is added to the data set in any state, but the view is told to show it
                // only in the two states below. isValidState is both set and read inside this
                // callback.
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    DataSet.TotalResultCount = totalResultCount;
                    DataSet.Results.AddRange(restaurantBatch);

                    switch (_currentState)
                    {
                        // The first batch moves the placeholder to Results; later batches arrive
                        // while already in Results and only refresh the view.
                        case SearchViewState.ResultsPlaceholder:
                            TransitionToState(SearchViewState.Results);
                            isValidState = true;
                            break;

                        case SearchViewState.Results:
                            isValidState = true;
                            break;
                    }

                    if (isValidState)
                    {
                        view.ShowIncrementalResults(imagesToPreload);
                    }
                });
            }
        }

        private void TryShowResultsNone()
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    // Only a pending placeholder switches to the no-results message; in any other
                    // state an empty outcome is ignored.
                    switch (_currentState)
                    {
                        case SearchViewState.ResultsPlaceholder:
                            TransitionToState(SearchViewState.ResultsNone);
                            view.SetResultsNoneMessage($"No Results Found For ”{_searchBarResultsText}”");
                            break;
                    }
                });
            }
        }


        // State Transitioning
        //

        private async Task TransitionToState(SearchViewState state)
        {
            // An invalid move throws before anything changes. A request for the current state must
            // still pass the table: Landing to Landing throws, while Autocomplete to Autocomplete
            // passes and then does nothing.
            CheckCanTransition(_currentState, state);

            if (_currentState != state)
            {
                // The flag opens the window in which the TransitionFrom and TransitionTo helpers
                // may run; it is cleared only after _currentState has been updated.
                _isStateInTransition = true;

                // The old state's exit runs first. The new state's entry then runs, and still
                // receives the old state from _currentState as its from argument.
                switch (_currentState)
                {
                    case SearchViewState.LandingPlaceholder:
                        TransitionFromLandingPlaceholderView(state);
                        break;
                    case SearchViewState.Landing:
                        TransitionFromLandingView(state);
                        break;
                    case SearchViewState.Autocomplete:
                        TransitionFromAutocompleteView(state);
                        break;
                    case SearchViewState.AutocompleteNone:
                        TransitionFromAutocompleteNoneView(state);
                        break;
                    case SearchViewState.ResultsPlaceholder:
                        TransitionFromResultsPlaceholderView(state);
                        break;
                    case SearchViewState.Results:
                        TransitionFromResultsView(state);
                        break;
                    case SearchViewState.ResultsNone:
                        TransitionFromResultsNoneView(state);
                        break;
                }

                switch (state)
                {
                    case SearchViewState.LandingPlaceholder:
                        TransitionToLandingPlaceholderView(_currentState);
                        break;
                    case SearchViewState.Landing:
                        TransitionToLandingView(_currentState);
                        break;
                    case SearchViewState.Autocomplete:
                        TransitionToAutocompleteView(_currentState);
                        break;
                    case SearchViewState.AutocompleteNone:
                        TransitionToAutocompleteNoneView(_currentState);
                        break;
                    case SearchViewState.ResultsPlaceholder:
                        TransitionToResultsPlaceholderView(_currentState);
                        break;
                    case SearchViewState.Results:
                        TransitionToResultsView(_currentState);
                        break;
                    case SearchViewState.ResultsNone:
                        TransitionToResultsNoneView(_currentState);
                        break;
                }

                // Leaving start, landing or either autocomplete state records that state, so a
                // text-field tap from results can return to it. For example, Autocomplete to
                // ResultsPlaceholder stores Autocomplete, while ResultsPlaceholder to Results
                // keeps the stored value.
                bool wasAutocomplete = (_currentState == SearchViewState.Autocomplete || _currentState == SearchViewState.AutocompleteNone || _currentState == SearchViewState.Landing || _currentState == SearchViewState.Start);
                if (wasAutocomplete)
                {
                    _previousStateBeforeFullSearch = _currentState;
                }

                _currentState = state;
                _isStateInTransition = false;
            }
        }

        private async void TransitionToLandingPlaceholderView(SearchViewState from)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionToLandingPlaceholderView));
                CancelAnyPendingSearches();
                view.TransitionToLandingPlaceholderView(from);
                // Execution returns to TransitionToState here, which sets the state to
                // LandingPlaceholder before suggestions start loading; their later move to Landing
                // therefore starts from the placeholder.
                await Task.Yield();
                LoadSearchSuggestions();
            }
        }

        private void TransitionFromLandingPlaceholderView(SearchViewState to)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionFromLandingPlaceholderView));
                view.TransitionFromLandingPlaceholderView(to);
            }
        }

        private void TransitionToLandingView(SearchViewState from)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionToLandingView));
                // Entering landing cancels searches, clears both the stored and the displayed
                // input, and drops keyboard focus.
                CancelAnyPendingSearches();
                _searchBarInputText = null;
                view.TransitionToLandingView(from);
                view.SetSearchBarInputText(null);
                view.SetSearchBarTextFocus(false);
            }
        }

        private void TransitionFromLandingView(SearchViewState to)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionFromLandingView));
                view.TransitionFromLandingView(to);
            }
        }

        private void TransitionToAutocompleteView(SearchViewState from)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionToAutocompleteView));
                view.TransitionToAutocompleteView(from);
            }
        }

        private void TransitionFromAutocompleteView(SearchViewState to)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionFromAutocompleteView));
                view.TransitionFromAutocompleteView(to);
            }
        }

        private void TransitionToAutocompleteNoneView(SearchViewState from)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionToAutocompleteNoneView));
                view.TransitionToAutocompleteNoneView(from);
            }
        }

        private void TransitionFromAutocompleteNoneView(SearchViewState to)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionFromAutocompleteNoneView));
                view.TransitionFromAutocompleteNoneView(to);
            }
        }

        private void TransitionToResultsPlaceholderView(SearchViewState from)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionToResultsPlaceholderView));
                // Every search start passes through here, so the data set is emptied before any
                // new batch is appended.
                DataSet.Clear();
                view.TransitionToResultsPlaceholderView(from);
            }
        }

        private void TransitionFromResultsPlaceholderView(SearchViewState to)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionFromResultsPlaceholderView));
                // Moving on to Results keeps the running search alive so that later batches keep
                // arriving; every other exit cancels it.
                if (to != SearchViewState.Results)
                {
                    CancelAnyPendingSearches();
                }
                view.TransitionFromResultsPlaceholderView(to);
            }
        }

        private void TransitionToResultsView(SearchViewState from)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionToResultsView));
                view.TransitionToResultsView(from);
            }
        }

        private void TransitionFromResultsView(SearchViewState to)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionFromResultsView));
                view.TransitionFromResultsView(to);
            }
        }

        private void TransitionToResultsNoneView(SearchViewState from)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionToResultsNoneView));
                view.TransitionToResultsNoneView(from);
            }
        }

        private void TransitionFromResultsNoneView(SearchViewState to)
        {
            IRestaurantSearchView view;
            if (ViewRef.TryGetTarget(out view))
            {
                CheckIsInTransition(nameof(TransitionFromResultsNoneView));
                view.TransitionFromResultsNoneView(to);
            }
        }

        private void CheckCanTransition(SearchViewState from, SearchViewState to)
        {
            // LandingPlaceholder may always be entered, while Results and ResultsNone may be
            // entered only from ResultsPlaceholder. Start is accepted as a source only by
            // LandingPlaceholder and ResultsPlaceholder, and ResultsPlaceholder is not a valid
            // source for itself.
            bool canTransition = false;

            switch (to)
            {
                case SearchViewState.LandingPlaceholder:
                    canTransition = true;
                    break;

                case SearchViewState.Landing:
                    if (from == SearchViewState.LandingPlaceholder ||
                        from == SearchViewState.ResultsPlaceholder ||
                        from == SearchViewState.Autocomplete ||
                        from == SearchViewState.AutocompleteNone ||
                        from == SearchViewState.Results ||
                        from == SearchViewState.ResultsNone)
                    {
                        canTransition = true;
                    }
                    break;

                case SearchViewState.Autocomplete:
                    if (from == SearchViewState.Landing ||
                        from == SearchViewState.Autocomplete ||
                        from == SearchViewState.AutocompleteNone ||
                        from == SearchViewState.Results ||
                        from == SearchViewState.ResultsPlaceholder ||
                        from == SearchViewState.ResultsNone)
                    {
                        canTransition = true;
                    }
                    break;

                case SearchViewState.AutocompleteNone:
                    if (from == SearchViewState.Landing ||
                        from == SearchViewState.Autocomplete ||
                        from == SearchViewState.AutocompleteNone ||
                        from == SearchViewState.Results ||
                        from == SearchViewState.ResultsPlaceholder ||
                        from == SearchViewState.ResultsNone)
                    {
                        canTransition = true;
                    }
                    break;

                case SearchViewState.ResultsPlaceholder:
                    switch (from)
                    {
                        case SearchViewState.Start:
                        case SearchViewState.Landing:
                        case SearchViewState.Autocomplete:
                        case SearchViewState.AutocompleteNone:
                        case SearchViewState.Results:
                        case SearchViewState.ResultsNone:
                            canTransition = true;
                            break;
                    }
                    break;

                case SearchViewState.Results:
                    if (from == SearchViewState.ResultsPlaceholder)
                    {
                        canTransition = true;
                    }
                    break;

                case SearchViewState.ResultsNone:
                    if (from == SearchViewState.ResultsPlaceholder)
                    {
                        canTransition = true;
                    }
                    break;
            }

            if (!canTransition)
            {
                throw new InvalidOperationException($"Cannot transition from {from} to {to}.");
            }
        }

        private void CheckIsInTransition(string transitionMethodName)
        {
            // Each TransitionTo and TransitionFrom helper calls this check, so calling one
            // directly instead of through TransitionToState throws.
            if (!_isStateInTransition)
            {
                throw new InvalidOperationException("Cannot call " + transitionMethodName + " outside of a state transition.");
            }
        }


        // Matching Algorithm
        //

        private SearchCategoryCandidates FindCandidates(string searchText)
        {
            // The search text gets the same formatting as each candidate name, so the prefix and
            // distance checks compare text in the same form.
            searchText = Presenter.FormatSearchQueryForComparison(searchText);
            // Cuisines are capped at 3 and recent searches at 5, with recent searches kept in rank
            // order; restaurants have no cap and are sorted alphabetically within each group.
            return new SearchCategoryCandidates()
            {
                Cuisines = FilterAndSortCandidates(searchText, _candidates.Cuisines, maxResultCount: c_maxCuisineResults),
                Restaurants = FilterAndSortCandidates(searchText, _candidates.Restaurants),
                RecentSearches = FilterAndSortCandidates(searchText, _candidates.RecentSearches, maxResultCount: c_maxRecentSearchResults, sortAlpha: false),
            };
        }

        private TCandidate[] FilterAndSortCandidates<TCandidate>(string searchText, TCandidate[] candidates, int maxResultCount = -1, bool sortAlpha = true) where TCandidate : SearchCategoryCandidate
        {
            List<TCandidate> closeMatches = new List<TCandidate>();
            List<TCandidate> nearMatches = new List<TCandidate>();

            foreach (TCandidate candidate in candidates)
            {
                string candidateName = Presenter.FormatSearchQueryForComparison(candidate.GetSearchQueryString());
                // A prefix match always qualifies, with rank 0; for example, "piz" matches
                // "pizza".
                if (candidateName.StartsWith(searchText, StringComparison.OrdinalIgnoreCase))
                {
                    candidate.Rank = 0;
                    closeMatches.Add(candidate);
                }
                else
                {
                    // The distance is measured from the formatted search text against the formatted
                    // name, and only names within c_maxCandidateRank edits are kept. For example,
                    // "piza" against "pizza" gives 1 and is kept.
                    int rank = ComputeTextSimilarityRank(searchText, candidateName);
                    if (rank <= c_maxCandidateRank)
                    {
                        candidate.Rank = rank;
                        nearMatches.Add(candidate);
                    }
                }
            }

            // With sortAlpha, prefix matches are listed alphabetically and come first, followed by
            // near matches ordered by distance and then name. Without it, the combined list is
            // ordered by rank alone, so prefix matches still lead.
            if (sortAlpha)
            {
                // Sort each list alphabetically.
                //
                closeMatches.Sort((TCandidate a, TCandidate b) =>
                {
                return string.Compare(a.GetSearchQueryString(), b.GetSearchQueryString(), true);
                });

                nearMatches.Sort(CompareByRankAlpha);

                // Append near matches + close matches into final list.
                //
                closeMatches.AddRange(nearMatches);
            }
            else
            {
                // Append near matches + close matches into final list.
                //
                closeMatches.AddRange(nearMatches);

                closeMatches.Sort(CompareByRank);
            }

            // A maxResultCount of 0 or less, such as the default -1, means no cap; with a cap of
            // 3, 7 cuisines keep the first 3 after sorting.
            if (maxResultCount > 0 && closeMatches.Count > maxResultCount)
            {
                closeMatches = closeMatches.GetRange(0, maxResultCount);
            }

            return closeMatches.ToArray();
        }

        private int ComputeTextSimilarityRank(string searchText, string candidateName)
        {
            // https://en.wikipedia.org/wiki/Levenshtein_distance
			int substitutionCost;
			// Edit distance: d[i, j] holds the fewest single-character insertions, deletions or
			// substitutions that turn the first i characters of searchText into the first j
			// characters of candidateName.
			int[,] d = new int[(searchText.Length + 1), (candidateName.Length + 1)];

			// Row and column zero hold the cost of building from, or down to, an empty string,
			// which is one edit per character.
			for (int textI = 0; textI <= d.GetUpperBound(0); textI++)
			{
				d[textI, 0] = textI;
			}
			for (int nameJ = 0; nameJ <= d.GetUpperBound(1); nameJ++)
			{
				d[0, nameJ] = nameJ;
			}

			for (int textI = 1; textI <= d.GetUpperBound(0); textI++)
			{
				for (int nameJ = 1; nameJ <= d.GetUpperBound(1); nameJ++)
				{
					// Characters are compared by exact value; this method does no case folding.
					if (searchText[textI - 1] == candidateName[nameJ - 1])
					{
						substitutionCost = 0;
					}
					else
					{
						substitutionCost = 1;
					}

					int deletionCost = d[textI - 1, nameJ] + 1;
					int insertionCost = d[textI, nameJ - 1] + 1;

					int substituionAndInsertionCost = d[textI - 1, nameJ - 1] + substitutionCost;

					// Each cell takes the cheapest of the three moves; for example, "sushi"
					// against "sash" ends at 2, one substitution and one deletion.
					d[textI, nameJ] = Math.Min( Math.Min(deletionCost, insertionCost), substituionAndInsertionCost );
				}
			}

			// The bottom-right cell holds the distance for the full strings; with an empty search
			// text it equals the name's length.
			return d[d.GetUpperBound(0), d.GetUpperBound(1)];
        }

        /// <summary>
        /// Orders by ascending rank and breaks ties with a case-insensitive comparison of the query
        /// strings.
        /// </summary>
        private int CompareByRankAlpha(SearchCategoryCandidate a, SearchCategoryCandidate b)
        {
            if (a.Rank < b.Rank)
            {
                return -1;
            }
            else if (a.Rank > b.Rank)
            {
                return 1;
            }
            else
            {
                return string.Compare(a.GetSearchQueryString(), b.GetSearchQueryString(), true);
            }
        }

        /// <summary>
        /// Equal ranks return 0, and List.Sort is not stable, so candidates of equal rank may not
        /// keep their input order.
        /// </summary>
        private int CompareByRank(SearchCategoryCandidate a, SearchCategoryCandidate b)
        {
            if (a.Rank < b.Rank)
            {
                return -1;
            }
            else if (a.Rank > b.Rank)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }


        // Search Candidates
        //

        private bool AreSearchSuggestionsStillValid()
        {
            var info = GetDeliveryInfo();

            // The coordinates must equal exactly those captured at load, and the order type must
            // match. A null _candidates makes the lifted comparison false, so the suggestions
            // count as stale.
            return ((_mostRecentSearchSuggestionsLatitude.Equals(info.Address.Latitude))
             && (_mostRecentSearchSuggestionsLongitude.Equals(info.Address.Longitude))
             && (_mostRecentSearchSuggestionsOrderType == GetOrderType())
             && (_candidates?.ApiResultsCount > 0));
        }


        // Search Parameters
        //

        private RestaurantSearchParameters CreateSearchParametersForCategory(int categoryId)
        {
            // A category search sends an empty query with the single category id and the current
            // sort.
            return new RestaurantSearchParameters(query: "", sort: GetSortOrder(), categoryIds: new int[] {categoryId});
        }


        // Exceptions
        //

        // Just used to make debugging easier.
        private class DEBUG_InvalidInternalStateException : Exception
        {
            public DEBUG_InvalidInternalStateException()
            {}
        }


        // Members
        //
        private const int c_maxCandidateRank = 3;
        /// <summary>
        /// The cap of 5 recent searches applies both to the default autocomplete list and to
        /// filtered results, while the cuisine cap of 3 applies only when filtering.
        /// </summary>
        private const int c_maxRecentSearchResults = 5;
        private const int c_maxCuisineResults = 3;

        private IDisposable _searchEvents;
        /// <summary>
        /// Recorded at the last suggestion load and compared by AreSearchSuggestionsStillValid.
        /// </summary>
        private double _mostRecentSearchSuggestionsLatitude;
        private double _mostRecentSearchSuggestionsLongitude;
        /// <summary>
        /// Replaced on each suggestion or autocomplete load, and read by FindCandidates,
        /// CommonCandidateSelected and the landing list.
        /// </summary>
        private SearchCategoryCandidates _candidates;
        private OrderType _mostRecentSearchSuggestionsOrderType;
        private SearchViewState _currentState;
        /// <summary>
        /// The last start, landing or autocomplete state that was left; read when the text field is
        /// tapped from results.
        /// </summary>
        private SearchViewState _previousStateBeforeFullSearch;
        /// <summary>
        /// True only while TransitionToState runs its exit and entry helpers.
        /// </summary>
        private bool _isStateInTransition = false;

        /// <summary>
        /// Trimmed typed text; null after entering landing or clearing the bar.
        /// </summary>
        private string _searchBarInputText = null;
        /// <summary>
        /// The text shown while results are displayed, reused in the no-results message.
        /// </summary>
        private string _searchBarResultsText = null;

        private int DEBUG_loadSuggestionsStartedCount = 0;
        private int DEBUG_loadSuggestionsFinishedCount = 0;
        private bool DEBUG_loadSuggestionsLastResultIsNull = false;
        private int DEBUG_loadSuggestionsLastResultCount = 0;
    }
}
