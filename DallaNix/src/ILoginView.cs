/*
 * Login outcome callbacks; showPopup defaults to true when a caller omits it.
 */
namespace DallaNix
{
    public interface ILoginView
    {
        void ShowLoginSuccess();
        void ShowLoginError(string errorMsg, bool showPopup = true);
    }
}
