/*
 * Manages saved credit cards for a payment-methods screen. Loading fetches the cards and hands
 * them to the view on the main thread. The add and delete methods await service calls but report
 * nothing themselves. The view's success and error updates come from two message handlers
 * subscribed in GetSubscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
	public class PaymentMethodsPresenter : BasePresenter, IPaymentMethodsPresenter
	{
		WeakReference<IPaymentMethodsView> _viewRef;

		public PaymentMethodsPresenter(IPaymentMethodsView view)
		{
			_viewRef = new WeakReference<IPaymentMethodsView>(view);
		}

		public void LoadCreditCards()
		{
			DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);
			// Not awaited, so this returns before the cards arrive.
			LoadCreditCardsCore();
		}

		public async Task AddCreditCardAsync(string cardNumber, string cvv, string month, string year, string zipCode)
		{
			await BSClient.Instance.UserService.AddCreditCardAsync(cardNumber, cvv, month, year, zipCode).ConfigureAwait(false);
		}

		public void SetPaymentCreditCard(int creditCardId)
		{
			BSClient.Instance.UserService.SetCurrentCreditCard(creditCardId);
		}

		public async Task DeletePaymentCreditCard(int creditCardId)
		{
			await BSClient.Instance.UserService.DeleteCreditCardAsync(creditCardId);
		}

		async Task LoadCreditCardsCore()
		{
			// The view is resolved before the fetch, and that captured view is the one updated
			// afterwards.
			if (_viewRef.TryGetTarget(out IPaymentMethodsView view))
			{
				var cards = await BSClient.Instance.UserService.GetCreditCardsAsync();
				BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
				{
					view.CreditCardsReceived(cards);
				});
			}
		}

		void AddCreditCardMessageReceived(AddCreditCardMessage message)
		{
			if (_viewRef.TryGetTarget(out IPaymentMethodsView view))
			{
				if (message.Success)
				{
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						view.ShowCreditCardCreated(message.CreditCard);
					});
				}
				else
				{
					IEnumerable<string> errorMessages = null;
					// Each error entry's Value sequence is flattened into one list. For example,
					// entries holding [a] and [b, c] give a, b, c. With no entries, the
					// unknown-error message is used.
					if (message.Errors != null && message.Errors.Any())
						errorMessages = message.Errors.SelectMany(i => i.Value);
					else
						errorMessages = new[] { Resources.UnknownErrorMessage };

					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						view.ShowCreditCardErrors(errorMessages);
					});
				}
			}
		}

		void DeleteCreditCardMessageReceived(DeleteCreditCardMessage message)
		{
			if (_viewRef.TryGetTarget(out IPaymentMethodsView view))
			{
				if (message.Success)
				{
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						view.ShowCreditCardDeleted();
					});
				}
				else
				{
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						// A failed delete always shows the same fixed message, whatever the
						// message carries.
						view.ShowDeleteCreditCardErrors(new[] { Resources.DeleteCreditCardErrorMessage });
					});
				}
			}
		}

		internal override IList<WeakSubscription> GetSubscriptions()
		{
			return new List<WeakSubscription>
			{
				BSMessage<AddCreditCardMessage>.Subscribe(this, AddCreditCardMessageReceived),
				BSMessage<DeleteCreditCardMessage>.Subscribe(this, DeleteCreditCardMessageReceived),
			};
		}
	}
}
