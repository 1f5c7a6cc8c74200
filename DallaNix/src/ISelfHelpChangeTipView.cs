/*
 * Tip change view callbacks for the subtotal, the chosen tip key and tip choices as key and value
 * string pairs, plus error display.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ISelfHelpChangeTipView
    {
        void UpdateTipData(double subtotal, string tipChoiceKey, IEnumerable<KeyValuePair<string, string>> tipChoices);

        void ShowErrors(ChangeTipErrorInfo errors);
    }
}
