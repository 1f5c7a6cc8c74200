/*
 * Extension helpers for Android views and intents. They cover ConstraintSet connections given in
 * dips, layout-parameter and margin setters, visibility and test-id helpers stored in
 * ContentDescription, intent extras for types and navigation states, and a few text, map and
 * scroll utilities. Every constraint helper ends in Connect, ConstrainWidth, ConstrainHeight or a
 * center call, and converts its offset through ViewHelper.DipsToPixels, so callers pass dips
 * rather than pixels. The layout setters read the parameters, change them and assign them back so
 * the view applies the change.
 */
using Android.Text;
using Android.Text.Style;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using System.Threading;
using Type = System.Type;
using Uri = Android.Net.Uri;
using Android.Views.InputMethods;
using Android.Graphics;
using Android.Content;
using Android.Content.PM;
using Xamarin.Essentials;
using Android.OS;
using Android.Gms.Maps.Model;
using DallaNix.UITest;
using System;
using Android.Widget;

namespace DallaNix.Droid
{
    public static class Extensions
    {
        /// <summary>
        /// Copies only latitude and longitude; every other Location value is dropped.
        /// </summary>
        public static LatLng ToLatLng(this Location point)
        {
            return new LatLng(point.Latitude, point.Longitude);
        }

        /// <summary>
        /// Opens a link or an email address in the app that handles it, if there is one
        /// </summary>
        /// <param name="context"></param>
        /// <param name="url">url can be a link or an email address when using an email address make sure it starts with mailto:</param>
        public static void OpenUrl(this Context context, string url)
        {
            // Asserts that the caller is on the main thread before starting any activity.
            DebugEx.AssertIsMainThread();

            Intent i = new Intent(Intent.ActionView, Uri.Parse(url));
            // NewTask is needed when the context is not an activity. Together with MultipleTask,
            // NewDocument and NoHistory, the target opens separately from the app's own task and
            // is not kept in history.
            i.AddFlags(ActivityFlags.NoHistory
                | ActivityFlags.NewTask
                | ActivityFlags.MultipleTask
                | ActivityFlags.NewDocument);
            // If no installed app resolves the intent, nothing happens and no error is raised. An
            // example is a mailto: link on a device without a mail app.
            if (i.ResolveActivity(context.PackageManager) != null)
            {
                context.StartActivity(i);
            }
        }

        /// <summary>
        /// Connects the same side of the view and its parent, for example Top to parent Top. The
        /// offset is converted from dips to pixels, and the view must have an Id for the
        /// ConstraintSet to refer to.
        /// </summary>
        public static void CreateConstraintToParent(this View view, ConstraintSet set, int constraintSide, float offset = 0)
        {
            set.Connect(view.Id, constraintSide, ConstraintSet.ParentId, constraintSide, ViewHelper.DipsToPixels(offset));
        }

        /// <summary>
        /// Connects one side of the view to a different side of the parent, for example view Top to
        /// parent Bottom.
        /// </summary>
        public static void CreateConstraintToParent(this View view, ConstraintSet set, int constraintSide, int parentConstraintSide, float offset = 0)
        {
            set.Connect(view.Id, constraintSide, ConstraintSet.ParentId, parentConstraintSide, ViewHelper.DipsToPixels(offset));
        }

        /// <summary>
        /// Uses Start and End rather than Left and Right, so the pinning follows layout direction;
        /// all four offsets are zero.
        /// </summary>
        public static void CreateConstraintsToMatchParent(this View view, ConstraintSet set)
        {
            view.CreateConstraintToParent(set, ConstraintSet.Top);
            view.CreateConstraintToParent(set, ConstraintSet.Bottom);
            view.CreateConstraintToParent(set, ConstraintSet.Start);
            view.CreateConstraintToParent(set, ConstraintSet.End);
        }

        /// <summary>
        /// Same-side connection to a sibling; relativeToView needs an Id in the same ConstraintSet.
        /// </summary>
        public static void CreateConstraint(this View view, ConstraintSet set, int constraintSide, View relativeToView, float offset = 0)
        {
            set.Connect(view.Id, constraintSide, relativeToView.Id, constraintSide, ViewHelper.DipsToPixels(offset));
        }

        public static void CreateConstraint(this View view, ConstraintSet set, int constraintSide, View relativeToView, int relativeConstraintSide, float offset = 0)
        {
            set.Connect(view.Id, constraintSide, relativeToView.Id, relativeConstraintSide, ViewHelper.DipsToPixels(offset));
        }

        /// <summary>
        /// The value is in dips, so 16 becomes 16dp in pixels. A value of 0 stays 0, which
        /// ConstraintSet treats as match-constraint.
        /// </summary>
        public static void CreateConstraintForWidth(this View view, ConstraintSet set, float value)
        {
            set.ConstrainWidth(view.Id, ViewHelper.DipsToPixels(value));
        }

