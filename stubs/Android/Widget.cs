// Stand-in for Android.Widget of Mono.Android: text views keep their text and raise TextChanged and EditorAction;
// an EditText takes typed characters at its cursor, as the keyboard gives them.
using System;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    public class TextView : View
    {
        private string _text = "";

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Text
        {
            get => _text;
            set
            {
                TextFormatted = null;
                Replace(0, _text.Length, value ?? "");
            }
        }

        /// <summary>The styled text last set with SetText, if any.</summary>
        public ICharSequence TextFormatted { get; private set; }

        public string Hint { get; set; }

        /// <summary>The layout's android:inputType ("textPassword", "phone", ...).</summary>
        public string InputType { get; set; }

        public ImeAction ImeOptions { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(ICharSequence text, BufferType type)
        {
            Text = text?.ToString();
            TextFormatted = text;
        }

        public void SetTextColor(Graphics.Color color)
        {
        }

        /// <summary>Raises EditorAction, as the keyboard's action key does.</summary>
        public void OnEditorAction(ImeAction actionCode) => EditorAction?.Invoke(this, new EditorActionEventArgs(false, actionCode, null));

        /// <summary>Replaces <paramref name="before"/> characters at <paramref name="start"/> and raises TextChanged.</summary>
        protected void Replace(int start, int before, string inserted)
        {
            _text = _text.Substring(0, start) + inserted + _text.Substring(start + before);
            OnTextReplaced(start, inserted.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(new Java.Lang.String(_text), start, before, inserted.Length));
        }

        protected virtual void OnTextReplaced(int start, int count)
        {
        }

        public enum BufferType
        {
            Spannable = 1
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int SelectionStart { get; private set; }

        public void SetSelection(int index)
        {
            if (index < 0 || index > Text.Length)
            {
                throw new IndexOutOfRangeException("setSelection " + index + " out of bounds for length " + Text.Length);
            }
            SelectionStart = index;
        }

        /// <summary>Types the characters one by one at the cursor, as the keyboard does.</summary>
        public void Type(string text)
        {
            foreach (var c in text)
            {
                var at = System.Math.Min(SelectionStart, Text.Length);
                Replace(at, 0, c.ToString());
            }
        }

        /// <summary>Deletes all the text, as select-all and delete do.</summary>
        public void DeleteAll()
        {
            if (Text.Length > 0)
            {
                Replace(0, Text.Length, "");
            }
        }

        /// <summary>Setting Text puts the cursor at the start; typing moves it past what was typed.</summary>
        protected override void OnTextReplaced(int start, int count) => SelectionStart = start + count;
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetImageResource(int resId)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
