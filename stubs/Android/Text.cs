// Stand-in for Android.Text, Android.Text.Style and Android.Text.Method of Mono.Android: spannable text keeps
// its characters and its spans (with their ranges) in memory.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Graphics;
using Android.Views;
using Java.Lang;

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(ICharSequence text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public ICharSequence Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public interface ISpanned : ICharSequence
    {
        IReadOnlyList<(Java.Lang.Object What, int Start, int End)> Spans { get; }
    }

    public class SpannableString : Java.Lang.Object, ISpanned
    {
        private readonly string _text;
        private readonly List<(Java.Lang.Object, int, int)> _spans = new List<(Java.Lang.Object, int, int)>();

        public SpannableString(string text)
        {
            _text = text ?? "";
        }

        public IReadOnlyList<(Java.Lang.Object What, int Start, int End)> Spans => _spans;

        public int Length() => _text.Length;

        /// <summary>
        /// The flags are ignored, so spans never widen or shift as the text changes; a bad range
        /// throws the .NET IndexOutOfRangeException, where Android throws
        /// java.lang.IndexOutOfBoundsException.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > _text.Length || start > end)
            {
                throw new IndexOutOfRangeException("setSpan (" + start + " ... " + end + ") ends beyond length " + _text.Length);
            }
            _spans.Add((what, start, end));
        }

        public override string ToString() => _text;
    }

    public class SpannableStringBuilder : Java.Lang.Object, ISpanned
    {
        private readonly StringBuilder _text = new StringBuilder();
        private readonly List<(Java.Lang.Object, int, int)> _spans = new List<(Java.Lang.Object, int, int)>();

        public SpannableStringBuilder()
        {
        }

        public IReadOnlyList<(Java.Lang.Object What, int Start, int End)> Spans => _spans;

        public int Length() => _text.Length;

        public SpannableStringBuilder Append(string text)
        {
            _text.Append(text);
            return this;
        }

        public SpannableStringBuilder Append(ICharSequence text)
        {
            var offset = _text.Length;
            _text.Append(text?.ToString());
            if (text is ISpanned spanned)
            {
                foreach (var (what, start, end) in spanned.Spans)
                {
                    _spans.Add((what, start + offset, end + offset));
                }
            }
            return this;
        }

        /// <summary>
        /// As in SpannableString, the flags are ignored and a bad range throws
        /// IndexOutOfRangeException rather than Android's IndexOutOfBoundsException.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > _text.Length || start > end)
            {
                throw new IndexOutOfRangeException("setSpan (" + start + " ... " + end + ") ends beyond length " + _text.Length);
            }
            _spans.Add((what, start, end));
        }

        public override string ToString() => _text.ToString();
    }
}

namespace Android.Text.Style
{
    public class StyleSpan : Java.Lang.Object
    {
        public StyleSpan(TypefaceStyle style)
        {
            Style = style;
        }

        public TypefaceStyle Style { get; }
    }

    /// <summary>A span that a tap on its text clicks.</summary>
    public abstract class ClickableSpan : Java.Lang.Object
    {
        public abstract void OnClick(View widget);
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }

    /// <summary>Lets taps on a text's clickable spans reach them.</summary>
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}
