// Stand-in for Android.Views of Mono.Android (View, ViewGroup, LayoutInflater, ...), Android.Views.InputMethods
// and Android.Animation: views keep their state in memory; a click raises Click; focus is the activity's window
// focus. The LayoutInflater reads the app's layout XML (see LayoutInflater).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 16,
        AdjustPan = 32
    }

    public enum LayerType
    {
        Software = 1
    }

    public interface IViewParent
    {
    }

    public class KeyEvent : Java.Lang.Object
    {
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        private ViewGroup.LayoutParams _layoutParameters;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public Context Context { get; }

        public Resources Resources => Context?.Resources ?? Resources.System;

        public int Id { get; set; } = NoId;

        public float Alpha { get; set; } = 1f;

        public float TranslationY { get; set; }

        public ViewStates Visibility { get; set; } = ViewStates.Visible;

        public virtual bool Enabled { get; set; } = true;

        public bool Clickable { get; set; }

        public bool Selected { get; set; }

        public bool Focusable { get; set; } = true;

        public Java.Lang.Object Tag { get; set; }

        public string ContentDescription { get; set; }

        public ViewOutlineProvider OutlineProvider { get; set; }

        public bool ClipToOutline { get; set; }

        public ViewGroup.LayoutParams LayoutParameters
        {
            get => _layoutParameters;
            set => _layoutParameters = value;
        }

        public IViewParent Parent { get; internal set; }

        /// <summary>
        /// Width and Height read the layout params instead of a measured layout, so MatchParent,
        /// WrapContent or missing params give 0, where Android reports the size found by layout.
        /// </summary>
        public int Width => _layoutParameters != null && _layoutParameters.Width > 0 ? _layoutParameters.Width : 0;

        public int Height => _layoutParameters != null && _layoutParameters.Height > 0 ? _layoutParameters.Height : 0;

        public bool IsAttachedToWindow { get; private set; }

        /// <summary>
        /// Focus lives only in the owner activity's CurrentFocus, so a view with no activity is
        /// never focused.
        /// </summary>
        public bool IsFocused => OwnerActivity?.CurrentFocus == this;

        /// <summary>Visible itself and through all its parents.</summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent == null || ((View)Parent).IsShown);

        public event EventHandler Click;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        /// <summary>The activity whose window holds this view (its context, through wrappers).</summary>
        public Activity OwnerActivity
        {
            get
            {
                var context = Context;
                while (context is ContextWrapper wrapper)
                {
                    context = wrapper.BaseContext;
                }
                return context as Activity;
            }
        }

        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);

        public View FindViewById(int id) => FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);

        /// <summary>
        /// Unlike Android, this does not check Enabled before taking the focus.
        /// </summary>
        public virtual bool RequestFocus()
        {
            if (!Focusable || Visibility != ViewStates.Visible)
            {
                return false;
            }
            OwnerActivity?.SetFocusedView(this);
            return true;
        }

        public virtual void ClearFocus()
        {
            var activity = OwnerActivity;
            if (activity != null && activity.CurrentFocus == this)
            {
                activity.SetFocusedView(null);
            }
        }

        public void BringToFront()
        {
            if (Parent is ViewGroup group)
            {
                group.MoveToFront(this);
            }
        }

        /// <summary>
        /// Empty body: the layer type has no effect in this stub.
        /// </summary>
        public void SetLayerType(LayerType layerType, Paint paint)
        {
        }

        /// <summary>
        /// Empty body: nothing is measured or laid out in this stub.
        /// </summary>
        public void RequestLayout()
        {
        }

        /// <summary>Raises Click, as a tap on the view does.</summary>
        public virtual bool PerformClick()
        {
            if (Click == null)
            {
                return false;
            }
            Click(this, EventArgs.Empty);
            return true;
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        internal virtual void DispatchAttachedToWindow()
        {
            if (!IsAttachedToWindow)
            {
                IsAttachedToWindow = true;
                OnAttachedToWindow();
            }
        }

        internal virtual void DispatchDetachedFromWindow()
        {
            if (IsAttachedToWindow)
            {
                IsAttachedToWindow = false;
                OnDetachedFromWindow();
            }
        }

        internal void RaiseFocusChange(bool hasFocus) => FocusChange?.Invoke(this, new FocusChangeEventArgs(hasFocus));

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }

    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>Takes the focus from the focused view inside this group.</summary>
        public override void ClearFocus()
        {
            var activity = OwnerActivity;
            if (activity?.CurrentFocus == this)
            {
                // The group itself has the focus (a group can take it, as a view).
                base.ClearFocus();
                return;
            }
            for (var view = activity?.CurrentFocus; view != null; view = view.Parent as View)
            {
                if (view == this)
                {
                    activity.CurrentFocus.ClearFocus();
                    return;
                }
            }
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1, child.LayoutParameters);

        public void AddView(View child, int index) => AddView(child, index, child.LayoutParameters);

        public void AddView(View child, LayoutParams layoutParams) => AddView(child, -1, layoutParams);

        /// <summary>
        /// Android throws IllegalStateException for a child that has a parent and
        /// IndexOutOfBoundsException for an index past ChildCount; this stub throws
        /// InvalidOperationException and appends such a child at the end. Missing params always
        /// become wrap-content MarginLayoutParams here, not the group's
        /// generateDefaultLayoutParams.
        /// </summary>
        public virtual void AddView(View child, int index, LayoutParams layoutParams)
        {
            if (child.Parent != null)
            {
                throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
            }
            child.LayoutParameters = layoutParams ?? new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            if (index < 0 || index > _children.Count)
            {
                _children.Add(child);
            }
            else
            {
                _children.Insert(index, child);
            }
            child.Parent = this;
            if (IsAttachedToWindow)
            {
                child.DispatchAttachedToWindow();
            }
        }

        public virtual void RemoveView(View child)
        {
            if (_children.Remove(child))
            {
                child.ClearFocus();
                child.Parent = null;
                child.DispatchDetachedFromWindow();
            }
        }

        public void RemoveAllViews()
        {
            foreach (var child in _children.ToArray())
            {
                RemoveView(child);
            }
        }

        internal void MoveToFront(View child)
        {
            if (_children.Remove(child))
            {
                _children.Add(child);
            }
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (var child in _children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal override void DispatchAttachedToWindow()
        {
            base.DispatchAttachedToWindow();
            foreach (var child in _children.ToArray())
            {
                child.DispatchAttachedToWindow();
            }
        }

        internal override void DispatchDetachedFromWindow()
        {
            foreach (var child in _children.ToArray())
            {
                child.DispatchDetachedFromWindow();
            }
            base.DispatchDetachedFromWindow();
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public int TopMargin { get; set; }

            public int BottomMargin { get; set; }

            public int MarginStart { get; set; }

            public int MarginEnd { get; set; }
        }
    }

    /// <summary>Applies the target values at once; the end action runs on the main looper.</summary>
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        private readonly View _view;

        internal ViewPropertyAnimator(View view)
        {
            _view = view;
        }

        public ViewPropertyAnimator Alpha(float value)
        {
            _view.Alpha = value;
            return this;
        }

        public ViewPropertyAnimator TranslationY(float value)
        {
            _view.TranslationY = value;
            return this;
        }

        /// <summary>
        /// Duration, delay and interpolator are ignored and Start does nothing, since Alpha and
        /// TranslationY have already set the final values.
        /// </summary>
        public ViewPropertyAnimator SetDuration(long duration) => this;

        public ViewPropertyAnimator SetStartDelay(long delay) => this;

        public ViewPropertyAnimator SetInterpolator(Android.Animation.ITimeInterpolator interpolator) => this;

        public void Start()
        {
        }
    }

    public abstract class ViewOutlineProvider : Java.Lang.Object
    {
        public abstract void GetOutline(View view, Outline outline);
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0,
        Next = 5,
        Done = 6
    }

    /// <summary>The soft keyboard: which view it is shown for (null when hidden).</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// One shared instance, where Android hands one out through GetSystemService; ShowSoftInput
        /// here ignores its flags and always returns true.
        /// </summary>
        public static InputMethodManager Instance { get; } = new InputMethodManager();

        public View KeyboardShownFor { get; private set; }

        public bool ShowSoftInput(View view, int flags)
        {
            KeyboardShownFor = view;
            return true;
        }

        public bool HideSoftInput()
        {
            var wasShown = KeyboardShownFor != null;
            KeyboardShownFor = null;
            return wasShown;
        }
    }
}

namespace Android.Animation
{
    public interface ITimeInterpolator
    {
        float GetInterpolation(float input);
    }
}
