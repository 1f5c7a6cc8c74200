/*
 * Listener for app-wide notices: showing and hiding a network unavailable error, showing network
 * errors with details, and logout handling.
 */
namespace DallaNix
{
    public interface ISystemNotificationListener
    {
        void ShowNetworkUnavailableError(string error);

        void HideNetworkUnavailableError();

        void ShowNetworkError(string message, string details);

        void NavigateForLogout();
        
        void KustomerLogout();
    }
}
