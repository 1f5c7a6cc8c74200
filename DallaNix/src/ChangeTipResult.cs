/*
 * Holds the outcome of a tip change: a success flag, plus error details made up of a message, two
 * button labels and a live-chat flag.
 */
namespace DallaNix
{
    public class ChangeTipResult
    {
        public bool Succeeded { get; set; }
        public ChangeTipErrorInfo ErrorInfo { get; set; }
    }

    public class ChangeTipErrorInfo
    {
        public bool ShowLiveChatButton;
        public string ErrorMessage;
        public string AffirmButtonText;
        public string DismissButtonText;
    }
}
