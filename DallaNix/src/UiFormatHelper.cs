/*
 * Number and time formatting for display, built on FormatEx, so group and decimal separators
 * follow the current culture. The money and percentage methods choose how many decimals to show
 * from the size of the value, adding optional '#' digits to a custom format string.
 */
using System;

namespace DallaNix
{
    public static class UiFormatHelper
    {
        #region PublicMethods 

        public static string FormatToDisplay(this double value)
        {
            return "{0:#,##0}".FormatEx(value);
        }

        public static string FormatToGoodFloatingPoint(this double value)
        {
            var appendHashTags = string.Empty;

            // Each threshold passed adds one optional decimal: 12.345 shows "12.3%", 5.123 shows
            // "5.12%" and 0.05 shows "0.05%"; the value is not scaled by 100.
            if (value < 10)
            {
                appendHashTags += "#";
            }

            if (value < .1)
            {
                appendHashTags += "#";
            }

            if (value < .01)
            {
                appendHashTags += "#";
            }

            if (value < .001)
            {
                appendHashTags += "#";
            }

            return ("{0:#,##0.#" + appendHashTags + "}%").FormatEx(value);
        }

        public static string FormatToMoney(this double value)
        {
            var appendHashTags = string.Empty;

            // Values under 1, negatives included, get up to four decimals and values under 10 up
            // to three: 0.12345 gives "0.1235", 5.678 gives "5.678" and 1234.5 gives "1,234.50".
            if (value < 1)
            {
                appendHashTags += "#";
            }                        

            if (value < 10)
            {
                appendHashTags += "#";
            }

            return ("{0:#,##0.00" + appendHashTags + "}").FormatEx(value);
        }

        public static string FormatToMoneyOneDigit(this double value)
        {
            return "{0:#,##0.0}".FormatEx(value);
        }

        public static string FormatToMoneyNoDigits(this double value)
        {
            return "{0:#,##0}".FormatEx(value);
        }

        public static string FormatToValueWithBorM(this double value)
        {
            return (value > 1000000000) ? "{0:#,##0.00}B".FormatEx(value / 1000000000) :
                (value > 1000000) ? "{0:#,##0.00}M".FormatEx(value / 1000000) :
                "{0:#,##0.00}K".FormatEx(value / 1000);
        }       

        public static string FormatToValueWithKorM(this double value)
        {
            // The thresholds sit just below each unit, so 999 shows "1.0K" and 999999 shows
            // "1.0M"; 1500 gives "1.5K".
            return (value >= 999999) ? "{0:#,##0.0}M".FormatEx(value / 1000000) :
                (value >= 999) ? "{0:#,##0.0}K".FormatEx(value / 1000) :
                "{0:##0.0}".FormatEx(value);
        }

        public static string ToReadableString(this TimeSpan span)
        {
            var formatted = (span.Duration().Days > 0 ? $"{span.Days:0} days, " : string.Empty)
                             + (span.Duration().Hours > 0 ? $"{span.Hours:0} hours, " : string.Empty)
                             + (span.Duration().Minutes > 0 ? $"{span.Minutes:0} minutes, " : string.Empty)
                             + (span.Duration().Seconds > 0 ? $"{span.Seconds:0}s" : string.Empty);

            // Strips the trailing separator when the last nonzero part is not seconds, so exactly
            // 3 hours reads "3 hours".
            if (formatted.EndsWith(", ")) formatted = formatted.Substring(0, formatted.Length - 2);

            // Spans under 100 seconds are shown only in seconds, so 90 seconds gives "90s" while
            // 150 seconds gives "2 minutes, 30s".
            if (span.TotalSeconds < 100) formatted = $"{span.TotalSeconds:0}s";

            if (string.IsNullOrEmpty(formatted)) formatted = "0 seconds";

            return formatted;
        }

        #endregion
    }
}
