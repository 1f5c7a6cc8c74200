/*
 * Skeleton placeholder list for a restaurant menu whose first row is a header view supplied by the
 * caller. GetItemViewType marks position 0 as First, and CreateViewHolder wraps the header view
 * for that type and builds standard skeleton cells for every other row. OnBindViewHolder leaves
 * position 0 unbound, so the header keeps its own content.
 */
using System;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;

namespace DallaNix.Droid
{
    public class RestaurantMenuSkeletonRecyclerAdapter : SkeletonRecyclerAdapater
    {
        private enum ViewType
        {
            First,
            Standard
        }

        private View _menuHeaderView;

        public RestaurantMenuSkeletonRecyclerAdapter(View menuHeaderView)
        {
            _menuHeaderView = menuHeaderView;
        }

        [Preserve(Conditional = true)]
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Position 0 holds the header holder, so returning here keeps the base binding away
            // from it.
            if (position == 0)
            {
                return;
            }

            base.OnBindViewHolder(holder, position);
        }

        [Preserve(Conditional = true)]
        public override int GetItemViewType(int position)
        {
            if (position == 0)
            {
                return (int)ViewType.First;
            }
            return (int)ViewType.Standard;
        }

        [Preserve(Conditional = true)]
        protected override AppViewHolder CreateViewHolder(int viewType, ViewGroup parent, Action<int> listener)
        {
            switch ((ViewType)viewType)
            {
            case ViewType.First:
                // Every First holder wraps the one header view instance passed to the constructor.
                return new RestaurantMenuHeaderViewHolder(_menuHeaderView);
            case ViewType.Standard:
                return SkeletonViewHolder.Create(parent, Resource.Layout.skeleton_cell_standard);
            default:
                throw new ArgumentOutOfRangeException("viewType");
            }
        }
    }
}
