/*
 * Skeleton placeholder list for restaurants. GetItemViewType gives position 0 the First type and
 * every later position Standard. CreateViewHolder maps First to the standard skeleton cell layout
 * and Standard to the restaurant-with-image layout.
 */
using System;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;

namespace DallaNix.Droid
{
    public class RestaurantsSkeletonRecyclerAdapter : SkeletonRecyclerAdapater
    {
        private enum ViewType
        {
            First,
            Standard
        }

        [Preserve(Conditional = true)]
        protected override AppViewHolder CreateViewHolder(int viewType, ViewGroup parent, Action<int> listener)
        {
            int layoutId;

            // Any value other than the two enum members throws, so a new view type returned from
            // GetItemViewType needs a case here.
            switch ((ViewType)viewType)
            {
            case ViewType.First:
                layoutId = Resource.Layout.skeleton_cell_standard;
                break;
            case ViewType.Standard:
                layoutId = Resource.Layout.skeleton_restaurant_with_image;
                break;
            default:
                throw new ArgumentOutOfRangeException("viewType");
            }

            return SkeletonViewHolder.Create(parent, layoutId);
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
    }
}
