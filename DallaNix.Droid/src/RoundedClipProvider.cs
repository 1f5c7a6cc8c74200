/*
 * Clips a view to a rounded rectangle and rounds only the chosen edges. An edge that is not
 * rounded is pushed past the view by the radius, so its corners fall outside the bounds and show
 * square.
 */
using System;
using Android.Graphics;
using Android.Views;

namespace DallaNix.Droid
{
    public class RoundedClipProvider : ViewOutlineProvider
    {
        public RoundedCorners Corners = RoundedCorners.All;
        public float CornerRadius;

        public override void GetOutline(View view, Outline outline)
        {
            int radiusX = (int)Math.Round(CornerRadius);
            int top = (Corners & RoundedCorners.Top) == RoundedCorners.Top ? 0 : -radiusX;
            int bottom = (Corners & RoundedCorners.Bottom) == RoundedCorners.Bottom ? 0 : radiusX;
            Rect rect = new Rect(0, top, view.Width, view.Height + bottom);
            outline.SetRoundRect(rect, CornerRadius);
        }
    }
}
