/*
 * Static helpers for Android views. They convert dips to pixels using the system display density,
 * cross-fade two views, answer screen-size questions, look up and generate colours, and build
 * standard layout params. The safe-inset methods take the view's LayoutParameters, add the inset
 * delta from BaseActivity and assign them back so the change is applied. Each call adds the delta
 * again, so adjusting the same view twice doubles it. The id-based overloads first find the view
 * under a parent.
 */
using Android;
using Android.Content.Res;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content.Res;

using System;
using AndroidX.Core.Content;

namespace DallaNix.Droid
{
	internal class ViewHelper
	{
        static Random s_random;

        private const int c_navigationBarHeight = 48;
        private const int c_shortDeviceHeight = 1280;

        public static int DipsToPixels(float dips)
        {
            // Adding 0.5 before truncating rounds to the nearest pixel: 10 dips at density 2.625
            // gives 26.25 + 0.5 = 26.75, which becomes 26.
            return (int)((dips * Resources.System.DisplayMetrics.Density) + .5f);
        }

        public static void SwapVisibility(View viewToShow, View viewToHide)
		{
            // The hide fade lasts 100 ms and the show fade waits that long. With hide at alpha 1
            // and show at alpha 0, hiding runs from 0 to 100 ms and showing from 100 to 250 ms. If
            // the hidden view is already transparent, showing starts at once.
            int animationDuration = 0;

            if (viewToHide.Alpha > 0)
            {
                animationDuration = 100;
                viewToHide.Animate().Alpha(0.0f).SetDuration(animationDuration);
            }

            if (viewToShow.Alpha < 1)
            {
                viewToShow.Animate().Alpha(1.0f).SetDuration(150).SetStartDelay(animationDuration);
            }
        }

        public static bool IsShortDevice => Resources.System.DisplayMetrics.HeightPixels <= c_shortDeviceHeight;

        public static float GetAspectRatio()
        {
            // Adds the 48-dip navigation bar back onto the reported height. For 1920 px high, 1080
            // px wide at density 3: 1920 + 144 = 2064, and 2064 / 1080 ≈ 1.91.
            int height = Resources.System.DisplayMetrics.HeightPixels + DipsToPixels(c_navigationBarHeight);
            return (float)height / (float)Resources.System.DisplayMetrics.WidthPixels;
        }

		public static Color GetColor(Context context, int colorId)
		{
            var contextColor = ContextCompat.GetColor(context, colorId);
			return new Color(contextColor);
		}

        public static void AdjustHeightForSafeInset(View parent, int viewId)
        {
            // Skips the view lookup entirely when there is no top inset.
            if (BaseActivity.SafeInsetTopDelta != 0)
            {
                var view = parent.FindViewById<View>(viewId);
                AdjustHeightForSafeInset(view);
            }
        }

        public static void AdjustHeightForSafeInset(View view, bool isTop = true)
        {
            // isTop picks the top or the bottom inset delta; the default grows the view by the top
            // one.
            var adjustment = isTop ? BaseActivity.SafeInsetTopDelta : BaseActivity.SafeInsetBottomDelta;

            if (adjustment != 0)
            {
                var lp = view.LayoutParameters;
                lp.Height += adjustment;
                view.LayoutParameters = lp;
            }
        }

        public static void AdjustTopMarginForSafeInset(View parent, int viewId)
        {
            if (BaseActivity.SafeInsetTopDelta != 0)
            {
                var view = parent.FindViewById<View>(viewId);
                AdjustTopMarginForSafeInset(view);
            }
        }

        public static void AdjustTopMarginForSafeInset(View view)
        {
            if (BaseActivity.SafeInsetTopDelta != 0)
            {
                // A null view, or params that are not margin params, leaves everything unchanged.
                var lp = view?.LayoutParameters as ViewGroup.MarginLayoutParams;
                if (lp != null)
                {
                    lp.TopMargin += BaseActivity.SafeInsetTopDelta;
                    view.LayoutParameters = lp;
                }
            }
        }

        public static void AdjustBottomMarginForSafeInset(View view)
        {
            if (BaseActivity.SafeInsetBottomDelta != 0)
            {
                // Unlike the top-margin version, this casts directly, so the view's params must be
                // margin params.
                var lp = (ViewGroup.MarginLayoutParams)view.LayoutParameters;
                lp.BottomMargin += BaseActivity.SafeInsetBottomDelta;
                view.LayoutParameters = lp;
            }
        }

        public static ViewGroup.LayoutParams GetMatchParentParams()
        {
            return new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                              ViewGroup.LayoutParams.MatchParent);
        }

        public static ViewGroup.LayoutParams GetWrapContentParams()
        {
            return new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent,
                                              ViewGroup.LayoutParams.WrapContent);
        }

        public static Color RandomColor
        {
            get
            {
                // A single Random is created lazily and shared by all later calls.
                if (s_random is null)
                {
                    s_random = new Random();
                }

                int redValue = GetBoundColorValue();
                int greenValue = GetBoundColorValue();
                int blueValue = GetBoundColorValue();

                // NextDouble in [0,1) divided by 0.8 plus 0.2 gives [0.2,1.45), then times 255 and
                // modulo 255. For 0.4: 0.7 × 255 = 178.5, which becomes 178. For 0.8: 1.2 × 255 =
                // 306, and 306 % 255 = 51. Results therefore lie in 0..254.
                int GetBoundColorValue() => (int)(255 * (0.2f + s_random.NextDouble() / 0.8f)) % 255;

                return new Color(redValue, greenValue, blueValue);
            }
        }
    }
}