        public static void CreateConstraintForHeight(this View view, ConstraintSet set, float value)
        {
            set.ConstrainHeight(view.Id, ViewHelper.DipsToPixels(value));
        }

        /// <summary>
        /// For example, with an offset of 8, this view's top sits 8dp below relativeView's bottom.
        /// </summary>
        public static void CreateConstraintForTopToBottom(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.Top, relativeView, ConstraintSet.Bottom, offset);
        }

        public static void CreateConstraintForTopToTop(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.Top, relativeView, ConstraintSet.Top, offset);
        }

        public static void CreateConstraintForBottomToTop(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.Bottom, relativeView, ConstraintSet.Top, offset);
        }

        public static void CreateConstraintForBottomToBottom(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.Bottom, relativeView, ConstraintSet.Bottom, offset);
        }

        /// <summary>
        /// Start and End follow layout direction, so in right-to-left layouts this places the view
        /// to the left of relativeView.
        /// </summary>
        public static void CreateConstraintForStartToEnd(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.Start, relativeView, ConstraintSet.End, offset);
        }

        public static void CreateConstraintForStartToStart(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.Start, relativeView, ConstraintSet.Start, offset);
        }

        public static void CreateConstraintForEndToStart(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.End, relativeView, ConstraintSet.Start, offset);
        }

        public static void CreateConstraintForEndToEnd(this View view, ConstraintSet set, View relativeView, float offset = 0)
        {
            view.CreateConstraint(set, ConstraintSet.End, relativeView, ConstraintSet.End, offset);
        }

        /// <summary>
        /// Centers the view on relativeView horizontally, with no offset.
        /// </summary>
        public static void CreateConstraintForCenterX(this View view, ConstraintSet set, View relativeView)
        {
            set.CenterHorizontally(view.Id, relativeView.Id);
        }

        public static void CreateConstraintForCenterY(this View view, ConstraintSet set, View relativeView)
        {
            set.CenterVertically(view.Id, relativeView.Id);
        }

        /// <summary>
        /// double.Epsilon is the smallest positive double, so only 0 and -0 pass; a value such as
        /// 1e-300 returns false.
        /// </summary>
        public static bool IsCloseToZero(this double val)
        {
            return System.Math.Abs(val) < double.Epsilon;
        }

        /// <summary>
        /// The formatter returns the new text and the caret position to restore. Assigning Text
        /// moves the caret, so the selection is set afterwards.
        /// </summary>
        public static void AutoFormat(this EditText editText, Presenter.TextInputAutoFormatter formatter)
        {
            editText.Text = formatter(editText.Text, editText.SelectionStart, out int newSelectionStart);
            editText.SetSelection(newSelectionStart);
        }

        /// <summary>
        /// Reverses PutExtra(Type): a missing extra, or a stored name that Type.GetType cannot
        /// resolve, gives null.
        /// </summary>
        public static Type GetTypeExtra(this Intent intent, string key)
        {
            var typeName = intent.GetStringExtra(key);
            return typeName == null ? null : Type.GetType(typeName);
        }

        public static NavigationState GetNavigationStateExtra(this Intent intent, string key)
        {
            // A missing extra comes back as (NavigationState)-1.
            return (NavigationState)intent.GetIntExtra(key, -1);
        }

        /// <summary>
        /// Stores FullName only, without the assembly, and that name is what GetTypeExtra later
        /// resolves.
        /// </summary>
        public static void PutExtra(this Intent intent, string key, Type type)
        {
            intent.PutExtra(key, type.FullName);
        }

        public static void PutExtra(this Intent intent, string key, NavigationState navigationState)
        {
            intent.PutExtra(key, (int)navigationState);
        }

        /// <summary>
        /// Uses the current thread's culture. TextInfo.ToTitleCase leaves fully upper-case words as
        /// they are, so "NEW york" becomes "NEW York".
        /// </summary>
        public static string ToTitleCase(this string str)
        {
            return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(str);
        }

        /// <summary>
        /// The length is recorded before appending so the bold span covers only the new text.
        /// ExclusiveExclusive keeps text added later at either edge out of the span. For example,
        /// appending bold "Bob" to "Hi " bolds indexes 3 to 6.
        /// </summary>
        public static void Append(this SpannableStringBuilder builder, string text, bool isBold = false)
        {
            var startIndex = builder.Length();
            builder.Append(text);

            if (isBold)
            {
                var endIndex = builder.Length();
                builder.SetSpan(new StyleSpan(TypefaceStyle.Bold), startIndex, endIndex, SpanTypes.ExclusiveExclusive);
            }
        }

        /// <summary>
        /// The test id is stored by name in ContentDescription; a null description, or any text
        /// that is not a BSTestId name, gives None.
        /// </summary>
        public static BSTestId GetTestId(this View view)
        {
            if (!System.Enum.TryParse<BSTestId>(view.ContentDescription, out BSTestId testId))
            {
                return BSTestId.None;
            }
            return testId;
        }

        public static void SetTestId(this View view, BSTestId testId)
        {
            // None clears the description instead of storing the text "None".
            view.ContentDescription = (testId == BSTestId.None ? null : testId.ToString());
        }

        /// <summary>
        /// Only Gone counts as hidden; an Invisible view returns false.
        /// </summary>
        public static bool IsHidden(this View view)
        {
            return view.Visibility == ViewStates.Gone;
        }

        /// <summary>
        /// Gone also gives up the view's layout space, unlike Invisible.
        /// </summary>
        public static void SetHidden(this View view, bool hidden)
        {
            view.Visibility = (hidden ? ViewStates.Gone : ViewStates.Visible);
        }

        /// <summary>
        /// Treats any parent as a ViewGroup; a detached view is left unchanged.
        /// </summary>
        public static void RemoveFromParent(this View view)
        {
            if (view.Parent != null)
            {
                var parentGroup = (ViewGroup)(view.Parent);
                parentGroup.RemoveView(view);
            }
        }

        /// <summary>
        /// Assigning LayoutParameters back, rather than only changing them, makes the view lay out
        /// again. The view must already have layout parameters, and sizes are in pixels.
        /// </summary>
        public static void SetWidth(this View view, int width)
        {
            var layoutParams = view.LayoutParameters;
            layoutParams.Width = width;
            view.LayoutParameters = layoutParams;
        }

        public static void SetHeight(this View view, int height)
        {
            var layoutParams = view.LayoutParameters;
            layoutParams.Height = height;
            view.LayoutParameters = layoutParams;
        }

        public static void SetSize(this View view, int width, int height)
        {
            var layoutParams = view.LayoutParameters;
            layoutParams.Width = width;
            layoutParams.Height = height;
            view.LayoutParameters = layoutParams;
        }

        /// <summary>
        /// The cast needs margin-capable layout parameters. Margins here are pixels, unlike the
        /// dip-based constraint helpers.
        /// </summary>
        public static void SetTopMargin(this View view, int topMargin)
        {
            var layoutParams = (ViewGroup.MarginLayoutParams)view.LayoutParameters;
            layoutParams.TopMargin = topMargin;
            view.LayoutParameters = layoutParams;
        }

        public static void SetBottomMargin(this View view, int bottomMargin)
        {
            var layoutParams = (ViewGroup.MarginLayoutParams)view.LayoutParameters;
            layoutParams.BottomMargin = bottomMargin;
            view.LayoutParameters = layoutParams;
        }

        /// <summary>
        /// MarginStart follows layout direction, so it is the right margin in right-to-left
        /// layouts.
        /// </summary>
        public static void SetStartMargin(this View view, int startMargin)
        {
            var layoutParams = (ViewGroup.MarginLayoutParams)view.LayoutParameters;
            layoutParams.MarginStart = startMargin;
            view.LayoutParameters = layoutParams;
        }

        public static void SetEndMargin(this View view, int endMargin)
        {
            var layoutParams = (ViewGroup.MarginLayoutParams)view.LayoutParameters;
            layoutParams.MarginEnd = endMargin;
            view.LayoutParameters = layoutParams;
        }

        public static void SetVerticalMargins(this View view, int topMargin, int bottomMargin)
        {
            var layoutParams = (ViewGroup.MarginLayoutParams)view.LayoutParameters;
            layoutParams.TopMargin = topMargin;
            layoutParams.BottomMargin = bottomMargin;
            view.LayoutParameters = layoutParams;
        }

        public static void SetHorizontalMargins(this View view, int startMargin, int endMargin)
        {
            var layoutParams = (ViewGroup.MarginLayoutParams)view.LayoutParameters;
            layoutParams.MarginStart = startMargin;
            layoutParams.MarginEnd = endMargin;
            view.LayoutParameters = layoutParams;
        }

        /// <summary>
        /// Returns false without scrolling when the vertical offset is already 0, and true when a
        /// smooth scroll to position 0 has started.
        /// </summary>
        public static bool TrySmoothScrollToTop(this AppRecyclerView recyclerView)
        {
            int scroll = recyclerView.ComputeVerticalScrollOffset();
            if (scroll == 0)
            {
                // Already At Top.
                return false;
            }

            recyclerView.SmoothScrollToPosition(0);
            return true;
        }

        /// <summary>
        /// Same logic as the overload above, for AppRecyclerView2.
        /// </summary>
        public static bool TrySmoothScrollToTop(this AppRecyclerView2 recyclerView)
        {
            int scroll = recyclerView.ComputeVerticalScrollOffset();
            if (scroll == 0)
            {
                // Already At Top.
                return false;
            }

            recyclerView.SmoothScrollToPosition(0);
            return true;
        }
    }
}
