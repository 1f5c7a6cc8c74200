/*
 * Turns model values and raw user input into display strings for the app's screens. Validator
 * factories return arrays of predicate and message pairs. The instruction helpers pack key/value
 * pairs into one string of marker-bracketed entries, and the public encode, update, decode and
 * format methods share one private encoder and decoder so their layouts match. The text-input
 * auto-formatters share the TextInputAutoFormatter shape: they reduce input to digits, rebuild a
 * display mask and move the caller's cursor to the matching spot. Several date, currency and ETA
 * helpers depend on the current culture, the clock, or the ETA buffer held by the client's data
 * service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

using DallaNix.Model;
using DallaNix.Model.Json;

namespace DallaNix
{
    public static class Presenter
    {
        /// <summary>
        /// Shape shared by the auto-formatters below: take raw text and the cursor index within it,
        /// return the rebuilt text, and report through the out parameter where the cursor belongs
        /// in that rebuilt text.
        /// </summary>
        public delegate string TextInputAutoFormatter(string text, int startingCursorPosition, out int finalCursorPosition);

        /// <summary>
        /// Marker written before and after every encoded entry; decoding splits on it, so entries
        /// are found only between these markers.
        /// </summary>
        private const string c_instructionsEncodingString = "////";
        /// <summary>
        /// Splits an entry into key and value; decoding splits at its first occurrence only, so a
        /// value may itself contain colons.
        /// </summary>
        private const char c_instructionsEncodingSeparator = ':';

        /// <summary>
        /// Shortest accepted password: with 6, a five-character text fails and a six-character text
        /// passes.
        /// </summary>
        private const int c_passwordMinLength = 6;

        #region Validators
        /// <summary>
        /// Pairs a check with the text to report when that check returns false; each factory below
        /// returns an array of these, one per rule.
        /// </summary>
        public struct ValidationFunctionAndError
        {
            public Func<string, bool> IsValid;
            public string ErrorKey;

            public ValidationFunctionAndError(Func<string, bool> isValid, string errorKey)
            {
                this.IsValid = isValid;
                this.ErrorKey = errorKey;
            }
        }


        /// <summary>
        /// Single rule that fails for null, empty or whitespace-only text and reports the caller's
        /// errorKey.
        /// </summary>
        public static ValidationFunctionAndError[] GetNotEmptyValidator(string errorKey)
        {
            ValidationFunctionAndError[] validators = new[] {
                new ValidationFunctionAndError(text => !string.IsNullOrWhiteSpace(text), errorKey),
            };
            return validators;
        }

        /// <summary>
        /// Only length is checked, so any six characters pass; the message embeds the minimum
        /// length.
        /// </summary>
        public static ValidationFunctionAndError[] GetPasswordValidator()
        {
            ValidationFunctionAndError[] validators = new[] {
                new ValidationFunctionAndError(text => text.Length >= c_passwordMinLength, StringHelper.FormatEx("password must be at least {0} characters", c_passwordMinLength))
            };
            return validators;
        }

        /// <summary>
        /// Blank input fails the first rule; the second accepts letters and digits as
        /// char.IsLetterOrDigit defines them (so not only ASCII), spaces and dots, so a name with a
        /// hyphen or apostrophe fails it.
        /// </summary>
        public static ValidationFunctionAndError[] GetFullNameValidator()
        {
            ValidationFunctionAndError[] validators = new[] {
                new ValidationFunctionAndError(text => !string.IsNullOrWhiteSpace(text), "Enter name"),
                new ValidationFunctionAndError(text => text.All(c => char.IsLetterOrDigit(c) || c == ' ' || c == '.'), "only alpha numeric characters allowed")
            };
            return validators;
        }

        /// <summary>
        /// Blank check first, then the shape check delegated to ValidationHelpers.IsValidEmail.
        /// </summary>
        public static ValidationFunctionAndError[] GetEmailAddressValidator()
        {
            ValidationFunctionAndError[] validators = new[] {
                new ValidationFunctionAndError(text => !string.IsNullOrWhiteSpace(text), "Enter an email address"),
                new ValidationFunctionAndError(ValidationHelpers.IsValidEmail, "Enter a valid email address")
            };
            return validators;
        }

        /// <summary>
        /// Blank check first, then ValidationHelpers.IsValidPhoneNumber with its flag set to true.
        /// </summary>
        public static ValidationFunctionAndError[] GetPhoneNumberValidator()
        {
            ValidationFunctionAndError[] validators = new[] {
                new ValidationFunctionAndError(text => !string.IsNullOrWhiteSpace(text), "Enter a phone number"),
                new ValidationFunctionAndError(text => ValidationHelpers.IsValidPhoneNumber(text, true), "invalid number")
            };
            return validators;
        }
        #endregion Validators

        #region Instructions Encoder/Decorder
        /// <summary>
        /// Writes one line per pair as marker, key, separator, value, marker with single spaces
        /// between, e.g. pairs (A, x) and (B, y) give "//// A : x ////\n//// B : y ////". Null
        /// input yields an empty string.
        /// </summary>
        private static string EncodeInstructions(KeyValuePair<string, string>[] valuesToEncode)
        {
            string encodedInstructions = "";
            if (valuesToEncode != null)
            {
                foreach (KeyValuePair<string, string> pair in valuesToEncode)
                {
                    // A newline goes before every entry but the first, so the result has no
                    // leading or trailing newline.
                    if (!StringHelper.IsNullOrEmpty(encodedInstructions))
                    {
                        encodedInstructions += "\n";
                    }
                    encodedInstructions += string.Format("{0} {1} {2} {3} {4}", c_instructionsEncodingString, pair.Key, c_instructionsEncodingSeparator, pair.Value, c_instructionsEncodingString);
                }
            }
            return encodedInstructions;
        }

        /// <summary>
        /// Reverses EncodeInstructions: splitting on the marker leaves the text inside each marker
        /// pair plus the newline pieces between them, and pieces without a separator, such as those
        /// newlines, are skipped. Keys and values are trimmed. decodedValues stays null for null
        /// input or text made only of markers, and is an empty array when no piece holds a
        /// separator.
        /// </summary>
        private static void DecodeInstructions(string encodedInstructions, out KeyValuePair<string, string>[] decodedValues)
        {
            decodedValues = null;
            string[] encodings = encodedInstructions?.Split(new[] { c_instructionsEncodingString }, StringSplitOptions.RemoveEmptyEntries);
            if (encodings != null && encodings.Length != 0)
            {
                List<KeyValuePair<string, string>> decodedValuesList = new List<KeyValuePair<string, string>>();
                for (int i = 0; i < encodings.Length; i++)
                {
                    // The limit of 2 keeps any further separators inside the value.
                    string[] pairs = encodings[i].Split(new[] { c_instructionsEncodingSeparator }, 2);
                    if (pairs.Length == 2)
                    {
                        decodedValuesList.Add(new KeyValuePair<string, string>(pairs[0].Trim(), pairs[1].Trim()));
                    }
                }
                decodedValues = decodedValuesList.ToArray();
            }
        }

        /// <summary>
        /// Same scan as DecodeInstructions, but stops at the first piece whose trimmed key equals
        /// key (ordinal, case-sensitive) and returns its trimmed value; returns null when the key
        /// is absent or the input is null.
        /// </summary>
        public static string GetEncodedValue(string encodedInstructions, string key)
        {
            string[] encodings = encodedInstructions?.Split(new[] { c_instructionsEncodingString }, StringSplitOptions.RemoveEmptyEntries);
            // For null input encodings?.Length is null, and comparing i with null is false, so the
            // loop does not run.
            for (int i = 0; i < encodings?.Length; i++)
            {
                string[] pairs = encodings[i].Split(new[] { c_instructionsEncodingSeparator }, 2);
                if (pairs.Length == 2 && string.Equals(pairs[0].Trim(), key))
                {
                    return pairs[1].Trim();
                }
            }
            return null;
        }

        /// <summary>
        /// Only the prefix is tested: text counts as encoded when it begins with the marker,
        /// whatever follows.
        /// </summary>
        public static bool HasEncodings(string encodedInstructions)
        {
            return encodedInstructions?.StartsWith(c_instructionsEncodingString) ?? false;
        }

        /// <summary>
        /// Decodes, replaces the value of the first entry whose key matches exactly or appends a
        /// new pair at the end, then re-encodes everything. Because it goes through
        /// DecodeInstructions, text holding no key:value piece contributes no pairs, so updating it
        /// yields only the new entry.
        /// </summary>
        public static string UpdateEncodedValue(string encodedInstructions, string key, string value)
        {
            KeyValuePair<string, string>[] decodedInstructions;
            DecodeInstructions(encodedInstructions, out decodedInstructions);

            bool updatedPair = false;
            // The null-conditional length makes the loop skip when decoding found nothing.
            for (int i = 0; i < decodedInstructions?.Length; i++)
            {
                if (decodedInstructions[i].Key.Equals(key))
                {
                    decodedInstructions[i] = new KeyValuePair<string, string>(key, value);
                    updatedPair = true;
                    // Only the first match is replaced; any later entry with the same key is kept
                    // unchanged.
                    break;
                }
            }
            if (!updatedPair)
            {
                // Copies the existing pairs so the new one lands after them; starting from an
                // empty list covers both the null and the empty decoding result.
                List<KeyValuePair<string, string>> decodedValues = decodedInstructions != null && decodedInstructions.Length != 0 ?
                    new List<KeyValuePair<string, string>>(decodedInstructions) :
                    new List<KeyValuePair<string, string>>(1);
                decodedValues.Add(new KeyValuePair<string, string>(key, value));
                decodedInstructions = decodedValues.ToArray();
            }

            return EncodeInstructions(decodedInstructions);
        }

        /// <summary>
        /// Writes the keys that DecodeRestaurantInstructions and FormatMerchantInstructions read
        /// back; bool.ToString writes "True" or "False".
        /// </summary>
        public static string EncodeRestaurantInstructions(string instructions, bool sendUtensils)
        {
            return EncodeInstructions(new[] {
                new KeyValuePair<string, string>("RestaurantInstructions", instructions),
                new KeyValuePair<string, string>("SendUtensils", sendUtensils.ToString())
            });
        }

        /// <summary>
        /// A missing key gives null because FirstOrDefault on KeyValuePair returns a default pair
        /// whose Value is null. sendUtensils is true only when the stored text parses as true;
        /// bool.TryParse ignores case, so the encoder's "True" round-trips, while a missing or
        /// unparsable value yields false.
        /// </summary>
        public static void DecodeRestaurantInstructions(string encodedInstructions, out string instructions, out bool sendUtensils)
        {
            KeyValuePair<string, string>[] decoded;
            DecodeInstructions(encodedInstructions, out decoded);
            instructions = decoded?.FirstOrDefault(kvp => string.Equals(kvp.Key, "RestaurantInstructions")).Value;
            string sendUtensilsText = decoded?.FirstOrDefault(kvp => string.Equals(kvp.Key, "SendUtensils")).Value;
            bool result;
            sendUtensils = bool.TryParse(sendUtensilsText, out result) && result;
        }

        /// <summary>
        /// For encoded input, builds up to three lines from the Notes, DeliveryDestinationType and
        /// LeaveAtDoor keys and trims the trailing newline; any other text is returned unchanged.
        /// E.g. Notes "Gate code 12", type NotSet and LeaveAtDoor "True" give "Gate code 12\nPlease
        /// Leave At Door".
        /// </summary>
        public static string FormatDeliveryInstructions(string instructions)
        {
            if (HasEncodings(instructions))
            {
                KeyValuePair<string, string>[] details;
                DecodeInstructions(instructions, out details);
                string restaurantInstructions = details?.FirstOrDefault(kvp => string.Equals(kvp.Key, "Notes")).Value;
                string deliveryDestinationType = details?.FirstOrDefault(kvp => string.Equals(kvp.Key, "DeliveryDestinationType")).Value;
                string leaveAtDoor = details?.FirstOrDefault(kvp => string.Equals(kvp.Key, "LeaveAtDoor")).Value;

                string formattedInstructions = "";
                if (!StringHelper.IsNullOrEmpty(restaurantInstructions))
                {
                    formattedInstructions = restaurantInstructions + "\n";
                }
                if (!StringHelper.IsNullOrEmpty(deliveryDestinationType))
                {
                    // The destination line is left out when the stored text is exactly the NotSet
                    // enum name.
                    if (!deliveryDestinationType.Equals(DeliveryDestinationType.NotSet.ToString()))
                    {
                        formattedInstructions += "My Destination Type: " + deliveryDestinationType + "\n";
                    }
                }
                // Any non-empty value other than "false" (ignoring case) counts as yes, so "True",
                // "yes" or "1" all add the line.
                if (!StringHelper.IsNullOrEmpty(leaveAtDoor) && !leaveAtDoor.Equals("false", StringComparison.CurrentCultureIgnoreCase))
                {
                    formattedInstructions += "Please Leave At Door\n";
                }
                return formattedInstructions.Trim();
            }
            return instructions;
        }

        /// <summary>
        /// Merchant-side counterpart that reads RestaurantInstructions and SendUtensils; unencoded
        /// text is returned as is. E.g. the output of EncodeRestaurantInstructions("No onions",
        /// true) becomes "No onions\nPlease Send Utensils".
        /// </summary>
        public static string FormatMerchantInstructions(string instructions)
        {
            if (HasEncodings(instructions))
            {
                KeyValuePair<string, string>[] details;
                DecodeInstructions(instructions, out details);
                string restaurantInstructions = details?.FirstOrDefault(kvp => string.Equals(kvp.Key, "RestaurantInstructions")).Value;
                string sendUtensils = details?.FirstOrDefault(kvp => string.Equals(kvp.Key, "SendUtensils")).Value;

                string formattedInstructions = "";
                if (!StringHelper.IsNullOrEmpty(restaurantInstructions))
                {
                    formattedInstructions = restaurantInstructions + "\n";
                }
                // As with LeaveAtDoor, any non-empty value other than "false" adds the utensils
                // line.
                if (!StringHelper.IsNullOrEmpty(sendUtensils) && !sendUtensils.Equals("false", StringComparison.CurrentCultureIgnoreCase))
                {
                    formattedInstructions += "Please Send Utensils\n";
                }
                return formattedInstructions.Trim();
            }
            return instructions;
        }
        #endregion Instructions Encoder/Decoder
 
        #region Date Formatter
        /// <summary>
        /// Takes the day from date and the clock time from time. Today prints "Today"; other days
        /// print the culture's short or long day name, and from 7 days ahead the month abbreviation
        /// and day number follow. The separator before the short time is " at " in long form and ",
        /// " otherwise, giving e.g. "Thu, 8:45 PM" in short form.
        /// </summary>
        private static string FormatDateForHeaderCore(DateTime date, DateTime time, bool longFormat = false)
        {
            // Callers must pass today or a later day.
            DebugEx.Assert(date >= DateTime.Today);

            string dateStr;
            // Equality with DateTime.Today holds only for a value with no time part, which is why
            // the single-value callers pass datetime.Date.
            if (date == DateTime.Today)
            {
                dateStr = "Today";
            }
            else
            {
                // DayOfWeek casts to 0 for Sunday through 6 for Saturday, the same order as the
                // culture's day-name arrays.
                dateStr = longFormat ? 
                    CultureInfo.CurrentCulture.DateTimeFormat.DayNames[(int)date.DayOfWeek] :
                    CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)date.DayOfWeek];

                // only display day of week if it's within the next week
                int daysDiff = (date - DateTime.Today).Days;
                // Days counts whole days, so 6 days ahead shows only the day name while 7 or more
                // adds the month and day.
                if (daysDiff >= 7)
                {
                    dateStr += ", " + date.ToString("MMM") + " " + date.Day.ToString();
                }
            }

            // display day and time
            string timeSeperator = longFormat ? " at " : ", ";
            return dateStr + timeSeperator + time.ToShortTimeString();
        }

        /// <summary>
        /// Short form from one DateTime: its Date part supplies the day and the full value supplies
        /// the time.
        /// </summary>
        public static string FormatDateForHeader(DateTime datetime)
        {
            // start with "Mon"
            return FormatDateForHeaderCore(datetime.Date, datetime);
        }

        /// <summary>
        /// Long form with day and time passed separately; date must carry no time part for the
        /// Today test to match.
        /// </summary>
        public static string FormatDateForHeader(DateTime date, DateTime time)
        {
            // start with "Monday"
            return FormatDateForHeaderCore(date, time, true);
        }

        /// <summary>
        /// Prefixes the two-word order type, so Pickup gives "Pick up Today at 8:45 PM"; types
        /// other than Delivery and Pickup throw from GetOrderTypeString.
        /// </summary>
        public static string FormatDateForMenuHeader(OrderType orderType, DateTime datetime)
        {
            // start with "Pick up Today at 8:45 PM"
            string datetimeStr = FormatDateForHeaderCore(datetime.Date, datetime, true);
            return GetOrderTypeString(orderType, false) + " " + datetimeStr;
        }

        public static string FormatDateForCheckout(OrderType orderType, DateTime datetime)
        {
            // start with "Today at 8:45 PM"
            return FormatDateForHeaderCore(datetime.Date, datetime, true);
        }

        /// <summary>
        /// Always prints abbreviated day, month abbreviation, day number and short time, with no
        /// Today label and no distance checks.
        /// </summary>
        public static string FormatDateForChoice(DateTime date, DateTime time)
        {
            string dayOfTheWeek = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)date.DayOfWeek];
            return string.Format("{0}, {1} {2} at {3}", dayOfTheWeek, date.ToString("MMM"), date.Day, time.ToShortTimeString());
        }

        /// <summary>
        /// Same layout as FormatDateForChoice without the time.
        /// </summary>
        public static string FormatDateForPopupOption(DateTime date)
        {
            string dayOfTheWeek = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)date.DayOfWeek];
            return string.Format("{0}, {1} {2}", dayOfTheWeek, date.ToString("MMM"), date.Day);
        }

        public static string FormatDateForPastOrder(DateTime date)
        {
            //example: Jun 24 at 8:12 PM
            return string.Format("{0} {1} at {2}", date.ToString("MMM"), date.Day, date.ToShortTimeString());
        }

        public static string FormatTimeForPopupOption(DateTime date)
        {
            return date.ToShortTimeString();
        }


        /// <summary>
        /// Picks a day label by distance from today and always appends " at " plus the short time:
        /// Today, Yesterday for exactly one calendar day back, a bare day name for under 7 days
        /// ahead, day name with month and day for later, and month and day for two or more days
        /// back.
        /// </summary>
        public static string FormatDateForSelfHelpOrderList(DateTime date)
        {
            string formattedDate;

            if (date.Date == DateTime.Today)
            {
                formattedDate = "Today";
            }
            else if (date.Date < DateTime.Today && DateTime.Today - date.Date <= TimeSpan.FromDays(1))
            {
                formattedDate = "Yesterday";
            }
            else if (date.Date > DateTime.Today)
            {
                // Unlike the header formatter this subtracts from the full date and time, so 6
                // days 23 hours ahead still counts as 6 and shows only the day name.
                int daysDiff = (date - DateTime.Today).Days;
                string dayOfTheWeek = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames[(int)date.DayOfWeek];
                if (daysDiff < 7)
                {
                    formattedDate = dayOfTheWeek;
                }
                else
                {
                    formattedDate = dayOfTheWeek + ", " + date.ToString("MMM") + " " + date.Day.ToString();
                }
            }
            else
            {
                formattedDate = string.Format("{0} {1}", date.ToString("MMM"), date.Day);
            }

            return formattedDate + " at " + date.ToShortTimeString();
        }
        #endregion Date Formatter

        #region Currency Formatter
        /// <summary>
        /// Formats with the current culture's currency pattern at two decimals. Values above -0.001
        /// take the first branch; more negative ones are formatted as positive with a minus sign in
        /// front, so -2.5 gives "-" before the formatted 2.50 instead of the culture's own negative
        /// pattern.
        /// </summary>
        public static string FormatCurrency(double amount)
        {
            // just so 0.0 is formatted as $0.00, otherwise we would get $0
            if (amount + 0.001 > 0)
            {
                return amount.ToString("C2");
            }
            else
            {
                return "-" + (-amount).ToString("C2");
            }
        }

        /// <summary>
        /// Prefixes "+ " for positive prices and "- " otherwise, then formats the absolute value;
        /// e.g. 1.5 gives "+ " followed by the formatted 1.50.
        /// </summary>
        public static string FormatCurrencyForOption(double price)
        {
            string sign = price > 0 ? "+" : "-";
            double absPrice = Math.Abs(price);
            return sign + " " + FormatCurrency(absPrice);
        }

        /// <summary>
        /// Whole amounts drop the decimals: 12.00 % 1 is 0, so C0 is used. Math.Abs covers negative
        /// amounts, whose remainder is negative. Other amounts keep two decimals through
        /// FormatCurrency; 12.995 has remainder 0.995 and so shows as 13.00 with decimals.
        /// </summary>
        public static string FormatCompactCurrency(double amount)
        {
            if (Math.Abs(amount % 1) < 0.01)
            {
                // don't show 2 trailing zeros when no cents
                return amount.ToString("C0");
            }
            else
            {
                return FormatCurrency(amount);
            }
        }

        /// <summary>
        /// Puts a minus sign in front of FormatCurrency's output whatever the sign of amount.
        /// </summary>
        public static string FormatNegativeValueCurrency(double amount)
        {
            return "-" + FormatCurrency(amount);
        }

        public static string FormatTotalCurrency(double amount)
        {
            return StringHelper.FormatEx("Total: {0}", FormatCurrency(amount));
        }

        /// <summary>
        /// Repeats '$' priceLevel times, so 2 gives "$$" and 0 an empty string; the assertion
        /// expects 0 to 3.
        /// </summary>
        public static string FormatPriceLevel(int priceLevel)
        {
            DebugEx.Assert(priceLevel >= 0 && priceLevel <= 3);
            return new string('$', priceLevel);
        }
        #endregion Currency Formatter

        #region Misc Formatter
        /// <summary>
        /// "h:mm" is 12-hour time with no leading zero and no AM/PM, so 20:05 gives "8:05";
        /// FormatTimeAsAmPm supplies the designator through "tt".
        /// </summary>
        public static string FormatTimeAsHoursMinutes(DateTimeOffset time)
        {
            return time.ToString("h:mm");
        }

        public static string FormatTimeAsAmPm(DateTimeOffset time)
        {
            return time.ToString("tt");
        }

        /// <summary>
        /// Joins month with characters 2 and 3 of year, i.e. the last two digits of a four-digit
        /// year; a year shorter than four characters makes Substring throw.
        /// </summary>
        public static string FormatExpirationDate(string month, string year)
        {
            return month + "/" + year.Substring(2, 2);
        }

        // Presenter.FormatTimeForAsap gives a readable string of when the delivery will occur.  
        // For a delivery 53 minutes from now, that is: "ASAP (53 min)".  For a restaurant five
        // minutes away, that is: "Pick up in 5 min (ASAP)" (which is worded oddly but serves the purpose).
        public static string FormatTimeForAsap(OrderType orderType, int minutesToCompletion, bool includeBufferedRange = false)
        {
            // Zero minutes returns before the buffer lookup and the order-type check, so any order
            // type yields "ASAP" here.
            if (minutesToCompletion == 0)
            {
                return "ASAP";
            }

            // With includeBufferedRange and a positive buffer this is a range: 30 minutes with a
            // 10-minute buffer gives "30 - 40", so a delivery reads "ASAP (30 - 40 min)".
            string minText = FormatBufferedEtaTime(minutesToCompletion, includeBufferedRange);

            switch (orderType)
            {
                case OrderType.Delivery:
                    return "ASAP (" + minText + " min)";
                case OrderType.Pickup:
                    return StringHelper.FormatEx("Pick up in {0} min ({1})", minText, "ASAP");
            }

            // Order types other than Delivery and Pickup end here and throw.
            throw new ArgumentException("orderType", string.Format("{0}", orderType));
        }

        /// <summary>
        /// Reads the buffer from the shared client's data service on each call; useBuffer false, or
        /// a buffer of zero or less, prints the bare minute count.
        /// </summary>
        public static string FormatBufferedEtaTime(int minutesToCompletion, bool useBuffer)
        {
            int etaBufferInMinutes = BSClient.Instance.DataService.EtaBufferInMinutes;
            return useBuffer && etaBufferInMinutes > 0 ?
                string.Format("{0} - {1}", minutesToCompletion, minutesToCompletion + etaBufferInMinutes) :
                string.Format("{0}", minutesToCompletion);
        }

        /// <summary>
        /// Adds the buffer minutes as read, so a zero buffer returns the input unchanged.
        /// </summary>
        public static DateTime BufferDeliveryTime(DateTime deliveryTime)
        {
            int etaBufferInMinutes = BSClient.Instance.DataService.EtaBufferInMinutes;
            return deliveryTime + new TimeSpan(0, etaBufferInMinutes, 0);
        }

        /// <summary>
        /// Runs the auto-formatter with the cursor at 0 and discards the cursor result, so the
        /// output always has the "(ddd) ddd - dddd" mask, with X filling missing digits.
        /// </summary>
        public static string FormatPhoneNumber(string phone)
        {
            int dummy;
            return PhoneNumberAutoFormatter(phone, 0, out dummy);
        }

        /// <summary>
        /// Evaluates every phone validator even after one fails, since &amp;= on bools does not
        /// short-circuit, and returns true only when all pass; the error texts are not used.
        /// </summary>
        public static bool VaidatePhoneNumber(string phone)
        {
            bool isValid = true;
            foreach (var entry in GetPhoneNumberValidator())
            {
                isValid &= entry.IsValid(phone);
            }
            return isValid;
        }

        /// <summary>
        /// Clamps itemOffset into [0, contentExtent - containerExtent]; container 500, content 1200
        /// and item at 900 give 700, the furthest possible scroll, and content shorter than the
        /// container gives 0.
        /// </summary>
        public static float CalculateScrollItemToTopAmount(float containerExtent, float contentExtent, float itemOffset)
        {
            return Math.Max(0, Math.Min(itemOffset, contentExtent - containerExtent));
        }

        /// <summary>
        /// Returns the offset nearest currentOffset that shows the item with its paddings: scroll
        /// forward just enough to reveal a far edge below the view, or back to a near edge above
        /// it. E.g. container 500, content 2000, current 100, item at 700 with extent 100:
        /// farScroll 300, nearScroll 700, result max(300, min(100, 700)) = 300. An item taller than
        /// the view gets farScroll.
        /// </summary>
        public static float CalculateScrollItemIntoViewAmount(float containerExtent, float contentExtent, float currentOffset, float itemOffset, float itemExtent, float nearPadding = 0f, float farPadding = 0f)
        {
            float result;
            if (contentExtent > containerExtent) // if everything is visible, no need to scroll
            {
                // determine minimum amount of scroll to make sure far edge of item is visible
                float farScroll = (itemOffset + itemExtent + farPadding) - containerExtent;
                // determine max amount of scroll to make sure nearEdge of item is visible
                float nearScroll = itemOffset - nearPadding;

                // pick current scroll amount if it's between farScroll and nearScroll bounds, pick closest if it's not
                result = Math.Max(farScroll, Math.Min(currentOffset, nearScroll));
            }
            else
            {
                result = 0;
            }
            return result;
        }
        #endregion Misc Formatter

        #region TextInput AutoFormatter
        /// <summary>
        /// Keeps characters for which char.IsDigit is true, which includes non-ASCII decimal
        /// digits.
        /// </summary>
        public static string GetDigitsOnly(string formattedText)
        {
            return new string(formattedText.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Reads the "MM/YY" layout built by ExpirationDateAutoFormatter: characters 0-1 are the
        /// month and 3-4 the two-digit year, which gets a "20" prefix. Input shorter than five
        /// characters makes Substring throw.
        /// </summary>
        public static void GetMonthYearFromExpirationDate(string formattedText, out string exprMonth, out string exprYear)
        {
            exprMonth = formattedText.Substring(0, 2);
            exprYear = "20" + formattedText.Substring(3, 2);
        }

        /// <summary>
        /// Builds the "(ddd) ddd - dddd" mask from the digits in text. Fewer than 10 digits are
        /// padded with X, so "5551234" gives "(555) 123 - 4XXX"; 11 digits led by 1 drop the 1;
        /// other longer input keeps its first 10 digits, as the mask reads only positions 0 to 9.
        /// </summary>
        public static string PhoneNumberAutoFormatter(string text, int startingCursorPosition, out int finalCursorPosition)
        {
            string digits = GetDigitsOnly(text);

            if (digits.Length < 10)
            {
                // appends X to let them know keep going
                digits += new string('X', 10 - digits.Length);
            }
            else if (digits.Length == 11 && digits[0] == '1')
            {
                digits = digits.Substring(1, 10);
            }

            string autoFormatedText = string.Format("({0}) {1} - {2}", digits.Substring(0, 3), digits.Substring(3, 3), digits.Substring(6, 4));

            // Maps the cursor by counting digits before it in the raw text, then adding the mask
            // characters ahead of that digit: 1 for "(" within the area code, 3 for "() " within
            // the next group, 6 for "()  - " after it. Seven digits before the cursor land at 13,
            // just after the 4 in "(555) 123 - 4XXX".
            int adjustedCursorPos = text.Substring(0, startingCursorPosition).Where(char.IsDigit).Count();
            if (adjustedCursorPos <= 3)
            {
                // "(": extra character added for phone number
                adjustedCursorPos += "(".Length;
            }
            else if (adjustedCursorPos <= 6)
            {
                // "() ": extra characters added for phone number
                adjustedCursorPos += "() ".Length;
            }
            else
            {
                adjustedCursorPos += "()  - ".Length;
            }
            // Capped at the mask length of 16.
            finalCursorPosition = Math.Min(adjustedCursorPos, autoFormatedText.Length);
            return autoFormatedText;
        }

        /// <summary>
        /// Succeeds only with exactly 10 digits; masked text still holding X placeholders, or 11
        /// digits with a leading 1, yields false and an empty parsedText.
        /// </summary>
        public static bool TryParsePhoneNumber(string formattedText, out string parsedText)
        {
            parsedText = GetDigitsOnly(formattedText);
            if (parsedText.Length != 10)
            {
                parsedText = string.Empty;
            }
            return !string.IsNullOrEmpty(parsedText);
        }

        /// <summary>
        /// Accepts months 1 to 12 in a later year, or in the current year from the current month
        /// on. Placeholder letters such as "1M" fail int.TryParse and so return false.
        /// </summary>
        public static bool TryParseExpirationDate(string formattedText)
        {
            string month;
            string year;
            GetMonthYearFromExpirationDate(formattedText, out month, out year);
            int expMonth;
            int expYear;
            if (int.TryParse(month, out expMonth) && int.TryParse(year, out expYear) && expMonth > 0 && expMonth <= 12)
            {
                if (expYear <= DateTime.Now.Year)
                {
                    if (expYear == DateTime.Now.Year)
                    {
                        return expMonth >= DateTime.Now.Month;
                    }
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds "MM/YY" from the digits in text, filling missing positions from "MMYY": "1"
        /// becomes "1MYY" then "1M/YY", and "123" becomes "12/3Y"; digits past the fourth are
        /// dropped.
        /// </summary>
        public static string ExpirationDateAutoFormatter(string text, int startingCursorPosition, out int finalCursorPosition)
        {
            string digits = GetDigitsOnly(text);

            if (digits.Length < 4)
            {
                // appends M or Y depending on the number of digits
                digits += "MMYY".Substring(digits.Length);
            }
            else
            {
                // trims text if it's too long
                digits = digits.Substring(0, 4);
            }
            digits = digits.Insert(2, "/");

            // adjusts cursor position given the extra characters we just added
            int adjustedCursorPos = text.Substring(0, startingCursorPosition).Where(char.IsDigit).Count();
            // Cursor positions past the second digit move one right for the inserted slash; the
            // result is capped at the length 5.
            if (adjustedCursorPos > 2)
            {
                // "/": extra character added to seperate MM and YY
                adjustedCursorPos += "/".Length;
            }
            finalCursorPosition = Math.Min(adjustedCursorPos, digits.Length);
            return digits;
        }

        /// <summary>
        /// Groups up to 16 digits for display: numbers that ValidationHelpers classes as Amex get
        /// spaces after digits 4 and 10, others after 4, 8 and 12. Spaces go in from the highest
        /// index down so each insertion leaves the lower indexes unchanged; 15 Amex digits give
        /// "#### ###### #####".
        /// </summary>
        public static string CardNumberAutoFormatter(string text, int startingCursorPosition, out int finalCursorPosition)
        {
            // extracts digits from card number text, which could be anything
            text = GetDigitsOnly(text);

            // trims 16+ digits
            if (text.Length > 16)
            {
                text = text.Substring(0, 16);
            }

            var digits = new StringBuilder(text);
            var cardType = ValidationHelpers.GetCreditCardTypeFromNumber(text);
            if (cardType == ValidationHelpers.CreditCardType.Amex)
            {
                if (text.Length > 10)
                {
                    digits.Insert(10, ' '); // #### #### ##?
                    // The cursor moves one right for each inserted space, whatever its position,
                    // and is capped at the result length at the end.
                    startingCursorPosition++; // adjusts cursor position for every char added
                }
                if (text.Length > 4)
                {
                    digits.Insert(4, ' '); // #### ?
                    startingCursorPosition++; // adjusts cursor position for every char added
                }
            }
            else
            {
                if (text.Length > 12)
                {
                    digits.Insert(12, ' '); // #### #### #### ?
                    startingCursorPosition++; // adjusts cursor position for every char added
                }
                if (text.Length > 8)
                {
                    digits.Insert(8, ' '); // #### #### ?
                    startingCursorPosition++; // adjusts cursor position for every char added
                }
                if (text.Length > 4)
                {
                    digits.Insert(4, ' '); // #### ?
                    startingCursorPosition++; // adjusts cursor position for every char added
                }
            }

            string result = digits.ToString();
            finalCursorPosition = Math.Min(startingCursorPosition, result.Length);
            return result;
        }


        /// <summary>
        /// Treats the digits as cents: padding to at least four digits and putting a point before
        /// the last two turns "5" into "00.05" and "12345" into "123.45". The cursor always goes to
        /// the end, as the text is rebuilt whole.
        /// </summary>
        public static string CurrencyAutoFormatter(string text, int startingCursorPosition, out int finalCursorPosition)
        {
            string digits = GetDigitsOnly(text).PadLeft(4, '0');
            digits = digits.Insert(digits.Length - 2, ".");
            // double.Parse uses the invariant culture, so "00.05" reads as five cents whatever
            // the device's decimal separator is.
            string autoFormatedText = FormatCurrency(double.Parse(digits, CultureInfo.InvariantCulture));
            finalCursorPosition = autoFormatedText.Length;
            return autoFormatedText;
        }
        #endregion TextInput AutoFormatter

        #region OrderErrors

        /// <summary>
        /// Appends one line per flagged category in a fixed order: date and time, cart items,
        /// profile, card, coupon, order minimum. The lower-cased order type name, e.g. "delivery",
        /// fills the placeholder in the first two resource messages. Returns an empty string when
        /// no handled flag is set.
        /// </summary>
        public static string FormatOrderErrors(OrderErrors errors, OrderType orderType)
        {
            var builder = new StringBuilder();

            string orderName = orderType.ToString().ToLower();

            if (errors.ErrorCategories.HasFlag(OrderErrorCategory.ExpectedDateTime))
            {
                builder.AppendLine(StringHelper.FormatEx(Resources.ExpectedDateTimeErrorMessage, orderName));
            }
            if (errors.ErrorCategories.HasFlag(OrderErrorCategory.GroupedItems))
            {
                builder.AppendLine(StringHelper.FormatEx(Resources.CartItemsInvalidMessage, orderName));
            }
            if (errors.ErrorCategories.HasFlag(OrderErrorCategory.UserProfile))
            {
                builder.AppendLine(Resources.UserProfileErrorMessage);
            }
            if (errors.ErrorCategories.HasFlag(OrderErrorCategory.UserCreditCard))
            {
                builder.AppendLine(Resources.UserCreditCardErrorMessage);
            }
            if (errors.ErrorCategories.HasFlag(OrderErrorCategory.Coupon))
            {
                // Shows the first coupon error when it is non-empty, else the generic coupon
                // message.
                if (!string.IsNullOrEmpty(errors.CouponErrors.FirstOrDefault()))
                {
                    builder.AppendLine(errors.CouponErrors.First());
                }
                else
                {
                    builder.AppendLine(Resources.CouponErrorMessage);
                }
            }
            if (errors.ErrorCategories.HasFlag(OrderErrorCategory.OrderMinimum))
            {
                // Each order-minimum error gets its own line.
                foreach (string oma in errors.OrderMinimumErrors)
                {
                    builder.AppendLine(oma);
                }
            }
            // General errors are shown only when no other category produced a line.
            if (builder.Length == 0 && errors.ErrorCategories.HasFlag(OrderErrorCategory.General))
            {
                foreach (string gen in errors.GeneralErrors)
                {
                    builder.AppendLine(gen);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns the single generic minimum message, not the separate texts FormatOrderErrors
        /// lists, or an empty string when there is no minimum error.
        /// </summary>
        public static string FormatOrderSubtotalErrors(OrderErrors orderErrors)
        {
            if (!orderErrors.HasOrderMinimumError)
            {
                return string.Empty;
            }
            return Resources.OrderMinimumErrorMessage;
        }

        #endregion OrderErrors

        #region EtaText
        /// <summary>
        /// Heading label for the ETA; types other than Delivery and Pickup throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string FormatLongEtaText(OrderType orderType)
        {
            string result = null;
            switch (orderType)
            {
                case OrderType.Delivery:
                    result = "Estimated Arrival";
                    break;
                case OrderType.Pickup:
                    result = "Pick Up Time";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("orderType", string.Format("Unexpected orderType = {0}", orderType));
            }
            return result;
        }

        /// <summary>
        /// In the "MM/dd" custom format the slash becomes the current culture's date separator.
        /// </summary>
        public static string FormatShortEtaDateTimeText(DateTime dateTime)
        {
            return StringHelper.FormatEx("When: {0} {1}", dateTime.ToString("MM/dd"), dateTime.ToShortTimeString());
        }
        #endregion EtaText

        /// <summary>
        /// singleWord picks "Pickup" over "Pick up"; other order types throw.
        /// </summary>
        public static string GetOrderTypeString(OrderType orderType, bool singleWord = true)
        {
            switch (orderType)
            {
                case OrderType.Delivery:
                    return "Delivery";
                case OrderType.Pickup:
                    return singleWord ? "Pickup" : "Pick up";
            }

            throw new ArgumentException("orderType", string.Format("{0}", orderType));
        }

        /// <summary>
        /// Keeps the first three comma-separated entries, joins them with " ·" and upper-cases the
        /// result. Entries are not trimmed, so "Thai,Sushi,Pizza,Tacos" gives "THAI ·SUSHI ·PIZZA"
        /// and "Thai, Sushi" gives "THAI · SUSHI".
        /// </summary>
        public static string FormatCuisineList(string cuisines)
        {
            if (cuisines == null)
            {
                return "";
            }

            var cuisineNames = cuisines.Split(',').Take(3);
            return string.Join(" ·", cuisineNames).ToUpper();
        }

        public static string FormatCurrencyTextForFee(double fee)
        {
            return FormatCurrency(fee) + " Fee";
        }

        public static string FormatNextAvailableTimeText(DateTime dateTime)
        {
            return "Available at " + dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Singular only for exactly 1; zero and every other count use the plural.
        /// </summary>
        public static string FormatAutocompleteCategoryCandidateCount(int count)
        {
            if (count == 1)
            {
                return "1 RESTAURANT";
            }
            else
            {
                return StringHelper.FormatEx("{0} RESTAURANTS", count);
            }
        }

        /// <summary>
        /// Deletes every character outside ASCII letters, digits, underscore and dot and keeps
        /// case, so "Pad Thai!" becomes "PadThai".
        /// </summary>
        public static string FormatSearchQueryForComparison(string query)
        {
            return Regex.Replace(query, "[^a-zA-Z0-9_.]+", "", RegexOptions.Compiled);
        }
    }
}
