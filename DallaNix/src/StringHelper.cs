/*
 * String extension helpers for null checks, culture-bound formatting, and parsing currency,
 * percentage and phone text. Each method stands alone, and none keep state beyond a fixed en-US
 * culture.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace DallaNix
{
    public static class StringHelper
    {
        /// <summary>
        /// Used only by FormatExForEnglish, so its output keeps en-US separators whatever the
        /// current culture is.
        /// </summary>
        private static CultureInfo _cultureEnglish = new CultureInfo("en-US");

        public static bool IsNullOrEmpty(this string str) => string.IsNullOrEmpty(str);

        [Obsolete("Use !IsNullOrEmpty() instead.", false)]
        public static bool HasValue(this string str) => !string.IsNullOrEmpty(str);

        public static string ValueOrNull(this string val) => !IsNullOrEmpty(val) ? val : null;

        public static string CreateNew(this string msg) => new string(msg.ToCharArray());

        public static string ErrorOrDefaultMsg(this string msg) => !string.IsNullOrEmpty(msg) ? msg : Resources.PossibleNetworkError;

        public static string FormatEx(this string msg, params object[] args) => string.Format(msg, args);

        public static string FormatExForEnglish(this string msg, params object[] args) => string.Format(_cultureEnglish, msg, args);

        /// <summary>
        /// Drops each "&amp;nbsp;" entity outright rather than turning it into a space.
        /// </summary>
        public static string FixHtml(this string page) => new Regex("&nbsp;").Replace(page, "");

        public static bool BothEmpty(string a, string b) => string.IsNullOrEmpty(a) && string.IsNullOrEmpty(b);

        //For a percentage string return percent value to have the % removed
        public static double ConvertToPercentageValue(this string s)
        {
            double percentage  = 0;
            string[] numberStrings = s.Split('%');
            // For "45%" the split yields "45", giving 0.45; an empty or unparsable string leaves
            // 0, since TryParse writes 0 on failure.
            if (s.Length > 0 && double.TryParse(numberStrings[0], out percentage))            
                percentage /= 100;

            return percentage;
        }

        //Convert a string with $, and , to double
        public static double GetDouble(this string s)
        {
            double result;

            // Currency style with a null provider parses by the current culture, so under en-US
            // "$1,234.50" gives 1234.5; any failure yields 0.
            if (double.TryParse(s, NumberStyles.Currency, null, out result))
            {
                return result;
            }

            return 0;
        }

        //This is a good place to put sanity checks and cleanup of phone numbers
        public static string ToPhone(this string phone)
        {
            if (phone.IsNullOrEmpty())
            {
                return string.Empty;
            }
           
            // Keeps only digits, so "(555) 123-4567" becomes "5551234567" and is then shown as
            // "555-123-4567".
            string cleanphone = Regex.Replace(phone,@"[^\d]","");   
           
            // An 11-digit number starting with 1 loses that leading digit; any other length
            // returns the input unchanged.
            if (cleanphone.Length == 10)            
                cleanphone = Regex.Replace(cleanphone,@"([\d]{3})\.?([\d]{3})\.?([\d]{4})", "$1-$2-$3");            
            else if (cleanphone.Length == 11 && cleanphone[0]=='1')            
                cleanphone = Regex.Replace(cleanphone,@"([\d]{1})\.?([\d]{3})\.?([\d]{3})\.?([\d]{4})", "$2-$3-$4");            
            else            
                cleanphone = phone;         

            return cleanphone;
        }
    }
}
