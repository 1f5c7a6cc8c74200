/*
 * Shared presenter contract for order status screens: an asynchronous order phone update with a
 * flag to also update the account phone, driver contact, and driver name and user phone lookups.
 */
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IOrderStatusBasePresenter : IPresenter
    {
        Task<bool> UpdateOrderPhone(string phoneNumber, bool updateAccountPhone);
        
        Task ContactDriver(DriverContactMethod method);

        string GetDriverName();

        string GetUserPhoneNumber();
    }
}
