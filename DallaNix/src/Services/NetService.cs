/*
 * Sends GET, POST, PUT and DELETE requests over one shared HttpClient and turns the replies into
 * strings, booleans or deserialized response objects. Start must run before any request, because
 * it builds that client from the device service and gives it gzip, a JSON Accept header and a
 * 30-second timeout. Public methods funnel into private core methods. Each core takes the next
 * value of _netTaskId, traces the start and runs the send inside WebTask.WrapRunAndSignalBusy,
 * reporting to PerfNetIo before and after. The GET, POST and DELETE cores return an
 * HttpResponseInfo holding the success flag, body, status code and task id, and callers treat a
 * null one as failure or as the body "{}". GetServerObject and PostServerStringGetObjectAsync also
 * record the body length behind MostRecentServerObjectStringLength.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using DallaNix.Model.Json;

namespace DallaNix.Services
{
  class NetService : INetService
  {
    /// <summary>
    /// Request counter shared by every request kind. Each core increments it before sending, so the
    /// first request gets id 1, and every trace line, PerfNetIo call and HttpResponseInfo for that
    /// request carries the same id.
    /// </summary>
    private int _netTaskId;
    /// <summary>
    /// Length of the last body that GetServerObject or PostServerStringGetObjectAsync handed to
    /// deserialization; no other method changes it.
    /// </summary>
    private int _mostRecentServerObjectStringLength;

    public NetService()
    {
      _netTaskId = 0;
    }

    /// <summary>
    /// Static, so every NetService instance sends through the client created by the latest Start
    /// call; it stays null until Start runs.
    /// </summary>
    private static HttpClient _httpClient;

    public void Start()
    {
      // The defaults set below go on every later request this class sends, unless a request sets
      // its own header of the same name.
      _httpClient = BSClient.Instance.DeviceService.CreateHttpClient();
      _httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
      _httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
      // A request running longer than 30 seconds is cancelled by HttpClient, and SendAsync throws
      // a TaskCanceledException.
      _httpClient.Timeout = TimeSpan.FromSeconds(30);
    }

    public async Task<T> GetServerObject<T>(string uri,
                                            string token = null,
                                            bool useToken = true,
                                            [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                            CancellationToken cancellationToken = default) where T : BaseResponseInfo, new()
    {
      // Sets the default header on the shared client, not only on this request, so it stays on
      // later requests until another GetServerObject call replaces it. It is cleared to null when
      // useToken is false or the token is null.
      _httpClient.DefaultRequestHeaders.Authorization = useToken && token != null ? new AuthenticationHeaderValue("Bearer", token) : null;

      HttpResponseInfo serverResponse = await GetServerResponseAsync(uri, useToken ? token : null, callerName, cancellationToken);
      // A null response becomes "{}", so T is built from an empty JSON object instead of the call
      // failing here.
      string stringData = (serverResponse == null) ? "{}" : serverResponse.ResponseString;
      // Example: a null response records 2, the length of "{}".
      _mostRecentServerObjectStringLength = stringData.Length;
      return stringData.DeserializeObject<T>(serverResponse);
    }

    public async Task<bool> GetIfSucceedAsync(string uri,
                                              string token = null,
                                              bool useToken = true,
                                              [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                              CancellationToken cancellationToken = default)
    {
      // With useToken false the token is dropped, so NewRequest adds no Authorization header. The
      // result is true only when a response came back with a success status.
      HttpResponseInfo serverResponse = await GetServerResponseAsync(uri, useToken ? token : null, callerName, cancellationToken);
      return (serverResponse != null) && serverResponse.IsSuccess;
    }

    public async Task<string> GetServerStringAsync(string uri,
                                                   string token = null,
                                                   bool useToken = true,
                                                   [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                   CancellationToken cancellationToken = default)
    {
      HttpResponseInfo serverResponse = await GetServerResponseAsync(uri, useToken ? token : null, callerName, cancellationToken);
      // Null only when no response info was produced; a non-success response still returns its
      // body.
      return serverResponse?.ResponseString;
    }

    public async Task<string> PostServerStringAsync(string uri,
                                                    string jsonData,
                                                    string token = null,
                                                    [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                    CancellationToken cancellationToken = default)
    {
      // The token is passed on as given; unlike the GET methods, there is no useToken switch.
      HttpResponseInfo serverResponse = await PostGetServerResponseAsync(uri, jsonData, token, callerName, cancellationToken);
      return serverResponse?.ResponseString;
    }

    public Task<T> PostServerFormAsync<T>(string uri,
                                    string key,
                                    string value,
                                    string token = null,
                                    [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                    CancellationToken cancellationToken = default) where T : BaseErrorClass, new()
    {
      // Wraps the single key and value in a one-entry dictionary, so the form body has exactly one
      // field.
      return PostFormAsync<T>(uri, new Dictionary<string, string> { { key, value } }, token, callerName, cancellationToken);
    }

    public async Task<T> PostFormAsync<T>(
      string uri,
      Dictionary<string, string> body,
      string token = null,
      [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
      CancellationToken cancellationToken = default) where T : BaseErrorClass, new()
    {
      // Checked before the core takes a task id, so a call that is already cancelled leaves
      // _netTaskId unchanged.
      cancellationToken.ThrowIfCancellationRequested();

      HttpResponseInfo serverResponse = await PostStringGetServerResponseAsync(uri, body, callerName, cancellationToken);
      // Checked again after the await, in case cancellation arrived while the request ran.
      cancellationToken.ThrowIfCancellationRequested();
      // Same "{}" fallback as GetServerObject, but this path does not update
      // MostRecentServerObjectStringLength.
      string stringData = (serverResponse == null) ? "{}" : serverResponse.ResponseString;
      return stringData.DeserializeObject<T>(serverResponse);
    }

    public async Task<T> PostServerStringGetObjectAsync<T>(string uri,
                                                           string jsonData = "",
                                                           string token = null,
                                                           [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                           CancellationToken cancellationToken = default,
                                                           Action<T, string, string> logRequestResponse = null) where T : BaseErrorClass, new()
    {
      cancellationToken.ThrowIfCancellationRequested();

      HttpResponseInfo serverResponse = await PostGetServerResponseAsync(uri, jsonData, token, callerName, cancellationToken);
      cancellationToken.ThrowIfCancellationRequested();
      string stringData = (serverResponse == null) ? "{}" : serverResponse.ResponseString;
      _mostRecentServerObjectStringLength = stringData.Length;
      // The callback runs after deserialization and before return. It receives the result, the
      // JSON that was sent and the raw body, which is "{}" when there was no response.
      T result = stringData.DeserializeObject<T>(serverResponse);
      if (logRequestResponse != null)
        logRequestResponse(result, jsonData, stringData);
      return result;
    }

    /// <summary>
    /// Reports the body length from the latest GetServerObject or PostServerStringGetObjectAsync
    /// call; both write the same field, so the latest call wins.
    /// </summary>
    public int MostRecentServerObjectStringLength
    {
      get { return _mostRecentServerObjectStringLength; }
    }

    public async Task<bool> PostServerStringGetIfSucceedAsync(string uri,
                                                              string jsonData = "",
                                                              string token = null,
                                                              [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                              CancellationToken cancellationToken = default)
    {
      // A 400 reply is traced like a success by the core but still gives false here, because
      // IsSuccess comes from IsSuccessStatusCode.
      HttpResponseInfo serverResponse = await PostGetServerResponseAsync(uri, jsonData, token, callerName, cancellationToken);
      return serverResponse != null && serverResponse.IsSuccess;
    }

    public async Task<string> PutServerStringAsync(string uri,
                                                   string jsonData,
                                                   string token = null,
                                                   [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                   CancellationToken cancellationToken = default)
    {
      // The id is taken and the start traced before the wrapper runs, so the PUTs line appears
      // even when cancellation is already requested.
      int taskId = ++_netTaskId;
      DebugTrace.TaggedTrace("[NS]", $",PUTs,{taskId},{uri}");
      return await WebTask.WrapRunAndSignalBusy(
        async stopwatch =>
      {
        cancellationToken.ThrowIfCancellationRequested();
        // 0 marks the start; the second PerfNetIo call passes the numeric status, for example 201
        // for Created.
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, 0);
        // The body of a PUT response is never read; only the status and the Location header decide
        // the result.
        HttpResponseMessage response = _httpClient.SendAsync(NewRequest(HttpMethod.Put, uri, token, new StringContent(jsonData, Encoding.UTF8, "application/json")), cancellationToken).GetAwaiter().GetResult();
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, (int)response.StatusCode);
        DebugTrace.TaggedTrace("[NS]", $",PUT,{taskId},[{uri}],,{stopwatch.ElapsedMilliseconds}");
        cancellationToken.ThrowIfCancellationRequested();
        if (response.IsSuccessStatusCode)
        {
          // A success with no Location header returns string.Empty, the same value a failure
          // returns, so the result alone cannot tell the two apart.
          return response.Headers.Location != null ? response.Headers.Location.ToString() : string.Empty;
        }
        var message = $"PutServerStringAsync {taskId} failed with {response.StatusCode}, {response.ReasonPhrase}";
        DebugTrace.TaggedError("[NS]", new NetworkException(message).ToString());
        return string.Empty;
      },
        string.Empty,
                     taskId,
                     false,
                     callerName);
    }

    public async Task<bool> DeleteServerAsync(string uri,
                                              string token = null,
                                              [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                              CancellationToken cancellationToken = default)
    {
      // ConfigureAwait(false) lets the rest of the method run without returning to the caller's
      // synchronization context.
      HttpResponseInfo responseInfo = await DeleteServerCoreAsync(uri, token, callerName, cancellationToken).ConfigureAwait(false);
      // A null result from the wrapper is treated as a failure.
      return responseInfo != null && responseInfo.IsSuccess;
    }

    public async Task<T> DeleteServerAsync<T>(string uri,
                                              string token = null,
                                              [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                              CancellationToken cancellationToken = default) where T : BaseErrorClass, new()
    {
      HttpResponseInfo responseInfo = await DeleteServerCoreAsync(uri, token, callerName, cancellationToken).ConfigureAwait(false);
      // A null response is deserialized from "{}"; unlike GetServerObject, this path does not
      // record the body length.
      return (responseInfo == null ? "{}" : responseInfo.ResponseString).DeserializeObject<T>(responseInfo);
    }

    private async Task<HttpResponseInfo> DeleteServerCoreAsync(string uri,
                                                               string token = null,
                                                               [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                               CancellationToken cancellationToken = default)
    {
      // Builds an HttpResponseInfo for any status the server returns, failures included, so the
      // generic DeleteServerAsync can deserialize error bodies.
      int taskId = ++_netTaskId;
      DebugTrace.TaggedTrace("[NS]", $",DELETEs,{taskId},{uri}");
      return await WebTask.WrapRunAndSignalBusy(
        async stopwatch =>
      {
        cancellationToken.ThrowIfCancellationRequested();
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, 0);
        // Unlike the GET and POST cores, no cancellation check follows the send, so a cancel that
        // arrives now still lets the body be read and returned.
        HttpResponseMessage response = _httpClient.SendAsync(NewRequest(HttpMethod.Delete, uri, token), cancellationToken).GetAwaiter().GetResult();
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, (int)response.StatusCode);
        string stringData = await response.Content.ReadAsStringAsync();
        DebugTrace.TaggedTrace("[NS]", $",DELETE,{taskId},[{uri}],,{stopwatch.ElapsedMilliseconds}");

        if (!response.IsSuccessStatusCode)
        {
          // This failure log includes the response body, which the other cores' failure logs leave
          // out.
          var message = $"DeleteServerAsync {taskId} failed with {response.StatusCode}, {response.ReasonPhrase} - [{stringData}]";
          DebugTrace.TaggedError("[NS]", new NetworkException(message).ToString());
        }

        return new HttpResponseInfo(response.IsSuccessStatusCode) { ResponseString = stringData, HttpCode = response.StatusCode, NetTaskId = taskId };
      },
        null,
        taskId,
                     false,
                     callerName);
    }

    private Task<HttpResponseInfo> GetServerResponseAsync(string uri,
                                                          string token,
                                                          [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                          CancellationToken cancellationToken = default)
    {
      // Not async: the method returns the wrapper's task directly, so the id and the GETs trace
      // happen at call time.
      int taskId = ++_netTaskId;
      DebugTrace.TaggedTrace("[NS]", $",GETs,{taskId},{uri}");
      // Passes true as the fourth wrapper argument, where the PUT, DELETE and POST cores all pass
      // false.
      return WebTask.WrapRunAndSignalBusy(
        async stopwatch =>
      {
        cancellationToken.ThrowIfCancellationRequested();
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, 0);
        // The token here is already null when the caller passed useToken false.
        HttpResponseMessage response = _httpClient.SendAsync(NewRequest(HttpMethod.Get, uri, token), cancellationToken).GetAwaiter().GetResult();
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, (int)response.StatusCode);
        cancellationToken.ThrowIfCancellationRequested();
        string stringData = await response.Content.ReadAsStringAsync();
        cancellationToken.ThrowIfCancellationRequested();
        // The trace records the body length (or NULL) and the elapsed milliseconds from the
        // wrapper's stopwatch.
        DebugTrace.TaggedTrace("[NS]", $",GET,{taskId},[{uri}],{(stringData == null ? "NULL" : stringData.Length.ToString())},{stopwatch.ElapsedMilliseconds}");
        return new HttpResponseInfo(response.IsSuccessStatusCode) { ResponseString = stringData, HttpCode = response.StatusCode, NetTaskId = taskId };
      },
        null,
        taskId,
        true,
        callerName);
    }

    /// <summary>
    /// A token given by the caller goes on the request itself, ahead of the client's default header.
    /// </summary>
    private static HttpRequestMessage NewRequest(HttpMethod method, string uri, string token, HttpContent content = null)
    {
      var request = new HttpRequestMessage(method, uri) { Content = content };
      // A null token leaves the request header unset, so any default Authorization header on the
      // client applies, such as one set by GetServerObject.
      if (token != null)
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
      return request;
    }

    private async Task<HttpResponseInfo> PostStringGetServerResponseAsync(string uri,
                                                                          Dictionary<string, string> body,
                                                                          [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                                          CancellationToken cancellationToken = default)
    {
      int taskId = ++_netTaskId;
      DebugTrace.TaggedTrace("[NS]", $",PS_POSTs,{taskId},{uri}");
      return await WebTask.WrapRunAndSignalBusy(
        async stopwatch =>
      {
        cancellationToken.ThrowIfCancellationRequested();
        var request = new HttpRequestMessage(HttpMethod.Post, uri);
        // Authenticates with Basic and the device service's ClientAuthorization value instead of a
        // bearer token.
        request.Headers.Add("Authorization", "Basic " + BSClient.Instance.DeviceService.ClientAuthorization);

        // The pairs are sent as application/x-www-form-urlencoded, so { "a", "b" } becomes a=b.
        request.Content = new FormUrlEncodedContent(body);

        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, 0);
        HttpResponseMessage response = _httpClient.SendAsync(request, cancellationToken).GetAwaiter().GetResult();
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, (int)response.StatusCode);
        cancellationToken.ThrowIfCancellationRequested();
        string stringData = await response.Content.ReadAsStringAsync();
        cancellationToken.ThrowIfCancellationRequested();

        // Only a success status is traced as a normal reply; any other status, 400 included, is
        // logged as a NetworkException.
        if (response.IsSuccessStatusCode)
        {
          DebugTrace.TaggedTrace("[NS]", $",PS_POST,{taskId},[{uri}],{(stringData == null ? "NULL" : stringData.Length.ToString())},{stopwatch.ElapsedMilliseconds}");
        }
        else
        {
          var message = $"PostStringGetServerResponseAsync {taskId} failed with {response.StatusCode}, {response.ReasonPhrase}";
          DebugTrace.TaggedError("[NS]", new NetworkException(message).ToString());
        }

        return new HttpResponseInfo(response.IsSuccessStatusCode) { ResponseString = stringData, HttpCode = response.StatusCode, NetTaskId = taskId };
      },
        null,
        taskId,
                     false,
                     callerName);
    }

    private async Task<HttpResponseInfo> PostGetServerResponseAsync(string uri,
                                                                    string jsonData,
                                                                    string token,
                                                                    [System.Runtime.CompilerServices.CallerMemberName] string callerName = "",
                                                                    CancellationToken cancellationToken = default)
    {
      int taskId = ++_netTaskId;
      DebugTrace.TaggedTrace("[NS]", $",PG_POSTs,{taskId},{uri}");
      return await WebTask.WrapRunAndSignalBusy(
        async stopwatch =>
      {
        cancellationToken.ThrowIfCancellationRequested();
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, 0);
        HttpResponseMessage response;
        try
        {
          // Sends the JSON as UTF-8 application/json with a bearer header when a token is given.
          response = _httpClient.SendAsync(NewRequest(HttpMethod.Post, uri, token, new StringContent(jsonData, Encoding.UTF8, "application/json")), cancellationToken).ConfigureAwait(false).GetAwaiter().GetResult();
        }
        catch (Exception)
        {
          throw;
        }
        BSClient.Instance.DeviceService.PerfNetIo(uri, taskId, (int)response.StatusCode);
        cancellationToken.ThrowIfCancellationRequested();
        string stringData = await response.Content.ReadAsStringAsync();
        cancellationToken.ThrowIfCancellationRequested();
        // 400 counts as an expected reply here: it is traced like a success instead of logged as
        // an error, yet IsSuccess stays false. For example, 200 and 400 both write a PG_POST
        // trace, while 500 logs the NetworkException.
        if (response.IsSuccessStatusCode || response.StatusCode == HttpStatusCode.BadRequest)
        {
          DebugTrace.TaggedTrace("[NS]", $",PG_POST,{taskId},[{uri}],{(stringData == null ? "NULL" : stringData.Length.ToString())},{stopwatch.ElapsedMilliseconds}");
        }
        else
        {
          var message = $"PostGetServerResponseAsync {taskId} failed with {response.StatusCode}, {response.ReasonPhrase}";
          DebugTrace.TaggedError("[NS]", new NetworkException(message).ToString());
        }

        // The body is kept for every status, so callers can deserialize error payloads such as a
        // 400 response.
        return new HttpResponseInfo(response.IsSuccessStatusCode) { ResponseString = stringData, HttpCode = response.StatusCode, NetTaskId = taskId };
      },
        null,
        taskId,
                     false,
                     callerName);
    }
  }
}
