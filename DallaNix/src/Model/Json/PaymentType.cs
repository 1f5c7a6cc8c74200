/*
 * Holds string constants for the user credit, gift card and credit card payment types.
 */
namespace DallaNix.Model.Json
{
    public static class PaymentType
    {
        public const string UserCredit = "user_credit";
        public const string GiftCard = "gift_card";
        public const string CreditCard = "credit_card";
    }
}
