/*
 * Reads account fields through out parameters and writes them back in the same order, alongside
 * separate phone update and logout calls.
 */
namespace DallaNix
{
    public interface IEditAccountPresenter : IPresenter
    {
        void GetAccountInfo(out string name, out string email, out string phoneNumber, out bool promoSubscribed);

        void UpdateAccountInfo(string name, string email, string phoneNumber, bool promoSubscribed);

        void UpdatePhoneNumber(string phoneNumber);

        void LogOut();
    }
}
