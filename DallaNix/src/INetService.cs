/*
 * Server request contract with methods named for GET, POST, PUT and DELETE that return raw
 * strings, success flags or typed objects. Each request method takes an optional token and
 * CancellationToken, and a callerName filled in through CallerMemberName with the calling member's
 * name, so callers normally leave it out. Typed reads are constrained to BaseResponseInfo, while
 * typed posts and deletes are constrained to BaseErrorClass. Each typed result also needs a public
 * parameterless constructor. Start sits in the same contract as the requests.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface INetService
    {
        void Start();

        /// <summary>
        /// useToken, defaulting to true, appears only on the three GET-named methods; the other
        /// request methods have no such switch.
        /// </summary>
        Task<T> GetServerObject<T>(string uri, string token = null, bool useToken = true, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken)) where T : BaseResponseInfo, new();

        Task<bool> GetIfSucceedAsync(string uri, string token = null, bool useToken = true, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken));

        Task<string> GetServerStringAsync(string uri, string token = null, bool useToken = true, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken));

        Task<string> PostServerStringAsync(string uri, string jsonData, string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Sends a single key and value pair, while PostFormAsync takes a whole Dictionary body.
        /// </summary>
        Task<T> PostServerFormAsync<T>(string uri, string key, string value, string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken)) where T : BaseErrorClass, new();

        Task<T> PostFormAsync<T>(string uri, System.Collections.Generic.Dictionary<string, string> body, string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken)) where T : BaseErrorClass, new();

        /// <summary>
        /// jsonData is optional here and in PostServerStringGetObjectAsync, but required in
        /// PostServerStringAsync and PutServerStringAsync.
        /// </summary>
        Task<bool> PostServerStringGetIfSucceedAsync(string uri, string jsonData = "", string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// logRequestResponse is an optional Action taking the typed result and two strings; it
        /// sits after the CancellationToken, so a caller that skips the earlier optional parameters
        /// must pass it by name.
        /// </summary>
        Task<T> PostServerStringGetObjectAsync<T>(string uri, string jsonData = "", string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken), System.Action<T, string, string> logRequestResponse = null) where T : BaseErrorClass, new();

        Task<string> PutServerStringAsync(string uri, string jsonData, string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// DeleteServerAsync is overloaded: this one returns a bool, and the generic one returns a
        /// typed BaseErrorClass result.
        /// </summary>
        Task<bool> DeleteServerAsync(string uri, string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken));

        Task<T> DeleteServerAsync<T>(string uri, string token = null, [CallerMemberName] string callerName = "", CancellationToken cancellationToken = default(CancellationToken)) where T : BaseErrorClass, new();

        int MostRecentServerObjectStringLength { get; }
    }
}
