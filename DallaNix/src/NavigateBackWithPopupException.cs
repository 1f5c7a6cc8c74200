/*
 * Exception for going back while a popup is on screen, with a fixed message.
 */
using System;

namespace DallaNix
{
    public class NavigateBackWithPopupException : Exception
    {
        public NavigateBackWithPopupException() : base("Can't navigate back while a popup is being displayed.")
        {
        }
    }
}
