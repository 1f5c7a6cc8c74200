/*
 * Assembly-internal exception for network failures, carrying a reason and an optional inner
 * exception.
 */
using System;

namespace DallaNix
{
    class NetworkException : Exception
    {
        public NetworkException(string reason, Exception inner) : base(reason, inner)
        {

        }

        /// <summary>
        /// Chains to the two-argument form with a null inner exception.
        /// </summary>
        public NetworkException(string reason) : this (reason, null)
        {
        }
    }
}
