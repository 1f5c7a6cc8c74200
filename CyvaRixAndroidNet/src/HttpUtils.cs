/*
 * Flattens HTTP header collections into single strings and string-keyed dictionaries for network
 * events. GetSingleHeaderString asks ReflectionUtils.InvokePrivateMethod for HttpRequestHeaders'
 * own GetSingleHeaderString and falls back to joining the values with spaces. GetHeaderValue looks
 * up one header by name, and the two GetHeadersDictionary overloads merge a message's headers with
 * its content headers through GetHeadersInternal.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace CyvaRix.Android.Net
{
    internal sealed class HttpUtils
    {
        static HttpUtils()
        {
        }

        /// <summary>
        /// An empty or null key returns an empty string without touching values. The reflected
        /// result is taken with as string, so a null or non-string result falls back to the space
        /// join: values "a" and "b" give "a b".
        /// </summary>
        internal static string GetSingleHeaderString(string key, IEnumerable<string> values)
        {
            if (string.IsNullOrEmpty(key))
            {
                return "";
            }
            string text = ReflectionUtils.InvokePrivateMethod(typeof(HttpRequestHeaders), "GetSingleHeaderString", new object[]
    {
        key,
        values
    }) as string;
            if (string.IsNullOrEmpty(text))
            {
                return string.Join(" ", values);
            }
            return text;
        }

        /// <summary>
        /// The reflected result is cast directly, so anything other than an HttpHeaderKind value
        /// makes the cast throw.
        /// </summary>
        internal static HttpHeaderKind GetKnownHeaderKind(string key)
        {
            return (HttpHeaderKind)ReflectionUtils.InvokePrivateMethod(typeof(HttpHeaders), "GetKnownHeaderKind", new object[]
            {
                key
            });
        }

        internal static string GetHeaderValue(HttpHeaders headers, string name)
        {
            if (headers == null)
            {
                return "";
            }
            // Names match case-insensitively; when nothing matches, SingleOrDefault yields a
            // default pair whose Key is null, which the next check turns into an empty string.
            KeyValuePair<string, IEnumerable<string>> keyValuePair = headers.SingleOrDefault((KeyValuePair<string, IEnumerable<string>> r) => string.Compare(r.Key, name, true) == 0);
            if (string.IsNullOrEmpty(keyValuePair.Key))
            {
                return "";
            }
            string singleHeaderString = GetSingleHeaderString(keyValuePair.Key, keyValuePair.Value);
            if (string.IsNullOrEmpty(singleHeaderString))
            {
                return string.Join(" ", keyValuePair.Value);
            }
            return singleHeaderString;
        }

        /// <summary>
        /// Message headers go in first with Add, skipping entries with null values; content headers
        /// then go in through the indexer, so a content header with the same key replaces the
        /// earlier one. Exceptions in either loop are swallowed, and the dictionary built so far is
        /// still returned.
        /// </summary>
        private static IDictionary<string, string> GetHeadersInternal(HttpHeaders headers, HttpContent content)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            if (headers != null)
            {
                try
                {
                    foreach (KeyValuePair<string, IEnumerable<string>> item2 in headers)
                    {
                        if (item2.Value != null)
                        {
                            dictionary.Add(item2.Key, GetSingleHeaderString(item2.Key, item2.Value));
                        }
                    }
                }
                catch
                {
                }
            }
            try
            {
                if (content?.Headers != null)
                {
                    foreach (KeyValuePair<string, IEnumerable<string>> item in (IEnumerable<KeyValuePair<string, IEnumerable<string>>>)content.Headers)
                    {
                        dictionary[item.Key] = GetSingleHeaderString(item.Key, item.Value);
                    }
                    return dictionary;
                }
                return dictionary;
            }
            catch
            {
                return dictionary;
            }
        }

        internal static IDictionary<string, string> GetHeadersDictionary(HttpRequestMessage request)
        {
            return GetHeadersInternal(request.Headers, request.Content);
        }

        internal static IDictionary<string, string> GetHeadersDictionary(HttpResponseMessage response)
        {
            return GetHeadersInternal(response.Headers, response.Content);
        }
    }
}
