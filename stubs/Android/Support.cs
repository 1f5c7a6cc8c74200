// Stand-in for the support libraries of Mono.Android: AndroidX (RecyclerView, ConstraintLayout, Core) and the
// older Android.Support (v7 widgets, constraints), each with its own types, as the app binds to both.
// A RecyclerView shows one bound holder per adapter item; constraints are recorded, not laid out.
using System;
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

        private readonly List<ItemDecoration> _decorations = new List<ItemDecoration>();
        private readonly RecycledViewPool _pool = new RecycledViewPool();
        private readonly List<OnScrollListener> _scrollListeners = new List<OnScrollListener>();
        private LayoutManager _layoutManager;
        private Adapter _adapter;

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int ScrollOffset { get; private set; }

        public void AddItemDecoration(ItemDecoration decoration) => _decorations.Add(decoration);

        public void SetLayoutManager(LayoutManager layoutManager)
        {
            _layoutManager = layoutManager;
            if (layoutManager != null)
            {
                layoutManager.Owner = this;
            }
        }

        public LayoutManager GetLayoutManager() => _layoutManager;

        public Adapter GetAdapter() => _adapter;

        /// <summary>Binds a holder for every item of the adapter and shows their views in order.</summary>
        public void SetAdapter(Adapter adapter)
        {
            _adapter = adapter;
            RemoveAllViews();
            if (adapter == null)
            {
                return;
            }
            for (var position = 0; position < adapter.ItemCount; position++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(position));
                holder.LayoutPosition = position;
                adapter.OnBindViewHolder(holder, position);
                AddView(holder.ItemView);
            }
        }

        public void SetItemViewCacheSize(int size)
        {
        }

        public RecycledViewPool GetRecycledViewPool() => _pool;

        public void AddOnScrollListener(OnScrollListener listener) => _scrollListeners.Add(listener);

        public void RemoveOnScrollListener(OnScrollListener listener) => _scrollListeners.Remove(listener);

        public void SmoothScrollToPosition(int position)
        {
            ScrollOffset = 0;
            foreach (var listener in _scrollListeners.ToArray())
            {
                listener.OnScrollStateChanged(this, ScrollStateSettling);
                listener.OnScrolled(this, 0, 0);
                listener.OnScrollStateChanged(this, ScrollStateIdle);
            }
        }

        public int ComputeVerticalScrollOffset() => ScrollOffset;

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

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
                outRect.Left = outRect.Top = outRect.Right = outRect.Bottom = 0;
            }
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

            public int LayoutPosition { get; internal set; }

            public int AdapterPosition => LayoutPosition;
        }

        public class RecycledViewPool : Java.Lang.Object
        {
            private readonly Dictionary<int, int> _max = new Dictionary<int, int>();

            public void SetMaxRecycledViews(int viewType, int max) => _max[viewType] = max;
        }

        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public void NotifyDataSetChanged()
            {
            }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView Owner { get; set; }

            public int GetPosition(View view) => Owner?.GetChildLayoutPosition(view) ?? -1;
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener()
            {
            }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context)
        {
            SpanCount = spanCount;
        }

        public int SpanCount { get; }
    }

    public abstract class SnapHelper : Java.Lang.Object
    {
        public abstract View FindSnapView(RecyclerView.LayoutManager layoutManager);
    }

    public class LinearSnapHelper : SnapHelper
    {
        /// <summary>The first item shown.</summary>
        public override View FindSnapView(RecyclerView.LayoutManager layoutManager) => layoutManager.Owner?.GetChildAt(0);
    }
}

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        private readonly List<ItemDecoration> _decorations = new List<ItemDecoration>();
        private readonly RecycledViewPool _pool = new RecycledViewPool();
        private readonly List<OnScrollListener> _scrollListeners = new List<OnScrollListener>();
        private LayoutManager _layoutManager;
        private Adapter _adapter;

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int ScrollOffset { get; private set; }

        public void AddItemDecoration(ItemDecoration decoration) => _decorations.Add(decoration);

        public void SetLayoutManager(LayoutManager layoutManager)
        {
            _layoutManager = layoutManager;
            if (layoutManager != null)
            {
                layoutManager.Owner = this;
            }
        }

        public LayoutManager GetLayoutManager() => _layoutManager;

        public Adapter GetAdapter() => _adapter;

        /// <summary>Binds a holder for every item of the adapter and shows their views in order.</summary>
        public void SetAdapter(Adapter adapter)
        {
            _adapter = adapter;
            RemoveAllViews();
            if (adapter == null)
            {
                return;
            }
            for (var position = 0; position < adapter.ItemCount; position++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(position));
                holder.LayoutPosition = position;
                adapter.OnBindViewHolder(holder, position);
                AddView(holder.ItemView);
            }
        }

        public void SetItemViewCacheSize(int size)
        {
        }

        public RecycledViewPool GetRecycledViewPool() => _pool;

        public void AddOnScrollListener(OnScrollListener listener) => _scrollListeners.Add(listener);

        public void RemoveOnScrollListener(OnScrollListener listener) => _scrollListeners.Remove(listener);

        public void SmoothScrollToPosition(int position)
        {
            ScrollOffset = 0;
            foreach (var listener in _scrollListeners.ToArray())
            {
                listener.OnScrollStateChanged(this, ScrollStateSettling);
                listener.OnScrolled(this, 0, 0);
                listener.OnScrollStateChanged(this, ScrollStateIdle);
            }
        }

        public int ComputeVerticalScrollOffset() => ScrollOffset;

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

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
                outRect.Left = outRect.Top = outRect.Right = outRect.Bottom = 0;
            }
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

            public int LayoutPosition { get; internal set; }

            public int AdapterPosition => LayoutPosition;
        }

        public class RecycledViewPool : Java.Lang.Object
        {
            private readonly Dictionary<int, int> _max = new Dictionary<int, int>();

            public void SetMaxRecycledViews(int viewType, int max) => _max[viewType] = max;
        }

        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public void NotifyDataSetChanged()
            {
            }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView Owner { get; set; }

            public int GetPosition(View view) => Owner?.GetChildLayoutPosition(view) ?? -1;
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener()
            {
            }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }

            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context)
        {
            SpanCount = spanCount;
        }

        public int SpanCount { get; }
    }

    public abstract class SnapHelper : Java.Lang.Object
    {
        public abstract View FindSnapView(RecyclerView.LayoutManager layoutManager);
    }

    public class LinearSnapHelper : SnapHelper
    {
        /// <summary>The first item shown.</summary>
        public override View FindSnapView(RecyclerView.LayoutManager layoutManager) => layoutManager.Owner?.GetChildAt(0);
    }

    public class AppCompatButton : Android.Widget.Button
    {
        public AppCompatButton(Context context) : base(context)
        {
        }

        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    /// <summary>Records the constraints that are set, by view id.</summary>
    public class ConstraintSet : Java.Lang.Object
    {
        public const int ParentId = 0;
        public const int Left = 1;
        public const int Right = 2;
        public const int Top = 3;
        public const int Bottom = 4;
        public const int Baseline = 5;
        public const int Start = 6;
        public const int End = 7;

        public List<(int ViewId, string Kind, int[] Values)> Constraints { get; } = new List<(int, string, int[])>();

        public void Connect(int startId, int startSide, int endId, int endSide, int margin) =>
            Constraints.Add((startId, "connect", new[] { startSide, endId, endSide, margin }));

        public void ConstrainWidth(int viewId, int width) => Constraints.Add((viewId, "width", new[] { width }));

        public void ConstrainHeight(int viewId, int height) => Constraints.Add((viewId, "height", new[] { height }));

        public void CenterHorizontally(int viewId, int toViewId) => Constraints.Add((viewId, "centerX", new[] { toViewId }));

        public void CenterVertically(int viewId, int toViewId) => Constraints.Add((viewId, "centerY", new[] { toViewId }));

        public void Clone(ConstraintLayout layout)
        {
        }

        public void ApplyTo(ConstraintLayout layout)
        {
        }
    }
}

namespace Android.Support.Constraints
{
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context)
        {
        }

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

namespace AndroidX.Core.Content.Res
{
    public static class ResourcesCompat
    {
        public static int GetColor(Android.Content.Res.Resources resources, int id, Java.Lang.Object theme) => AppResources.GetColor(id);
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void FinishAffinity(Android.App.Activity activity)
        {
            foreach (var each in new List<Android.App.Activity>(Android.App.ActivityStack.Activities))
            {
                each.Finish();
            }
        }
    }
}
