/*
 * Fetches the legal terms for the cart restaurant's zone and splits them into display fragments.
 * Tabs become bullet prefix fragments, and double asterisks switch bold on and off. The parsed
 * list and its zone are static, so all instances share one cache that is rebuilt only when the
 * cart's zone changes. A built-in text is used when the terms request fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace DallaNix
{
    public class LegalTextPresenter : ILegalTextPresenter
    {
        #region Private Properties

        /// <summary>
        /// The zone the cached fragments belong to. It starts at 0, the default.
        /// </summary>
        private static int s_lastZoneId;
        /// <summary>
        /// The shared list is cleared and refilled in place, so a list returned earlier changes
        /// when another zone is loaded.
        /// </summary>
        private static List<FormatTextFragment> s_currentCartLegalText;

        #endregion

        #region Private Constants

        private const char c_boldDelimiter = '*';
        private const char c_tabCharacter = '\t';
        private const char c_carriageReturnCharacter = '\r';
        private const char c_newLineCharacter = '\n';
        private const char c_bulletCharacter = '•';

        #endregion

        #region Public ILegalTextPresenter Methods

        public async Task<IList<FormatTextFragment>> GetCartLegalTextAsync()
        {
            int zoneId = BSClient.Instance.CartService.CurrentRestaurant.ZoneId;
            if (s_lastZoneId != zoneId)
            {
                await RefreshCartLegalTextAsync(zoneId).ConfigureAwait(false);
                // Recorded only after the refresh finishes, so an exception during the refresh
                // keeps the old zone id and the next call tries again.
                s_lastZoneId = zoneId;
            }

            return s_currentCartLegalText;
        }

        #endregion

        #region Private Methods

        private async Task RefreshCartLegalTextAsync(int zoneId)
        {
            if (s_currentCartLegalText == null)
            {
                s_currentCartLegalText = new List<FormatTextFragment>();
            }

            s_currentCartLegalText.Clear();

            string legalTextString = await GetCartLegalTextCoreAsync(zoneId).ConfigureAwait(false);

            // Pre-pad a tab to the front so we can have a bullet point on the first line.
            legalTextString = c_tabCharacter + legalTextString;

            // The prepended tab makes the string non-empty even when the terms are null, and in
            // that case the result is a single bullet prefix.
            if (!String.IsNullOrEmpty(legalTextString))
            {
                char[] chars = legalTextString.ToCharArray();
                int charCount = chars.Length;
                bool isBold = false;
                StringBuilder sb = new StringBuilder();

                // Every bullet in the list reuses this one prefix instance.
                FormatTextFragment prefixFragment = new FormatTextFragment($"{c_bulletCharacter}      ");
                prefixFragment.IsPrefix = true;

                for (int i = 0; i < charCount; ++i)
                {
                    // A tab flushes pending text with the current bold state and then adds a
                    // bullet.
                    if (chars[i] == c_tabCharacter)
                    {
                        if (sb.Length > 0)
                        {
                            s_currentCartLegalText.Add(new FormatTextFragment(sb.ToString(), isBold));
                            sb.Clear();
                        }

                        s_currentCartLegalText.Add(prefixFragment);
                    }
                    else if (chars[i] == c_boldDelimiter)
                    {
                        // The flag flips first, so text flushed below gets !isBold, the state
                        // before this marker. Example: "a**b**c" gives "a" plain and "b" bold, and
                        // "c" is added after the loop.
                        isBold = !isBold;

                        if (i + 1 < charCount && chars[i + 1] == c_boldDelimiter)
                        {
                            i++;
                        }
                        else
                        {
                            DebugEx.Assert(false, "Unsupported bold pattern.  Expected double asterisk.");
                        }

                        if (sb.Length > 0)
                        {
                            // We may need to mark that this is the end of a bolded string.
                            s_currentCartLegalText.Add(new FormatTextFragment(sb.ToString(), !isBold));
                            sb.Clear();
                        }
                    }
                    else
                    {
                        // Carriage returns and newlines get no special handling and stay inside
                        // the fragment text.
                        sb.Append(chars[i]);
                    }
                }
                DebugEx.Assert(!isBold, "Legal text contains a start bold tag without an end bold tag.");

                // Make sure we add the rest of the string if it exists.
                if (sb.Length > 0)
                {
                    s_currentCartLegalText.Add(new FormatTextFragment(sb.ToString()));
                }
            }
        }

        /// <summary>
        /// On success it returns the zone's delivery terms, which may be null. On a failed or null
        /// response it returns a built-in text that uses the same tab and double-asterisk markup.
        /// </summary>
        private async Task<string> GetCartLegalTextCoreAsync(int zoneId)
        {
            string deliveryTermsText = null;

            var response = await BSClient.Instance.BSService.GetZoneLegalTermsAsync(zoneId).ConfigureAwait(false);
            if (response != null && response.IsSuccess)
            {
                deliveryTermsText = response.Zone?.deliveryTermsText;
            }
            else
            {
                deliveryTermsText = "DallaNix is a registered trademark of Dallanix.com, LLC. All rights reserved.\r\n" +
                    "\tBy placing your order, you agree to DallaNix's** ****Terms of Use** and** ****Privacy Statement****.**\r\n" +
                    "\t**Booking fee, delivery fee, service, small order fee, or other taxes and fees are not a tip and are not paid directly to your driver.**\r\n" +
                    "\tThe total amount of the service charge is the property of the Company, and it helps us pay compensation for our employees, drivers, customer service agents, and dispatchers. The service charge is not a tip. 0% of this charge is paid directly to the driver or any employee.\r\n" +
                    "\tAny charge that is not specifically labeled as a \"tip\" is not a tip.";
            }

            return deliveryTermsText;
        }

        #endregion
    }
}
