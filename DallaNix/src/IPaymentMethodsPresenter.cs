/*
 * Presenter for saved cards: it loads them, asynchronously adds a card from number, CVV, month,
 * year and ZIP passed as strings, selects one by id, and asynchronously deletes one by id.
 */
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IPaymentMethodsPresenter : IPresenter
    {
        void LoadCreditCards();

        Task AddCreditCardAsync(string cardNumber, string cvv, string month, string year, string zipCode);

        void SetPaymentCreditCard(int creditCardId);

        Task DeletePaymentCreditCard(int creditCardId);
    }
}
