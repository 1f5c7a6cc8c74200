/*
 * Carries an updated user profile or a list of error strings. Both arguments default to null, so
 * calling Publish without arguments sends a message whose Profile and Errors are both null.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix.Messages
{
    internal class UpdateUserProfileMessage : BSMessage<UpdateUserProfileMessage>
    {
        public static void Publish(UserProfileResponse profile = null, IEnumerable<string> errors = null)
        {
            Publish(new UpdateUserProfileMessage
            {
                Profile = profile,
                Errors = errors,
            });
        }

        public UserProfileResponse Profile { get; private set; }

        public IEnumerable<string> Errors { get; private set; }
    }
}
