/*
 * Reports account creation as a Success flag plus an optional dictionary mapping each key to an
 * array of messages; Errors stays null when omitted.
 */
using System.Collections.Generic;

namespace DallaNix.Messages
{
    internal class UserCreatedMessage : BSMessage<UserCreatedMessage>
    {
        public static void Publish(bool success, Dictionary<string, string[]> errors = null)
        {
            Publish(new UserCreatedMessage
            {
                Success = success,
                Errors = errors,
            });
        }

        public bool Success { get; set; }
        public Dictionary<string, string[]> Errors { get; set; }
    }
}
