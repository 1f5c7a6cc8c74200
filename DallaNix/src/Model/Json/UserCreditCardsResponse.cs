/*
 * The user's saved cards under results, plus the BaseErrorClass fields.
 */
namespace DallaNix.Model.Json
{
    public class UserCreditCardsResponse : BaseErrorClass
    {
        public BSCreditCard[] results { get; set; }
    }
}
