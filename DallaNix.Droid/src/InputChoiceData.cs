/*
 * Read-only data for an input choice: the placeholder, the current text and the keyboard return
 * key type, plus the icon and id that go to ChoiceData. The return type defaults to Done and the
 * id to 0.
 */
namespace DallaNix.Droid
{
    public class InputChoiceData : ChoiceData
    {
        public InputChoiceData(string placeholderKey, string currentText, int iconId,
                               InputChoice.KeyboardReturnType keyboardReturnType = InputChoice.KeyboardReturnType.Done, int id = 0)
            : base(iconId, id)
        {
            PlaceholderText = placeholderKey;
            CurrentText = currentText;
            KeyboardReturnType = keyboardReturnType;
        }

        public string PlaceholderText { get; }

        public string CurrentText { get; }

        public InputChoice.KeyboardReturnType KeyboardReturnType { get; }
    }
}
