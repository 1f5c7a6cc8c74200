/*
 * Presenter contract for asynchronous email and password login and for recalling the last email
 * address used.
 */
using System.Threading.Tasks;

namespace DallaNix
{
    public interface ILoginPresenter : IPresenter
    {
        Task LoginAsync(string email, string password);

        string GetLastLoggedInEmailAddress();
    }
}
