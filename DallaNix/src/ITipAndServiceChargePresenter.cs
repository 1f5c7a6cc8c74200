/*
 * Presenter for tip and service charge choices. It has option lists as key and value string pairs,
 * setters that take an option key, getters for the current index and choice, a nullable tip
 * amount, descriptions returned through out parameters, and labels.
 */
using System.Collections.Generic;

namespace DallaNix
{
    public interface ITipAndServiceChargePresenter
    {
        IEnumerable<KeyValuePair<string, string>> GetServiceChargeOptions();

        IEnumerable<KeyValuePair<string, string>> GetTipsOptions();

        void SetServiceChargeInfo(string serviceOptionKey);

        void SetDriverTipInfo(string tipOptionKey);

        int GetCurrentDriverTipOptionIndex();

        string GetCurrentDriverTipChoice();

        int GetCurrentServiceChargeIndex();

        /// <summary>
        /// Nullable double, so the current tip amount can be absent.
        /// </summary>
        double? GetCurrentDriverTipAmount();

        void GetTipAndServiceChargeDescriptions(out string tipDescription, out string serviceChargeDescription);

        string GetServiceChargeLabel();

        string GetTipLabel();
    }
}
