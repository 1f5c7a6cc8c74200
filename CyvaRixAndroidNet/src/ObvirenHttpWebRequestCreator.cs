/*
 * Serves as the factory WebRequest.Create uses for http and https URIs, producing
 * ObvirenHttpWebRequest instances once RegisterObvirenWebRequest has run.
 */
using System;
using System.Net;
using System.Security.Permissions;

namespace CyvaRix.Android.Net
{
    internal class ObvirenHttpWebRequestCreator : IWebRequestCreate
    {
        private static bool isRegistered = false;
        private static IWebRequestCreate registrator = new ObvirenHttpWebRequestCreator();

        public WebRequest Create(Uri uri)
        {
            return new ObvirenHttpWebRequest(uri);
        }

        internal static void RegisterObvirenWebRequest()
        {
            // isRegistered makes repeat calls no-ops; both prefixes share the single static
            // creator instance.
            if (isRegistered)
                return;
            // Registering the http: and https: prefixes makes WebRequest.Create return
            // ObvirenHttpWebRequest for those schemes.
            WebRequest.RegisterPrefix(Uri.UriSchemeHttp + ":", registrator);
            WebRequest.RegisterPrefix(Uri.UriSchemeHttps + ":", registrator);
            isRegistered = true;
        }
    }
}
