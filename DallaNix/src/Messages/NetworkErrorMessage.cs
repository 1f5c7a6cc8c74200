/*
 * Reports a network error text and an optional last exception; ErrorMsg is separate from the
 * inherited Error, which Publish leaves null.
 */
using System;

namespace DallaNix.Messages
{
    internal class NetworkErrorMessage : BSMessage<NetworkErrorMessage>
    {
        public static void Publish(string error, Exception lastException = null)
        {
            Publish(new NetworkErrorMessage
            {
                ErrorMsg = error,
                LastException = lastException
            });
        }

        public string ErrorMsg { get; private set; }

        public Exception LastException { get; private set; }

        /// <summary>
        /// Starts false and has a public setter, so subscribers can mark the message as dealt with.
        /// </summary>
        public bool Handled { get; set; }
    }
}
