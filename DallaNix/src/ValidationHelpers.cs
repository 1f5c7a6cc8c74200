using System;
using System.Text.RegularExpressions;

namespace DallaNix
{
    public static class ValidationHelpers
    {
        public enum CreditCardType
        {
            Unknown,
            Visa,
            Mastercard,
            Amex,
            Discover
        }

        public static CreditCardType GetCreditCardTypeFromNumber(string cardNumber)
        {
            // Combined (but modified) from http://stackoverflow.com/questions/9315647/regex-credit-card-number-tests
            // Get rid of spaces and dashes.
            string cardNum = Presenter.GetDigitsOnly(cardNumber);

            // Regex patterns to check if cardNum is a valid form of each card type
            string visaRegex = "^4[0-9]{12}(?:[0-9]{3})?$";
            // Mastercard covers the 51-55 prefixes and the 2221-2720 range, followed by 12 more
            // digits, for 16 in total.
            string mastercardRegex = "^(?:5[1-5][0-9]{2}|222[1-9]|22[3-9][0-9]|2[3-6][0-9]{2}|27[01][0-9]|2720)[0-9]{12}$";
            string amexRegex = "^3[47][0-9]{13}$";
            string discoverRegex = "^6(?:011|5[0-9]{2})[0-9]{12}$";

            // The order of checks matters only if the patterns overlap; the first one that matches
            // wins.
            if (Regex.IsMatch(cardNum, visaRegex))
            {
                return CreditCardType.Visa;
            }

            if (Regex.IsMatch(cardNum, mastercardRegex))
            {
                return CreditCardType.Mastercard;
            }

            if (Regex.IsMatch(cardNum, amexRegex))
            {
                return CreditCardType.Amex;
            }

            if (Regex.IsMatch(cardNum, discoverRegex))
            {
                return CreditCardType.Discover;
            }

            // Card number form does not match a supported card type
            return CreditCardType.Unknown;
        }

        // Validate phone number including extension
        public static bool IsValidPhoneNumber(string phoneNumber, bool allowEmpty = true)
        {
            // Empty, null or whitespace input is valid only when allowEmpty is true.
            bool isValid = false;

            if (!string.IsNullOrWhiteSpace(phoneNumber))
            {
                string digitsOnlyPhoneNumber = Presenter.GetDigitsOnly(phoneNumber);

                // We allow
                // - 10 digit strings for NANP numbers 
                // - 11 digit strings that start with 1 for NANP numbers 
                if (digitsOnlyPhoneNumber.Length == 10 || (digitsOnlyPhoneNumber.Length == 11 && digitsOnlyPhoneNumber[0] == '1'))
                {
                    isValid = true;
                }
                else if (allowEmpty && phoneNumber.Length == 0)
                {
                    isValid = true;
                }
            }
            else if (allowEmpty)
            {
                isValid = true;
            }

            return isValid;
        }

        public static bool IsValidEmail(string email)
        {
            // regex string is '^.+@.+\..+$', which means any characters, an '@', any characters, and '.', and any characters.
            return email.Length > 0 && Regex.IsMatch(email, @"^.+@.+\..+$");
        }

        public static bool IsValidExpirationDate(string expirationDate)
        {
            // Needs exactly 5 characters, in the form "MM/YY", before the date is parsed.
            return expirationDate.Length == 5 && Regex.IsMatch(expirationDate, @"^\d?\d?[/]?\d?\d?$") && Presenter.TryParseExpirationDate(expirationDate);
        }

        public static bool IsValidCvv(CreditCardType cardType, string cvv)
        {
            string digitsOnlyCvv = Presenter.GetDigitsOnly(cvv);

            // American Express has a 4 digit CVV
            if (cardType == CreditCardType.Amex)
            {
                return digitsOnlyCvv.Length == 4;
            }
            else
            {
                return digitsOnlyCvv.Length == 3;
            }
        }

        public enum TextChangedValidationType
        {
            None,
            CardNumber,
            ExpirationDate,
            Cvv,
            ZipCode,
        }

        // This function determines whether a string entry control should update its text based on its current text, the new text, and the validation type
        public static bool ShouldChangeText(string oldString, string newString, string replacementString, TextChangedValidationType validationType)
        {
            // CardNumber and ExpirationDate fall into the default branch and throw.
            switch (validationType)
            {
                case TextChangedValidationType.Cvv:
                    // Allows deletions (an empty replacement) or digits only, up to 4 characters
                    // in total.
                    return newString.Length <= 4 && (replacementString.Length == 0 || Regex.IsMatch(replacementString, @"^\d+$"));

                case TextChangedValidationType.ZipCode:
                    return newString.Length <= 5 && (replacementString.Length == 0 || Regex.IsMatch(replacementString, "^\\d+$"));

                case TextChangedValidationType.None:
                    return true;

                default:
                    throw new ArgumentOutOfRangeException(string.Format("{0}", validationType));
            }
        }

        public static bool IsAddCardFormValid(CreditCardType cardType, string expirationDate, string cvv, string zipCode)
        {
            return cardType != CreditCardType.Unknown && IsValidExpirationDate(expirationDate) && IsValidCvv(cardType, cvv) && zipCode.Length == 5;
        }

        public static bool IsEditCardFormValid(string expirationDate, string cvv, string zipCode)
        {
            // The CVV check here only requires a length of at least 3 and does not look at the
            // card type.
            return IsValidExpirationDate(expirationDate) && cvv.Length >= 3 && zipCode.Length == 5;
        }
    }
}
