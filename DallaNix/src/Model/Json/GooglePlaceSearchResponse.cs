/*
 * Autocomplete result shapes whose snake_case property names match the response JSON as written.
 * Each suggestion marks its matched characters as offset and length ranges, and IsGoogle defaults
 * to true on each new root object.
 */
namespace DallaNix.Model.Json
{
    public class AutoCompleteRootObject : GoogleAPIResponse
    {
        public AddressSuggestion[] predictions { get; set; }
        public bool IsGoogle { get; set; } = true;
    }

    public class AddressSuggestion
    {
        public string description { get; set; }
        public string id { get; set; }
        public MatchedSubstring[] matched_substrings { get; set; }
        public string place_id { get; set; }
        public string reference { get; set; }
        public StructuredFormatting structured_formatting { get; set; }
        public Term[] terms { get; set; }
        public string[] types { get; set; }
    }

    public class MatchedSubstring
    {
        /// <summary>
        /// A match with offset 0 and length 3 covers the first three characters of the text.
        /// </summary>
        public int length { get; set; }
        public int offset { get; set; }
    }

    public class StructuredFormatting
    {
        public string main_text { get; set; }
        public MatchedSubstring[] main_text_matched_substrings { get; set; }
        public string secondary_text { get; set; }
    }

    public class Term
    {
        public int offset { get; set; }
        public string value { get; set; }
    }
}
