/*
 * Callbacks for the payment methods screen: the loaded card list, a created card, a deletion, a
 * general card error list, and a separate error list for deletion.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix
{
    public interface IPaymentMethodsView
    {
        void CreditCardsReceived(IEnumerable<BSCreditCard> cards);

        void ShowCreditCardCreated(BSCreditCard card);

        void ShowCreditCardDeleted();

        void ShowCreditCardErrors(IEnumerable<string> errors);

        void ShowDeleteCreditCardErrors(IEnumerable<string> errors);
    }
}
