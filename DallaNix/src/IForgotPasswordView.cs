/*
 * View callbacks for either a sent-instructions message or an error message string.
 */
namespace DallaNix
{
    public interface IForgotPasswordView
    {
        void ShowInstructionsSentMessage();
        void ShowErrorMessage(string message);
    }
}
