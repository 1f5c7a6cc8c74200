// Stand-in for the phone's network: every request, whatever host the app names, goes to the server stand-in at
// DeviceSettings.ServerUrl with its path and query kept, and the original host in the header X-Original-Host.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Device
{
    public class ServerRedirectHandler : HttpClientHandler
    {
        public const string OriginalHostHeader = "X-Original-Host";

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var original = request.RequestUri;
            var server = new Uri(DeviceSettings.ServerUrl);
            request.Headers.Remove(OriginalHostHeader);
            request.Headers.TryAddWithoutValidation(OriginalHostHeader, original.Host);
            request.Headers.Host = null;
            request.RequestUri = new Uri(server.GetLeftPart(UriPartial.Authority) + original.PathAndQuery);
            return base.SendAsync(request, cancellationToken);
        }
    }
}
