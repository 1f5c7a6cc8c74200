/*
 * Defines the contract for user operations on credit cards, delivery infos and the user profile,
 * most of them asynchronous.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IUserService
    {
        /// <summary>
        /// Only a getter is exposed here, so callers change the selection through other members
        /// such as SetCurrentCreditCard.
        /// </summary>
        CreditCard CurrentCreditCard { get; }
        void Reset();
        Task<bool> AddCreditCardAsync(string cardNumber, string cvv, string month, string year, string zipCode);
        Task<bool> DeleteCreditCardAsync(int creditCardId);
        Task<IEnumerable<BSCreditCard>> GetCreditCardsAsync();
        Task DeleteUserDeliveryInfoAsync(int deliveryInfoId);
        void ClearUserDeliveryInfosCache();
        Task<IEnumerable<DeliveryInfo>> GetUserDeliveryInfosAsync();
        Task<bool> UpdateDeliveryInfoAsync(int deliveryInfoId, DeliveryInfoUpdateObject deliveryInfo);
        Task<bool> GetUserProfileAsync();
        Task UpdateUserProfileAsync(string name, string phone, bool promoSubscribed);
		void SetCurrentCreditCard(int cardId);
    }
}
