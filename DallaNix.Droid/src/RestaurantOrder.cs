/*
 * Builds a card for one order, inflating the upcoming or the past layout depending on the flag
 * passed in. The constructor runs CreateScene, which looks up the views and fills the header,
 * status, ETA, food rows, view-more link, driver line, total and cancel button from the order.
 * Click handlers are attached when the view joins a window and removed when it leaves, and each
 * one re-raises a public event carrying the same order. The order and the flag are fixed at
 * construction, and nothing here rebuilds the card if the order changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    public class RestaurantOrder : BaseView
    {
        /// <summary>
        /// Width passed to GenerateUrl when building the restaurant logo URL.
        /// </summary>
        private const int c_logoImageWidth = 90;


        private ImageView _restaurantLogoImageView;
        private AppCompatButton _trackOrderButton;
        private ConstraintLayout _viewMoreContainer;
        private RoundedFrameLayout _viewReceiptButton;
        private RoundedFrameLayout _getHelpButton;
        private AppCompatButton _reorderButton;
        private AppCompatButton _cancelOrderButton;
        private Order _order;
        private bool _isUpcomingOrder;

        public event EventHandler<Order> RestaurantLogoClicked;
        public event EventHandler<Order> ReorderButtonClicked;
        public event EventHandler<Order> TrackOrderButtonClicked;
        public event EventHandler<Order> CancelOrderButtonClicked;
        public event EventHandler<Order> ViewMoreClicked;
        public event EventHandler<Order> ViewReceiptButtonClicked;
        public event EventHandler<Order> GetHelpButtonClicked;

        public Order Order => _order;

        public RestaurantOrder(Context context, Order order, bool isUpcomingOrder) : base(context)
        {
            _order = order;
            _isUpcomingOrder = isUpcomingOrder;

            CreateScene();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // The same flag that chose the layout decides which buttons get handlers: track and
            // cancel for upcoming orders, reorder for past ones.
            if (_isUpcomingOrder)
            {
                _trackOrderButton.Click += OnTrackOrderButtonClicked;
                _cancelOrderButton.Click += OnCancelOrderButtonClicked;
            }
            else
            {
                _reorderButton.Click += OnReorderButtonClicked;
            }

            _restaurantLogoImageView.Click += OnRestaurantLogoClicked;
            _viewMoreContainer.Click += OnViewMoreClicked;
            _viewReceiptButton.Click += OnViewReceiptButtonClicked;
            _getHelpButton.Click += OnGetHelpButtonClicked;
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // Mirrors OnAttachedToWindow branch for branch, so each subscription is removed and
            // repeated attach and detach cycles don't stack handlers.
            if (_isUpcomingOrder)
            {
                _trackOrderButton.Click -= OnTrackOrderButtonClicked;
                _cancelOrderButton.Click -= OnCancelOrderButtonClicked;
            }
            else
            {
                _reorderButton.Click -= OnReorderButtonClicked;
            }

            _restaurantLogoImageView.Click -= OnRestaurantLogoClicked;
            _viewMoreContainer.Click -= OnViewMoreClicked;
            _viewReceiptButton.Click -= OnViewReceiptButtonClicked;
            _getHelpButton.Click -= OnGetHelpButtonClicked;
        }

        private void CreateScene()
        {
            var layout = _isUpcomingOrder ? Resource.Layout.view_restaurant_order_upcoming : Resource.Layout.view_restaurant_order_past;
            var view = LayoutInflater.From(Context).Inflate(layout, this, true);

            // These lookups search the children inflated just above, so they must follow Inflate;
            // FindViewById returns null for any id the chosen layout doesn't contain.
            _restaurantLogoImageView = FindViewById<ImageView>(Resource.Id.image_view_restaurant_logo);
            _trackOrderButton = FindViewById<AppCompatButton>(Resource.Id.button_track_order);
            _viewMoreContainer = FindViewById<ConstraintLayout>(Resource.Id.view_more_container);
            _viewReceiptButton = FindViewById<RoundedFrameLayout>(Resource.Id.view_receipt_container);
            _getHelpButton = FindViewById<RoundedFrameLayout>(Resource.Id.get_help_container);
            _reorderButton = FindViewById<AppCompatButton>(Resource.Id.button_reorder);
            _cancelOrderButton = FindViewById<AppCompatButton>(Resource.Id.button_cancel_order);

            UpdateHeader(this);
            UpdateEta(this);
            CreateFoodItems(this);
            UpdateViewMore(this);
            UpdateDeliveredBy(this);
            UpdateTotalCost(this);
            UpdateCancelOrder();
        }

        private void UpdateHeader(View root)
        {
            var url = ImageResourceHelper.GenerateUrl(_order.Restaurant.ImageUrl, c_logoImageWidth);

            ImageManager.LoadImageFromUri(_restaurantLogoImageView, url, addCurves: true);

            root.FindViewById<TextView>(Resource.Id.restaurant_name).Text = _order.Restaurant.Name;
            UpdateOrderStatus(root);

            var orderTimeText = root.FindViewById<TextView>(Resource.Id.time_ordered);

            // Past orders show the expected order time under the name; upcoming orders hide that
            // line with Gone, so it takes no space.
            if (!_isUpcomingOrder)
            {
                orderTimeText.Visibility = ViewStates.Visible;
                orderTimeText.Text = Presenter.FormatDateForPastOrder(_order.OrderLocationDateTimeExpected);
            }
            else
            {
                orderTimeText.Visibility = ViewStates.Gone;
            }

            root.FindViewById<TextView>(Resource.Id.order_number).Text = "Order #{0}".FormatEx(_order.Id);
        }

        private void UpdateOrderStatus(View root)
        {
            var orderStatusImageView = root.FindViewById<ImageView>(Resource.Id.image_view_order_status);
            var orderStatusTextView = root.FindViewById<TextView>(Resource.Id.text_view_order_status);

            // Finished orders get a fixed icon and label chosen by stage and OrderType. A finished
            // delivery that isn't cancelled reads Order Delivered, a finished pickup reads Order
            // Completed, and a cancelled order of either type reads Order Cancelled.
            if (Order.IsOrderFinished(_order.orderStage.Id))
            {
                var drawableId = (_order.orderStage.Id == OrderStage.Canceled) ? Resource.Drawable.order_status_cancelled : Resource.Drawable.order_status_delivered;
                ImageManager.SetDrawable(orderStatusImageView, drawableId, addCurves: true);

                switch (_order.OrderType)
                {
                case OrderType.Delivery:
                    orderStatusTextView.Text = (_order.orderStage.Id == OrderStage.Canceled) ? "Order Cancelled" : "Order Delivered";
                    break;
                case OrderType.Pickup:
                    orderStatusTextView.Text = (_order.orderStage.Id == OrderStage.Canceled) ? "Order Cancelled" : "Order Completed";
                    break;
                // Any OrderType other than Delivery or Pickup throws while the card is being
                // built, so a new type needs a case here.
                default:
                    throw new ArgumentOutOfRangeException("OrderType", $"{_order.OrderType}");
                }
            }
            else
            {
                // Orders still in progress get the default icon and a label that
                // GetCurrentProgress picks from the order's status labels and progress value.
                ImageManager.SetDrawable(orderStatusImageView, Resource.Drawable.order_status_default, addCurves: true);
                orderStatusTextView.Text = Order.GetCurrentProgress(_order.StatusLabels, _order.ProgressStatus.Value);
            }
        }

        private void UpdateEta(View root)
        {
            if (_isUpcomingOrder)
            {
                root.FindViewById<TextView>(Resource.Id.text_view_order_eta).Text = Presenter.FormatShortEtaDateTimeText(_order.OrderLocationDateTimeExpected);
            }
        }

        private void CreateFoodItems(View root)
        {
            var linearLayout = root.FindViewById<LinearLayout>(Resource.Id.food_items_holder);
            // Capacity falls back to zero when GroupedItems is null.
            var itemCount = new List<OrderFoodItem>(_order.GroupedItems?.Length ?? 0);

            if (_order.GroupedItems != null)
            {
                // Adds at most DefaultFoodItemViewCount rows. If that count were 3, an order with
                // 5 grouped items would show its first 3, and UpdateViewMore would find 5 - 3 = 2
                // remaining. A null GroupedItems adds no rows.
                for (var i = 0; i < Math.Min(_order.GroupedItems.Length, OrdersPresenter.DefaultFoodItemViewCount); i++)
                {
                    var foodItemView = new OrderFoodItem(Context, _order.GroupedItems[i].name, _order.GroupedItems[i].qty);
                    linearLayout.AddView(foodItemView);
                }
            }
        }

        private void UpdateViewMore(View root)
        {
            // A null item list counts as 0, which gives a negative remainder and hides the link.
            // The link shows only when CreateFoodItems left some items out, because both methods
            // use the same constant.
            var numberOfRemainingDishes = (_order.GroupedItems?.Length ?? 0) - OrdersPresenter.DefaultFoodItemViewCount;
            var show = numberOfRemainingDishes > 0;
            var viewMore = root.FindViewById<ConstraintLayout>(Resource.Id.view_more_container);

            viewMore.SetHidden(!show);
        }

        private void UpdateDeliveredBy(View root)
        {
            var deliveredBy = root.FindViewById<ConstraintLayout>(Resource.Id.delivered_by_container);

            // The driver row appears only when GetDriverName returns non-blank text; the row's
            // text comes from GetDriverText.
            if (!string.IsNullOrWhiteSpace(_order.GetDriverName()))
            {
                deliveredBy.Visibility = ViewStates.Visible;
                root.FindViewById<TextView>(Resource.Id.delivered_by_text_view).Text = _order.GetDriverText();
            }
            else
            {
                deliveredBy.Visibility = ViewStates.Gone;
            }
        }

        private void UpdateTotalCost(View root)
        {
            root.FindViewById<TextView>(Resource.Id.text_view_total_cost).Text = Presenter.FormatTotalCurrency(_order.Total);
        }

        private void UpdateCancelOrder()
        {
            // FindViewById returns null when the inflated layout has no cancel button, and this
            // check skips that case. Otherwise the button is hidden unless AllowCancelation is
            // true.
            if (_cancelOrderButton != null)
            {
                _cancelOrderButton.SetHidden(!_order.AllowCancelation);
            }
        }

        /// <summary>
        /// Each handler below ignores the click arguments and raises its event with this view as
        /// sender and the stored order as data. With no subscribers, the null-conditional call does
        /// nothing. The Preserve attribute keeps the Xamarin linker from removing these methods.
        /// </summary>
        [Preserve]
        public void OnRestaurantLogoClicked(object sender, EventArgs args)
        {
            RestaurantLogoClicked?.Invoke(this, _order);
        }

        [Preserve]
        public void OnReorderButtonClicked(object sender, EventArgs args)
        {
            ReorderButtonClicked?.Invoke(this, _order);
        }

        [Preserve]
        public void OnTrackOrderButtonClicked(object sender, EventArgs args)
        {
            TrackOrderButtonClicked?.Invoke(this, _order);
        }

        [Preserve]
        public void OnCancelOrderButtonClicked(object sender, EventArgs args)
        {
            CancelOrderButtonClicked?.Invoke(this, _order);
        }

        [Preserve]
        public void OnViewMoreClicked(object sender, EventArgs args)
        {
            ViewMoreClicked?.Invoke(this, _order);
        }

        [Preserve]
        public void OnViewReceiptButtonClicked(object sender, EventArgs args)
        {
            ViewReceiptButtonClicked?.Invoke(this, _order);
        }

        [Preserve]
        public void OnGetHelpButtonClicked(object sender, EventArgs args)
        {
            GetHelpButtonClicked?.Invoke(this, _order);
        }
    }
}
