/*
 * One restaurant row in a search preview. The constructor inflates the layout and finds the image,
 * name, cuisine text and closed banner. Assigning RestaurantEntry fills all of them at once and
 * dims closed restaurants.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    public class RestaurantSearchPreviewResult : BaseView
    {
        private ImageView _imageView;
        private TextView _nameTextView;
        private TextView _cuisineCategoriesTextView;
        private View _closedButton;
        private RestaurantEntry _restaurantEntry;

        public RestaurantEntry RestaurantEntry
        {
            get => _restaurantEntry;
            // The setter dereferences the value, so it needs a non-null entry; the views it fills
            // were found by CreateScene during construction.
            set
            {
                _restaurantEntry = value;

                var url = ImageResourceHelper.GenerateUrl(_restaurantEntry.ImageUrl, ImageSize.LogoTile);
                ImageManager.LoadImageFromUri(_imageView, url, addCurves: true);

                _nameTextView.Text = _restaurantEntry.location.name;
                _cuisineCategoriesTextView.Text = FormatHelpers.FormatRestaurantCuisines(_restaurantEntry.cuisines);

                // Open restaurants get full opacity and no banner. For a closed one, the name,
                // cuisines and logo drop to 0.5 alpha, and SetHidden(false) shows the closed
                // banner.
                var opacity = _restaurantEntry.IsOpen ? 1f : 0.5f;
                _nameTextView.Alpha = opacity;
                _cuisineCategoriesTextView.Alpha = opacity;
                _imageView.Alpha = opacity;
                _closedButton.SetHidden(_restaurantEntry.IsOpen);
            }
        }

        public RestaurantSearchPreviewResult(Context context) : base(context)
        {
            CreateScene();
        }

        private void CreateScene()
        {
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.view_restaurant_search_preview_result, this, true);

            _imageView = FindViewById<ImageView>(Resource.Id.image_view);
            _nameTextView = FindViewById<TextView>(Resource.Id.restaurant_name);
            _cuisineCategoriesTextView = FindViewById<TextView>(Resource.Id.restaurant_categories);
            _closedButton = FindViewById<View>(Resource.Id.closed_banner);
        }
    }
}
