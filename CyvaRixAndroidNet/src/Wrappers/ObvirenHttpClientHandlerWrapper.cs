/*
 * Wraps another HttpMessageHandler, an HttpClientHandler by default, so every request sent through
 * it yields network events. SendAsync tags the exchange with a new GUID, logs a Before event and
 * starts request body handling, calls the wrapped handler's SendAsync through
 * ReflectionUtils.InvokePrivateMethod, then logs a response event and passes the response to
 * ObvirenHttpContentHandler. An exception from the wrapped handler propagates before any response
 * event is created.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CyvaRix.Android.Net;
using CyvaRix.Net;

namespace CyvaRix.Android.Net.Wrappers
{
    internal class ObvirenHttpClientHandlerWrapper
        : HttpMessageHandler
    {
        private readonly HttpMessageHandler wrappedHandler;

        public ObvirenHttpClientHandlerWrapper() : this(null)
        {
        }

        public ObvirenHttpClientHandlerWrapper(HttpMessageHandler handlerToWrap)
        {
            this.wrappedHandler = handlerToWrap ?? new HttpClientHandler();
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                                     CancellationToken cancellationToken)
        {
            var requestID = Guid.NewGuid().ToString();

            await CreateRequestEvent(requestID, request);

            // SendAsync is protected on HttpMessageHandler, so it is reached through
            // ReflectionUtils rather than called directly.
            HttpResponseMessage response = await (ReflectionUtils.InvokePrivateMethod(wrappedHandler, "SendAsync", new object[] {request, cancellationToken}) as Task<HttpResponseMessage>);

            await CreateResponseEvent(requestID, request, response);

            return response;
        }

        /// <summary>
        /// Returns at once when network capture is disabled, so no event is built and no body
        /// handling starts.
        /// </summary>
        private async Task CreateRequestEvent(String id, HttpRequestMessage request)
        {
            if (!ObvirenGlobalOptions.IsNetworkEnabled)
            {
                return;
            }

            var networkEvent = new ManagedObvirenNetworkEvent()
            {
                Id = id,
                Url = request.RequestUri.ToString(),
                Method = request.Method.Method,
                ObvirenNetworkEventType = ObvirenNetworkEventType.Before,
                Timestamp = Java.Lang.JavaSystem.CurrentTimeMillis(),
                Headers = HttpUtils.GetHeadersDictionary(request)
            };

            ObvirenNetworkEventLogger.LogRawNetworkEvent(networkEvent, false);

            // The request event is sent first; body capture through ObvirenHttpContentHandler
            // follows.
            await ObvirenHttpContentHandler.HandleRequest(request, networkEvent);
        }

        private async Task CreateResponseEvent(string id, HttpRequestMessage originalRequest,
                                               HttpResponseMessage response)
        {
            if (!ObvirenGlobalOptions.IsNetworkEnabled)
            {
                return;
            }

            var networkEvent = new ManagedObvirenNetworkEvent()
            {
                Id = id,
                Url = response.RequestMessage.RequestUri.ToString(),
                Timestamp = Java.Lang.JavaSystem.CurrentTimeMillis(),
                ResponseCode = (int) response.StatusCode,
                Method = response.RequestMessage.Method.Method,
                Headers = HttpUtils.GetHeadersDictionary(response)
            };

            // response.RequestMessage is the message that produced the response; when its URI
            // differs from the one originally sent, the original is recorded as the redirect
            // source.
            if (!response.RequestMessage.RequestUri.Equals(originalRequest.RequestUri))
            {
                networkEvent.RedirectedFromURL = originalRequest.RequestUri.ToString();
            }

            // IsSuccessStatusCode covers 200 through 299; any other code becomes Error with the
            // reason phrase as ShortError, e.g. 404 with "Not Found".
            if (response.IsSuccessStatusCode)
            {
                networkEvent.ObvirenNetworkEventType = ObvirenNetworkEventType.Complete;
            }
            else
            {
                networkEvent.ObvirenNetworkEventType = ObvirenNetworkEventType.Error;
                networkEvent.ShortError = response.ReasonPhrase;
            }

            ObvirenNetworkEventLogger.LogRawNetworkEvent(networkEvent, false);

            // Response body handling starts only after the response event is logged, as on the
            // request side.
            await ObvirenHttpContentHandler.HandleResponse(response, networkEvent);
        }
    }
}
