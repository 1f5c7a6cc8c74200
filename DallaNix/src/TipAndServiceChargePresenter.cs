/*
 * Presents driver tip and service charge choices for the cart. It reads the options and current
 * values from the cart service, shortens the option labels for display, and maps the current value
 * to a selector index. Option keys are amounts written as invariant-culture numeric strings, and
 * the tip key "0.0" marks a cash tip. An index of ValueSelectorCustomIndex (-1) means no listed
 * option matches, as with a custom tip or no service charge. The setters write the chosen key or
 * amount back to the cart service, which holds all the state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DallaNix
{
    public class TipAndServiceChargePresenter : ITipAndServiceChargePresenter
    {
        /// <summary>
        /// Returned when the current value matches no listed option or when no options exist.
        /// </summary>
        public const int ValueSelectorCustomIndex = -1;

        public IEnumerable<KeyValuePair<string, string>> GetTipsOptions()
        {
            DebugEx.Assert(BSClient.Instance.CartService.DriverTipOptions != null, "TipOptions should be set.");

            // FormatOptions rewrites this dictionary in place, so the cart service's stored labels
            // are replaced by the shortened ones.
            var tipOptions = BSClient.Instance.CartService.DriverTipOptions;
            return FormatOptions(tipOptions);
        }

        public void SetDriverTipInfo(string tipOptionKey)
        {
            double newTipAmount = GetAmountForTipChoice(tipOptionKey);
            // Key "0.0" means cash with amount 0; for example, "5.00" instead sets a non-cash tip
            // of 5.0.
            bool isCashTip = tipOptionKey == "0.0";
            BSClient.Instance.CartService.SetDriverTipAmount(isCashTip, newTipAmount);
        }

        public IEnumerable<KeyValuePair<string, string>> GetServiceChargeOptions()
        {
            // Self-delivery carts get no service charge options; the caller then receives null,
            // and the index lookup returns -1.
            var serviceChargeOptions = BSClient.Instance.CartService.SelfDelivery ?
                null :
                BSClient.Instance.CartService.ServiceChargeOptions;
            IEnumerable<KeyValuePair<string, string>> serviceCharges = null;
            if (serviceChargeOptions != null)
            {
                serviceCharges = FormatOptions(serviceChargeOptions);
            }

            return serviceCharges;
        }

        public void SetServiceChargeInfo(string serviceOptionKey)
        {
            // A blank key is ignored, and the current charge type is kept.
            if (!string.IsNullOrWhiteSpace(serviceOptionKey))
            {
                BSClient.Instance.CartService.SetServiceChargeType(serviceOptionKey);
            }
        }

        /// <summary>
        /// Gets the current driver tip choice.
        /// </summary>
        /// <returns>The current driver tip choice.</returns>
        /// <remarks>This could be a custom tip amount in which case no currently defined option key
        /// will find the custom amount in the options. To get the amount, call
        /// <see cref="GetCurrentDriverTipAmount"/>.</remarks>
        public string GetCurrentDriverTipChoice()
        {
            bool isCashTip = BSClient.Instance.CartService.IsCashTip;
            string choice;
            if (isCashTip)
            {
                choice = "0.0";
            }
            else
            {
                // If no tip has been saved, the cart's default amount is used. The amount then
                // becomes a two-decimal key, so 3 becomes "3.00".
                double driverTipAmount = this.GetCurrentDriverTipAmount() ?? BSClient.Instance.CartService.DefaultTipAmount;
                choice = GetChoiceStringForTipAmount(driverTipAmount);
            }
            return choice;
        }

        public int GetCurrentDriverTipOptionIndex()
        {
            var currentIndex = ValueSelectorCustomIndex;
            var displayTipOptions = GetTipsOptions();
            if (displayTipOptions != null)
            {
                var currentTip = GetCurrentDriverTipChoice();
                // Keys are matched by exact string, so the options must use the same two-decimal
                // form for the current tip to be found; otherwise the result is -1, the custom
                // index.
                currentIndex = GetTipChoiceIndex(currentTip, displayTipOptions);
            }

            return currentIndex;
        }

        public int GetCurrentServiceChargeIndex()
        {
            var displayServiceOptions = GetServiceChargeOptions();
            var currentServiceChargeType = BSClient.Instance.CartService.ServiceChargeType;
            return GetServiceChargeChoiceIndex(currentServiceChargeType, displayServiceOptions);
        }

        public double? GetCurrentDriverTipAmount()
        {
            return BSClient.Instance.CartService.DriverTipToSave;
        }

        public string GetServiceChargeLabel()
        {
            return BSClient.Instance.CartService.ServiceChargeLabel;
        }

        public string GetTipLabel()
        {
            return BSClient.Instance.CartService.TipLabel;
        }

        public void GetTipAndServiceChargeDescriptions(
            out string tipDescription,
            out string serviceChargeDescription)
        {
            tipDescription = BSClient.Instance.CartService.TipDescription;
            serviceChargeDescription = BSClient.Instance.CartService.ServiceChargeDescription;
        }

        #region Private/internal methods
        /// <summary>
        /// Formats the option so it is shorter than it was in CSE.
        /// </summary>
        /// <param name="options">The options.</param>
        public static IEnumerable<KeyValuePair<string, string>> FormatOptions(IDictionary<string, string> options)
        {
            // Overwrites each value in the dictionary passed in and returns that same dictionary,
            // not a copy.
            int optionsCount = options.Count;
            for (int i = 0; i < optionsCount; ++i)
            {
                var option = options.ElementAt(i);
                // Example: in "15% ($3.00)" the "(" is at index 4, so the first 3 characters give
                // "15%", which also drops the space; a value without "(" is only uppercased.
                var tipIndex = option.Value.IndexOf("(", StringComparison.Ordinal);
                var formatted = option.Value.ToUpperInvariant();
                if (tipIndex > -1)
                {
                    // remove the open parentheis too..
                    formatted = formatted.Substring(0, Math.Min(option.Value.Length - 1, tipIndex - 1));
                }

                options[option.Key] = formatted;
            }

            return options.AsEnumerable();
        }

        public static string GetDisplayStringForTipChoice(string tipChoiceKey)
        {
            // "0.0" shows as CASH; any other key is parsed as an invariant number and shown in
            // currency format, and a non-numeric key throws.
            return tipChoiceKey == "0.0" ? "CASH" : StringHelper.FormatEx("{0:C}", double.Parse(tipChoiceKey, CultureInfo.InvariantCulture));
        }

        public static string GetChoiceStringForTipAmount(double amount)
        {
            // Two decimals with a dot in every culture, for example 2.5 becomes "2.50", which is
            // the form tip keys are matched against.
            return amount.ToString("f2", CultureInfo.InvariantCulture);
        }

        public static double GetAmountForTipChoice(string tipChoiceKey)
        {
            double tipAmount = 0.0;
            if (tipChoiceKey != "0.0")
            {
                // Any key other than "0.0" must parse as an invariant number, or this throws.
                tipAmount = double.Parse(tipChoiceKey, CultureInfo.InvariantCulture);
            }

            return tipAmount;
        }

        public static int GetTipChoiceIndex(string currentTip, IEnumerable<KeyValuePair<string, string>> tipChoices)
        {
            var index = 0;
            // Stays -1, equal to ValueSelectorCustomIndex, when no key matches.
            var currentIndex = -1;

            foreach (var choice in tipChoices)
            {
                if (currentTip == choice.Key)
                {
                    currentIndex = index;
                    break;
                }

                index++;
            }

            return currentIndex;
        }

        public static int GetServiceChargeChoiceIndex(string serviceChargeType, IEnumerable<KeyValuePair<string, string>> serviceChargeChoices)
        {
            int chargeIndex = ValueSelectorCustomIndex;
            if (serviceChargeChoices != null)
            {
                // Once options exist, the default becomes 0, so a blank type, or a type matching
                // no key, selects the first option.
                chargeIndex = 0;
                var currentIndex = chargeIndex;
                // CurrentServiceChargeType == null when there is no SC (e.g., Self Delivery).
                if (!string.IsNullOrWhiteSpace(serviceChargeType))
                {
                    foreach (var choice in serviceChargeChoices)
                    {
                        // Compares numbers, not strings, so "10" matches "10.00". Example: keys
                        // "0", "10" and "15" with type "15.0" give index 2. A non-numeric key or
                        // type throws.
                        if (double.Parse(choice.Key, CultureInfo.InvariantCulture) == double.Parse(serviceChargeType, CultureInfo.InvariantCulture))
                        {
                            chargeIndex = currentIndex;
                            break;
                        }

                        currentIndex++;
                    }
                }
            }

            return chargeIndex;
        }
        #endregion
    }
}
