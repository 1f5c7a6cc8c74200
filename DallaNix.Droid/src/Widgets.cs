/*
 * Small reusable views and helpers for the screens. ChoiceList and the two selectors build their
 * buttons from data and report taps, each in its own way. ChoiceList calls a listener with a
 * choice id. ValueSelector raises an event and leaves the selection to its caller.
 * FilterOptionSelector keeps its own selection as an integer. The order views fill inflated
 * layouts with text, the skeleton adapter fills a list with placeholder cells, and the rounding
 * helpers clip a view to a rounded outline.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DallaNix.Droid
{
    /// <summary>
    /// Told which choice of a list was tapped; the id is the one the choice was added with.
    /// </summary>
    public interface IOnChoiceClickedListener
    {
        void OnChoiceClicked(int choiceId);
    }

    /// <summary>
    /// A list of text choices, one a row; headings and disabled rows take no taps.
    /// </summary>
    public class ChoiceList : LinearLayout
    {
        private readonly Dictionary<int, TextView> _rows = new Dictionary<int, TextView>();
        /// <summary>
        /// Read at tap time, so a listener set after the rows are added still gets their taps; with
        /// none set, taps do nothing.
        /// </summary>
        private IOnChoiceClickedListener _listener;

        public ChoiceList(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetOnChoiceClickedListener(IOnChoiceClickedListener listener)
        {
            _listener = listener;
        }

        public void SetLineItems(IEnumerable<SelfHelpLineItem> lineItems)
        {
            // Appends to any rows already present; each action's number becomes its choice id.
            foreach (var item in lineItems)
            {
                AddChoice((int)item.Action, item.Text, item.TextFormat);
            }
        }

        public void AddChoice(int id, string text, SelfHelpLineItemTextFormat format = SelfHelpLineItemTextFormat.Normal)
        {
            // Inflated with attachToRoot false so the row can be added by hand on the next lines.
            var row = (TextView)LayoutInflater.From(Context).Inflate(Resource.Layout.self_help_line_item_choice, this, false);
            row.Text = text;
            AddView(row);
            // Headings stay out of _rows, so they get no click handler and UpdateTextFormat by
            // action never finds them. An id added twice keeps only the later row in _rows, while
            // both rows still report that id on tap.
            if (format != SelfHelpLineItemTextFormat.Heading)
            {
                _rows[id] = row;
                row.Click += (sender, e) => _listener?.OnChoiceClicked(id);
            }
            UpdateTextFormat(row, format);
        }

        public void UpdateTextFormat(SelfHelpAction action, SelfHelpLineItemTextFormat format)
        {
            // Unknown ids and headings are ignored.
            if (_rows.TryGetValue((int)action, out var row))
            {
                UpdateTextFormat(row, format);
            }
        }

        private static void UpdateTextFormat(TextView row, SelfHelpLineItemTextFormat format)
        {
            // Disabled rows take no clicks. The Red format gets its own text color; every other
            // format, Disabled included, shares a single color.
            row.Enabled = format != SelfHelpLineItemTextFormat.Disabled;
            row.SetTextColor(format == SelfHelpLineItemTextFormat.Red ?
                new Android.Graphics.Color(0xD0, 0x21, 0x1B) :
                new Android.Graphics.Color(0x2B, 0x2B, 0x2B));
        }
    }

    public enum ValueSelectorType
    {
        TipValue,
        ServiceAmount
    }

    /// <summary>
    /// A row of value buttons of which one is selected; each button's Tag is [tag value, index].
    /// </summary>
    public class ValueSelector : LinearLayout
    {
        private readonly List<Button> _buttons = new List<Button>();
        private int _selectedIndex = -1;

        public ValueSelector(Context context, int tagValue, string[] values) : base(context)
        {
            for (var i = 0; i < values.Length; i++)
            {
                // Tag holds tagValue and the button's position, so one shared ValueClicked handler
                // can tell which selector and which button fired.
                var button = new Button(context, Button.DefaultStyle) { Text = values[i], Tag = new[] { tagValue, i } };
                // Only raises the event, with the button as sender. The selection changes when the
                // handler sets SelectedIndex.
                button.Click += (sender, e) => ValueClicked?.Invoke(sender, e);
                _buttons.Add(button);
                AddView(button);
            }
        }

        public event EventHandler ValueClicked;

        public int SelectedIndex {
            get => _selectedIndex;
            // Exactly one button is marked when value is a valid index. A value of -1, or any
            // value out of range, marks none, while the index is still stored as given.
            set {
                _selectedIndex = value;
                for (var i = 0; i < _buttons.Count; i++)
                {
                    _buttons[i].Selected = i == value;
                }
            }
        }

        public void ClearSelected()
        {
            SelectedIndex = -1;
        }
    }

    /// <summary>
    /// The choices of one filter; a multiple selector keeps the sum of the chosen flags, another keeps one value.
    /// </summary>
    public class FilterOptionSelector : LinearLayout
    {
        private readonly List<(Button Button, int Value)> _options = new List<(Button, int)>();
        private readonly bool _multiple;

        public FilterOptionSelector(Context context, IEnumerable<(string Text, int Value)> options, bool multiple) : base(context)
        {
            _multiple = multiple;
            foreach (var option in options)
            {
                var button = new Button(context, Button.DefaultStyle) { Text = option.Text };
                var value = option.Value;
                // In multiple mode, XOR toggles this option's bits in the current sum. Example:
                // options 1, 2 and 4 with 1 and 4 selected give Value 5; tapping 2 sets 7, and
                // tapping 4 then sets 3. In single mode, the tapped value replaces the old one.
                button.Click += (sender, e) => Value = _multiple ? Value ^ value : value;
                _options.Add((button, value));
                AddView(button);
            }
        }

        public int Value {
            // ORs together the values of the selected buttons; with nothing selected the result is
            // 0.
            get => _options.Where(o => o.Button.Selected).Aggregate(0, (sum, o) => sum | o.Value);
            set {
                foreach (var option in _options)
                {
                    // In multiple mode, an option is selected when all of its bits are in value,
                    // so an option worth 0 never is. In single mode, every option whose value
                    // equals value is selected, so a value matching no option clears them all.
                    option.Button.Selected = _multiple ? option.Value != 0 && (value & option.Value) == option.Value : option.Value == value;
                }
            }
        }
    }

    /// <summary>
    /// The expected time and place of an order, one line each.
    /// </summary>
    public class TimeAndLocationHeaderView : LinearLayout
    {
        public TimeAndLocationHeaderView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.time_and_location_header, this, true);
        }

        public void SetTimeAndLocationInfo(string time, string location)
        {
            FindViewById<TextView>(Resource.Id.time_and_location_time).Text = time;
            FindViewById<TextView>(Resource.Id.time_and_location_location).Text = location;
        }
    }

    /// <summary>
    /// An order's progress, estimated time and driver, with the buttons to reach the driver.
    /// </summary>
    public class OrderStatusView : LinearLayout
    {
        private readonly TextView _progress;
        private readonly TextView _description;
        private readonly TextView _eta;
        private readonly TextView _driverName;
        private readonly View _contactDriver;

        public OrderStatusView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.order_status, this, true);
            _progress = FindViewById<TextView>(Resource.Id.order_status_progress);
            _description = FindViewById<TextView>(Resource.Id.order_status_description);
            _eta = FindViewById<TextView>(Resource.Id.order_status_eta);
            _driverName = FindViewById<TextView>(Resource.Id.order_status_driver_name);
            _contactDriver = FindViewById<View>(Resource.Id.contact_driver_container);
        }

        public void UpdateDriverInfo(Model.Json.Driver driver)
        {
            // A null driver or an empty name leaves the line blank instead of showing the prefix
            // alone.
            _driverName.Text = string.IsNullOrEmpty(driver?.Name) ? "" : "Your driver: " + driver.Name;
        }

        public void ShowContactDriver(bool show)
        {
            _contactDriver.SetHidden(!show);
        }

        public void SetDeliveryProgressInfo(DeliveryProgressInfo info)
        {
            _progress.Text = info.ProgressStatusText;
            // One line per label, with a marker on the label whose index equals ProgressStatus.
            // Example: labels A, B and C with ProgressStatus 1 give "  A", "> B" and "  C". Null
            // labels give empty text.
            _description.Text = string.Join("\n",
                (info.StatusLabels ?? new string[0]).Select((label, i) => (i == info.ProgressStatus ? "> " : "  ") + label));
            // The arrival estimate is hidden once the delivery has finished.
            _eta.SetHidden(info.IsDeliveryFinished);
        }

        public void SetEstimatedDeliveryTime(DateTime time)
        {
            _eta.Text = "Estimated arrival: " + Presenter.FormatShortEtaDateTimeText(time);
        }

        public void ExpandOrderStatusDescription()
        {
            _description.SetHidden(false);
        }
    }

    /// <summary>
    /// A frame whose corners are rounded.
    /// </summary>
    public class RoundedFrameLayout : FrameLayout
    {
        public RoundedFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Rounds with an 8 dp radius; ClipToOutline keeps the children drawn inside the
            // rounded outline.
            OutlineProvider = new RoundedClipProvider { CornerRadius = ViewHelper.DipsToPixels(8) };
            ClipToOutline = true;
        }
    }

    [Flags]
    public enum RoundedCorners
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        All = Top | Bottom
    }

    /// <summary>
    /// One dish of an order: its count and name.
    /// </summary>
    public class OrderFoodItem : TextView
    {
        public OrderFoodItem(Context context, string name, int quantity) : base(context)
        {
            // The count comes first, then two spaces, then the name: 2 and "Fries" give "2
            // Fries".
            Text = quantity + "  " + name;
        }
    }

    public class AppViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
    {
        public AppViewHolder(View itemView) : base(itemView)
        {
        }
    }

    /// <summary>
    /// A grey placeholder cell shown while a list loads.
    /// </summary>
    public class SkeletonViewHolder : AppViewHolder
    {
        private SkeletonViewHolder(View itemView) : base(itemView)
        {
        }

        public static AppViewHolder Create(ViewGroup parent, int layoutId)
        {
            return new SkeletonViewHolder(LayoutInflater.From(parent.Context).Inflate(layoutId, parent, false));
        }
    }

    public class RestaurantMenuHeaderViewHolder : AppViewHolder
    {
        public RestaurantMenuHeaderViewHolder(View itemView) : base(itemView)
        {
        }
    }

    /// <summary>
    /// A list of placeholder cells; the subclass picks each cell's layout.
    /// </summary>
    public abstract class SkeletonRecyclerAdapater : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// A fixed count, because placeholders do not depend on any data.
        /// </summary>
        private const int c_cellCount = 8;

        public override int ItemCount => c_cellCount;

        protected abstract AppViewHolder CreateViewHolder(int viewType, ViewGroup parent, Action<int> listener);

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Placeholder cells get no listener; the subclass builds each cell from its view type.
            return CreateViewHolder(viewType, parent, null);
        }

        /// <summary>
        /// Nothing to bind, since a placeholder shows only its layout.
        /// </summary>
        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
        }
    }

    public static class RestaurantsItemAdapter
    {
        public enum ViewType
        {
            Cuisine,
            Restaurant
        }
    }

    public class ChoiceData
    {
        public ChoiceData(int iconId, int id)
        {
            IconId = iconId;
            Id = id;
        }

        public int IconId { get; }

        public int Id { get; }
    }

    public static class InputChoice
    {
        public enum KeyboardReturnType
        {
            Next,
            Done
        }
    }

    public interface IScrollListener
    {
        void ScrollStarted(AndroidX.RecyclerView.Widget.RecyclerView recyclerView);

        void InertiaStarted(AndroidX.RecyclerView.Widget.RecyclerView recyclerView);

        void ScrollEnded(AndroidX.RecyclerView.Widget.RecyclerView recyclerView);

        void Scrolled(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int dx, int dy);
    }

    public interface ISnapScrollListener : IScrollListener
    {
        void SnapPositionChanged(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, int position);
    }

    public static class Animations
    {
        /// <summary>
        /// Starts fast and slows into place.
        /// </summary>
        public static Android.Animation.ITimeInterpolator DefaultTransitionInCurve { get; } = new DecelerateCurve();

        private sealed class DecelerateCurve : Java.Lang.Object, Android.Animation.ITimeInterpolator
        {
            public float GetInterpolation(float input)
            {
                // Computes 1 - (1 - t)^2. For t = 0.5 this gives 1 - 0.25 = 0.75. The ends map to
                // 0 and 1, and the slope falls from 2 at the start to 0 at the end.
                return 1f - (1f - input) * (1f - input);
            }
        }
    }

    /// <summary>
    /// Puts images into image views: a drawable of the app, or the picture at a URL.
    /// </summary>
    public static class ImageManager
    {
        public static void LoadImageFromUri(ImageView imageView, string url, bool addCurves)
        {
            imageView.ContentDescription = url;
            SetCurves(imageView, addCurves);
        }

        public static void SetDrawable(ImageView imageView, int drawableId, bool addCurves)
        {
            imageView.SetImageResource(drawableId);
            SetCurves(imageView, addCurves);
        }

        private static void SetCurves(ImageView imageView, bool addCurves)
        {
            // Without curves the outline provider is removed and clipping is turned off, so a view
            // reused for a plain image loses any earlier rounding. The corner radius is 4 dp.
            imageView.OutlineProvider = addCurves ? new RoundedClipProvider { CornerRadius = ViewHelper.DipsToPixels(4) } : null;
            imageView.ClipToOutline = addCurves;
        }
    }
}
