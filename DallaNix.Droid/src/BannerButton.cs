/*
 * A Button whose style is a clone of DefaultStyle with its height set to 47 dips, converted to
 * pixels, and its corner radius set to 0; both constructors pass this style to the base class.
 */
using Android.Content;
using Android.Util;

namespace DallaNix.Droid
{
    public class BannerButton : Button
    {
        public BannerButton(Context context)
            : base(context, GetStyle())
        {
        }

        public BannerButton(Context context, IAttributeSet attrs)
            : base(context, attrs, GetStyle())
        {
        }

        private static ButtonStyle GetStyle()
        {
            var style = DefaultStyle.Clone();
            style.Height = ViewHelper.DipsToPixels(47);
            style.CornerRadius = 0;
            return style;
        }
    }
}
