/*
 * Presenter contract that starts an asynchronous password reset for an email address.
 */
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IForgotPasswordPresenter : IPresenter
    {
        Task ResetPasswordAsync(string email);
    }
}
