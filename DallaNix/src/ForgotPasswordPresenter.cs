/*
 * Sends a password reset request and reports the outcome to the view. A null or empty response
 * string means success, and any other text is shown as the error.
 */
using System;
using System.Threading.Tasks;

namespace DallaNix
{
    public class ForgotPasswordPresenter : BasePresenter, IForgotPasswordPresenter
    {
        private WeakReference<IForgotPasswordView> _viewRef;

        public ForgotPasswordPresenter(IForgotPasswordView view)
        {
            _viewRef = new WeakReference<IForgotPasswordView>(view);
        }

        public async Task ResetPasswordAsync(string email)
        {
            // No ConfigureAwait(false) is used, so the code after this line resumes on the
            // captured context if there is one.
            var response = await BSClient.Instance.AuthService.ResetPassword(email);

            IForgotPasswordView view;
            // The session step is logged only when the view is still alive after the await.
            if (_viewRef.TryGetTarget(out view))
            {
                if (String.IsNullOrEmpty(response))
                {
                    SessionStepLogger.Log(SessionStep.PasswordReset, "");
                    view.ShowInstructionsSentMessage();
                }
                else
                {
                    SessionStepLogger.Log(SessionStep.PasswordResetFailed, "");
                    view.ShowErrorMessage(response);
                }
            }
        }

        #region BasePresenter Overrides

        internal override System.Collections.Generic.IList<WeakSubscription> GetSubscriptions()
        {
            return null;
        }

        #endregion
    }
}
