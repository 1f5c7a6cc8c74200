/*
 * Reports whether the auth service currently holds an authenticated session.
 */
namespace DallaNix
{
    public class AuthPresenter : IAuthPresenter
    {
        public static bool IsAuthenticated()
        {
            return BSClient.Instance.AuthService.IsAuthenticated;
        }
    }
}
