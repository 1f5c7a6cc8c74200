/*
 * Subscription response whose constructor records whether the HTTP status succeeded; that flag is
 * read-only afterwards. Its errors member here is a list of untyped objects, not the base class's
 * dictionary.
 */
using System.Collections.Generic;

namespace DallaNix.Model.Json
{
    public class BrazeSubscriptionResponse : BaseErrorClass
    {
        public BrazeSubscriptionResponse(bool isSuccessStatusCode)
        {
            IsSuccessStatusCode = isSuccessStatusCode;
        }

        public SortedList<string, string> status { get; set; }
        public string message { get; set; }
        public bool isSubscribed { get; set; }

        public bool IsSuccessStatusCode { get; }
        public List<object> errors { get; set; }
	}
}
