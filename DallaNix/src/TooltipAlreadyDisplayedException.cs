/*
 * Signals a tooltip request while another tooltip is shown; the message names the current tooltip
 * first, the reverse of the argument order.
 */
using System;

namespace DallaNix
{
    public class TooltipAlreadyDisplayedException : Exception
    {
        public TooltipAlreadyDisplayedException(string newTooltipString, string currentTooltipString) : base(
            $"There is already a tooltip being displayed.  Current tooltip: {currentTooltipString} - New tooltip: {newTooltipString}")
        {
        }
    }
}
