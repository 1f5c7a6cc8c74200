/*
 * Search overlay holding a search bar, three preview result rows, a no-results message, a show-all
 * link and a two-column cuisine category grid. CreateScene builds everything once in the
 * constructor. Callers then reach the rows and the grid through the exposed properties and use the
 * Show and Hide methods to switch between the grid, the results list and the no-results message.
 * Hiding the preview fades the containers through Alpha and takes the rows out through Visibility.
 */
using System.Linq;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace DallaNix.Droid
{
    public class RestaurantSearchPreviewView : BaseView
    {
        private View _searchBar;
        private EditText _searchBarEditText;
        private LinearLayout _cancelContainer;
        private LinearLayout _resultsLinearLayout;
        private RestaurantSearchPreviewResult[] _resultViews;
        private View _resultsBottomDivider;
        private AppRecyclerView _cuisineCategoriesRecyclerView;
        private TextView _noResultsTextView;
        private TextView _showAllResultsTextView;

        public AppRecyclerView CuisineCategoriesRecyclerView => _cuisineCategoriesRecyclerView;
        public RestaurantSearchPreviewResult[] ResultViews => _resultViews;
        public TextView SearchBarEditText => _searchBarEditText;
        public View CancelButton => _cancelContainer;

        /// <summary>
        /// Subscribers are attached straight to the show-all text view, so the sender they receive
        /// is that view.
        /// </summary>
        public event System.EventHandler ShowAllResultsClicked
        {
            add
            {
                _showAllResultsTextView.Click += value;
            }
            remove
            {
                _showAllResultsTextView.Click -= value;
            }
        }

        /// <summary>
        /// Each handler is added to or removed from all three result rows. With Android click
        /// events the sender is the row that was tapped, so the caller can read that row's
        /// RestaurantEntry.
        /// </summary>
        public event System.EventHandler SearchResultClicked
        {
            add
            {
                foreach (var result in _resultViews)
                {
                    result.Click += value;
                }
            }
            remove
            {
                foreach (var result in _resultViews)
                {
                    result.Click -= value;
                }
            }
        }

        public float SearchBarHeight => _searchBar.Height;
        /// <summary>
        /// Height is zero until the bar has been laid out, so both values only mean something after
        /// layout. The total adds the search_bar_offset_space dimension, which GetDimension returns
        /// in pixels.
        /// </summary>
        public float SearchBarTotalHeight => _searchBar.Height + Resources.GetDimension(Resource.Dimension.search_bar_offset_space);

        public RestaurantSearchPreviewView(Context context) : base(context)
        {
            CreateScene();
        }

        public void ShowCuisineCategoriesCollectionView()
        {
            _cuisineCategoriesRecyclerView.Visibility = ViewStates.Visible;
            _cuisineCategoriesRecyclerView.BringToFront();
        }

        public void HideCuisineCategoriesCollectionView()
        {
            _cuisineCategoriesRecyclerView.Visibility = ViewStates.Gone;
        }

        public void ShowNoResultsMessage()
        {
            HideCuisineCategoriesCollectionView();
            ViewHelper.SwapVisibility(_noResultsTextView, _resultsLinearLayout);
        }

        public void ShowResultsView()
        {
            // Restores the divider and show-all link that HideAllPreviewResultViews faded out.
            ViewHelper.SwapVisibility(_resultsLinearLayout, _noResultsTextView);

            _resultsBottomDivider.Alpha = 1;
            _showAllResultsTextView.Alpha = 1;
        }

        /// <summary>
        /// Fades the containers to transparent, takes every row out of layout with Gone, and brings
        /// the cuisine grid back to the front.
        /// </summary>
        public void HideAllPreviewResultViews()
        {
            _resultsLinearLayout.Alpha = 0f;
            _noResultsTextView.Alpha = 0f;
            _resultsBottomDivider.Alpha = 0f;
            _showAllResultsTextView.Alpha = 0f;

            HideAllPreviewResultItemViews();

            ShowCuisineCategoriesCollectionView();
        }

        public void HideAllPreviewResultItemViews()
        {
            foreach (var result in _resultViews)
            {
                result.Visibility = ViewStates.Gone;
            }
        }

        public bool HasAnyResultItemsVisible()
        {
            return _resultViews.Any(item => item.Visibility == ViewStates.Visible);
        }

        public void Hide()
        {
            Visibility = ViewStates.Gone;
            _noResultsTextView.Alpha = 0f;
        }

        public void Reappear(float startingOffset)
        {
            // The view starts offset by startingOffset pixels and slides back to its own position
            // over 500 ms. The animator starts on its own, without a Start call.
            Visibility = ViewStates.Visible;
            TranslationY = startingOffset;
            Animate().TranslationY(0f).SetDuration(500).SetInterpolator(Animations.DefaultTransitionInCurve);
        }

        private void CreateScene()
        {
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.view_restaurant_search_preview, this, true);

            _searchBar = FindViewById<View>(Resource.Id.search_bar);
            _searchBarEditText = FindViewById<EditText>(Resource.Id.search_input);
            _cancelContainer = FindViewById<LinearLayout>(Resource.Id.cancel_container);
            _resultsLinearLayout = FindViewById<LinearLayout>(Resource.Id.results_linear_layout);
            _noResultsTextView = FindViewById<TextView>(Resource.Id.no_results);
            _resultsBottomDivider = FindViewById<View>(Resource.Id.bottom_divider);
            _showAllResultsTextView = FindViewById<TextView>(Resource.Id.show_all_results);
            _cuisineCategoriesRecyclerView = FindViewById<AppRecyclerView>(Resource.Id.cuisine_categories_recycler_view);

            _cuisineCategoriesRecyclerView.AddItemDecoration(new CuisineCategoriesGridDecoration());
            _cuisineCategoriesRecyclerView.ClearAdapterOnDetachedFromWindow = false;
            _cuisineCategoriesRecyclerView.SetLayoutManager(new GridLayoutManager(Context, 2));
            // With no attached item cache, scrolled-off cells go straight to the recycled pool,
            // which keeps at most one cuisine holder and ten restaurant holders.
            _cuisineCategoriesRecyclerView.SetItemViewCacheSize(0);

            var recycledViewPool = _cuisineCategoriesRecyclerView.GetRecycledViewPool();
            recycledViewPool.SetMaxRecycledViews((int)RestaurantsItemAdapter.ViewType.Cuisine, 1);
            recycledViewPool.SetMaxRecycledViews((int)RestaurantsItemAdapter.ViewType.Restaurant, 10);

            // Exactly three rows are created, all Gone until a caller fills and shows them.
            // SearchResultClicked and HasAnyResultItemsVisible walk this array.
            _resultViews = new RestaurantSearchPreviewResult[3];

            for (var i = 0; i < _resultViews.Length; i++)
            {
                _resultViews[i] = new RestaurantSearchPreviewResult(Context) { Visibility = ViewStates.Gone };
                _resultsLinearLayout.AddView(_resultViews[i]);
            }
        }

        /// <summary>
        /// Sets spacing for the two-column grid from the parity of each child's layout position.
        /// Position 4 is even, so it gets Left 0 and Right 2.5 dp; position 5 is odd and gets Left
        /// 2.5 dp and Right 0, leaving 5 dp between the columns. Every cell also gets 2.5 dp top
        /// and bottom, so rows sit 5 dp apart.
        /// </summary>
        private class CuisineCategoriesGridDecoration : RecyclerView.ItemDecoration
        {
            public override void GetItemOffsets(Rect outRect, View view, Android.Support.V7.Widget.RecyclerView parent, RecyclerView.State state)
            {
                base.GetItemOffsets(outRect, view, parent, state);

                var spaceInBetween = ViewHelper.DipsToPixels(2.5f);
                var childNumber = parent.GetChildLayoutPosition(view);
                var remainder = childNumber % 2;

                outRect.Left = remainder != 0 ? spaceInBetween : 0;
                outRect.Right = remainder == 0 ? spaceInBetween : 0;

                outRect.Top = spaceInBetween;
                outRect.Bottom = spaceInBetween;
            }
        }
    }
}
