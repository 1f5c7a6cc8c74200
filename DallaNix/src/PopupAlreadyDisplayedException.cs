/*
 * Signals a popup request while another popup is shown; the message names the current popup first,
 * the reverse of the argument order.
 */
using System;

namespace DallaNix
{
    public class PopupAlreadyDisplayedException : Exception
    {
        public PopupAlreadyDisplayedException(string newPopupString, string currentPopupString) : base(
            $"There is already a popup being displayed.  Current popup: {currentPopupString} - New popup: {newPopupString}")
        {
        }
    }
}
