/*
 * Extends the scroll listener so that, each time scrolling comes to rest, it reports which item
 * the snap helper settled on. It reports only when that item differs from the position recorded at
 * the previous rest. Base callbacks run first, so the owner gets ScrollEnded before
 * SnapPositionChanged.
 */
using AndroidX.RecyclerView.Widget;


namespace DallaNix.Droid
{
    public class SnapScrollListener : ScrollListener
    {
        SnapHelper _snapHelper;
        /// <summary>
        /// Starts at 0, so the first rest on item 0 reports nothing unless SetLastIdlePostion
        /// seeded another value.
        /// </summary>
        int _lastIdlePosition;


        public SnapScrollListener (ISnapScrollListener owner,
                                   SnapHelper snapHelper) : base (owner)
        {
            _snapHelper = snapHelper;
        }


        public int GetSnapPosition (RecyclerView recyclerView)
        {
            // When no snap view is found, for example in an empty list, the result falls back to
            // 0.
            int position = 0;
            RecyclerView.LayoutManager layoutManager = recyclerView.GetLayoutManager ();
            Android.Views.View view = _snapHelper.FindSnapView (layoutManager);

            if (view != null)
            {
                position = layoutManager.GetPosition (view);
            }

            return position;
        }


        public void SetLastIdlePostion (int position)
        {
            _lastIdlePosition = position;
        }


        public override void OnScrollStateChanged (RecyclerView recyclerView, int newState)
        {
            base.OnScrollStateChanged (recyclerView, newState);

            if (newState == RecyclerView.ScrollStateIdle)
            {
                CheckForItemChangeOnIdle (recyclerView);
            }
        }


        private void CheckForItemChangeOnIdle (RecyclerView recyclerView)
        {
            int position = GetSnapPosition (recyclerView);

            // Notifies only on a real change, then records the new position so that further idle
            // events on the same item stay silent.
            if (_lastIdlePosition != position)
            {
                (Owner as ISnapScrollListener)?.SnapPositionChanged (recyclerView, position);
                _lastIdlePosition = position;
            }
        }
    }
}
