/*
 * Validates and normalizes a new User and asks the auth service to create the account, showing the
 * outcome on a weakly held view. CreateAccountAsync reports a null user as an error keyed by
 * field, and after SanitizeUser does the same for an empty name. Otherwise it only starts the
 * backend call. Success or failure arrives later as a UserCreatedMessage, which the subscription
 * from GetSubscriptions routes to OnUserCreatedMessage.
 */
using DallaNix.Messages;
using DallaNix.Services;
using GraphQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix
{
	public class CreateAccountPresenter : BasePresenter, ICreateAccountPresenter
	{
		public CreateAccountPresenter(ICreateAccountView view)
		{
			if (view == null)
			{
				throw new ArgumentNullException(nameof(view));
			}
			_viewRef = new WeakReference<ICreateAccountView>(view);
		}

		public async Task CreateAccountAsync(User newUser)
		{
			// If the view has already been collected, nothing is validated or sent.
			if (_viewRef.TryGetTarget(out var view))
			{
				if (newUser == null)
				{
					view.ShowCreateAccountFailure(new Dictionary<string, string[]>
					{
						{ Constants.DisplayParameterEnum.form.ToString(), new string[] { @"User object is null." } }
					});
					return;
				}

				// Sanitizing first means a name made only of spaces trims to empty and is rejected
				// below.
				SanitizeUser(newUser);

				if (string.IsNullOrEmpty(newUser.FullName))
				{
					view.ShowCreateAccountFailure(new Dictionary<string, string[]>
					{
						{ @"form.name", new string[] { @"User has empty name." } }
					});
					return;
				}

				await SafeTask.Run(async () =>
				{
					await BSClient.Instance.AuthService.CreateAccount(newUser).ConfigureAwait(false);
				}, "CreateAccountAsync");
			}
		}

		private void OnUserCreatedMessage(UserCreatedMessage msg)
		{
			// Messages arrive off the main thread, and every view call is posted back onto it.
			DebugEx.AssertIsNotMainThread();

			BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
			{
				if (_viewRef.TryGetTarget(out var view))
				{
					if (msg.Success)
					{
						SessionStepLogger.Log(SessionStep.AccountCreated);
						MarketingLogger.CreateAccountSucceeded();
						view.ShowCreateAccountSuccess();
					}
					else
					{
						SessionStepLogger.Log(SessionStep.AccountCreationFailed);
						// Logs only the first message of the first error entry, or null when
						// Errors is empty.
						MarketingLogger.CreateAccountFailed(msg.Errors.FirstOrDefault().Value?.FirstOrDefault());
						view.ShowCreateAccountFailure(msg.Errors);
					}
				}
			});
		}

		internal override IList<WeakSubscription> GetSubscriptions()
		{
			return new List<WeakSubscription>
			{
				UserCreatedMessage.Subscribe(this, OnUserCreatedMessage)
			};
		}

		private void SanitizeUser(User newUser)
		{
			newUser.FullName = newUser.FullName?.Trim();
			newUser.PrimaryEmail = newUser.PrimaryEmail.Trim().ToLower();
			newUser.Phone = Presenter.GetDigitsOnly(newUser.Phone.Trim());
		}

		private WeakReference<ICreateAccountView> _viewRef;
	}

}
