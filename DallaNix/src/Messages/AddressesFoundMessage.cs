/*
 * Carries address autocomplete suggestions for a search string, together with the source flag and
 * an optional error.
 */
using System.Collections.Generic;
using System.Linq;

namespace DallaNix.Messages
{
    internal class AddressesFoundMessage : BSMessage<AddressesFoundMessage>
    {
        public static void Publish(string searchString, SequencedResult<IList<AutoCompleteSuggestion>> result, bool IsGoogle, string error = null)
        {
            Publish(new AddressesFoundMessage
            {
                SearchString = searchString,
                SequencedResult = result,
                IsGoogle = IsGoogle,
                Error = error,
            });
        }

        public string SearchString { get; private set; }
        public SequencedResult<IList<AutoCompleteSuggestion>> SequencedResult { get; private set; }

        /// <summary>
        /// Found requires a non-null and non-empty Result list inside SequencedResult.
        /// </summary>
        public bool Found => SequencedResult.Result != null && SequencedResult.Result.Any();

        /// <summary>
        /// The true default applies only to instances built without this class's Publish helper,
        /// which sets the value explicitly.
        /// </summary>
        public bool IsGoogle { get; private set; } = true;
    }
}
