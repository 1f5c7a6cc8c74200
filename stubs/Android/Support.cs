// Stand-in for the support libraries of Mono.Android: AndroidX (RecyclerView, ConstraintSet, Core) and the
// older Android.Support (v7 widgets, constraints), as the app binds to both; the v7 RecyclerView is AndroidX's.
// A RecyclerView shows one bound holder per adapter item; constraints are recorded, not laid out.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        private readonly RecycledViewPool _pool = new RecycledViewPool();
        private LayoutManager _layoutManager;

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetLayoutManager(LayoutManager layoutManager)
        {
            _layoutManager = layoutManager;
            if (layoutManager != null)
            {
                layoutManager.Owner = this;
            }
        }

        public LayoutManager GetLayoutManager() => _layoutManager;

        /// <summary>Binds a holder for every item of the adapter and shows their views in order.</summary>
        public void SetAdapter(Adapter adapter)
        {
            RemoveAllViews();
            if (adapter == null)
            {
                return;
            }
            for (var position = 0; position < adapter.ItemCount; position++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(position));
                adapter.OnBindViewHolder(holder, position);
                AddView(holder.ItemView);
            }
        }

        public void SetItemViewCacheSize(int size)
        {
        }

        public RecycledViewPool GetRecycledViewPool() => _pool;

        /// <summary>The list is never scrolled away from its top here, and no scroll listener is added to it.</summary>
        public void SmoothScrollToPosition(int position)
        {
        }

        public int ComputeVerticalScrollOffset() => 0;

        public int GetChildLayoutPosition(View child)
        {
            for (var i = 0; i < ChildCount; i++)
            {
                if (GetChildAt(i) == child)
                {
                    return i;
                }
            }
            return -1;
        }

        public class State : Java.Lang.Object
        {
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }

            public View ItemView { get; }
        }

        /// <summary>Every item has its own view here, so none is recycled.</summary>
        public class RecycledViewPool : Java.Lang.Object
        {
            public void SetMaxRecycledViews(int viewType, int max)
            {
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView Owner { get; set; }

            public int GetPosition(View view) => Owner?.GetChildLayoutPosition(view) ?? -1;
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }
    }

    public abstract class SnapHelper : Java.Lang.Object
    {
        public abstract View FindSnapView(RecyclerView.LayoutManager layoutManager);
    }
}

namespace Android.Support.V7.Widget
{
    /// <summary>The AndroidX list under its older name, with its nested types.</summary>
    public class RecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>Nothing is laid out here, so a decoration has no offsets to give.</summary>
        public void AddItemDecoration(ItemDecoration decoration)
        {
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
                outRect.Left = outRect.Top = outRect.Right = outRect.Bottom = 0;
            }
        }
    }

    public class GridLayoutManager : RecyclerView.LayoutManager
    {
        public GridLayoutManager(Context context, int spanCount)
        {
        }
    }

    public class AppCompatButton : Android.Widget.Button
    {
        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    /// <summary>Records the constraints that are set, by view id.</summary>
    public class ConstraintSet : Java.Lang.Object
    {
        public const int ParentId = 0;
        public const int Top = 3;
        public const int Bottom = 4;
        public const int Start = 6;
        public const int End = 7;

        public List<(int ViewId, string Kind, int[] Values)> Constraints { get; } = new List<(int, string, int[])>();

        public void Connect(int startId, int startSide, int endId, int endSide, int margin) =>
            Constraints.Add((startId, "connect", new[] { startSide, endId, endSide, margin }));

        public void ConstrainWidth(int viewId, int width) => Constraints.Add((viewId, "width", new[] { width }));

        public void ConstrainHeight(int viewId, int height) => Constraints.Add((viewId, "height", new[] { height }));

        public void CenterHorizontally(int viewId, int toViewId) => Constraints.Add((viewId, "centerX", new[] { toViewId }));

        public void CenterVertically(int viewId, int toViewId) => Constraints.Add((viewId, "centerY", new[] { toViewId }));
    }
}

namespace Android.Support.Constraints
{
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        /// <summary>The colour from the app's values resources.</summary>
        public static int GetColor(Context context, int id) => AppResources.GetColor(id);
    }
}

// The app names these namespaces in its usings and calls none of their members.
namespace AndroidX.Core.Content.Res
{
    public static class ResourcesCompat
    {
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
    }
}
