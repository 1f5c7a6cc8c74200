using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// A presenter for the create new account user interface.
    /// </summary>
    public interface ICreateAccountPresenter : IPresenter
    {
        /// <summary>
        /// Creates a new user account and logs into it.
        /// </summary>
        /// <param name="newUser">The user information to use to create the new account.</param>
        /// <returns></returns>
        Task CreateAccountAsync(User newUser);
    }
}
