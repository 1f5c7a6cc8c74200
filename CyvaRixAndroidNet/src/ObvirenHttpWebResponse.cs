/*
 * Wraps an existing HttpWebResponse so reading its body can be captured for network events. The
 * base HttpWebResponse is built through its serialization constructor from one shared
 * SerializationInfo, and every overridden property and method reads from or forwards to the
 * wrapped response instead. GetResponseStream hands out a BufferedStream bounded by
 * MaxNetworkBodySize, and when that stream closes or reaches its end the captured bytes are raised
 * once through BodyCaptured.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Serialization;

namespace CyvaRix.Android.Net
{
    internal class ObvirenHttpWebResponse : HttpWebResponse, IObvirenNetworkBodyCapturer
    {

        /// <summary>
        /// Built once in the static constructor and shared by every instance's base construction;
        /// the overridden members below take their values from the wrapped response instead.
        /// </summary>
        private static readonly SerializationInfo serializationInfo;

        public event ObvirenNetworkEventBodyCapturedHandler BodyCaptured;

        private BufferedStream bufferedResponseStream = null;

        /// <summary>
        /// The real response; it supplies every overridden value and is disposed along with this
        /// wrapper.
        /// </summary>
        private readonly HttpWebResponse wrappedResponse;

        static ObvirenHttpWebResponse()
        {
            serializationInfo = new SerializationInfo(typeof(ObvirenHttpWebResponse), new FormatterConverter());
            serializationInfo.AddValue("uri", null);
            serializationInfo.AddValue("contentLength", 0);
            serializationInfo.AddValue("contentType", "text");
            serializationInfo.AddValue("method", "get");
            serializationInfo.AddValue("statusDescription", null);
            serializationInfo.AddValue("cookieCollection", null);
            serializationInfo.AddValue("version", null);
            serializationInfo.AddValue("statusCode", HttpStatusCode.Accepted);
        }

        /// <summary>
        /// The wrapped response is stored as given; null is not checked here and fails only when a
        /// member delegates to it.
        /// </summary>
        public ObvirenHttpWebResponse(HttpWebResponse wrappedResponse) : base(serializationInfo,new StreamingContext((StreamingContextStates)255))
        {
            this.wrappedResponse = wrappedResponse;
        }

        /// <summary>
        /// Created lazily on the first call and reused afterwards, so all reads go through the same
        /// wrapper and the body is reported at most once.
        /// </summary>
        public override Stream GetResponseStream()
        {
            if(bufferedResponseStream == null)
            {
                Stream actualStream = wrappedResponse.GetResponseStream();
                bufferedResponseStream = new BufferedStream(actualStream, true, ObvirenGlobalOptions.MaxNetworkBodySize,false);
                bufferedResponseStream.StreamClosing += OnBodyCaptured;
                bufferedResponseStream.ReachedEnd += OnBodyCaptured;
            }
            return bufferedResponseStream;
        }

        private void OnBodyCaptured(object sender, EventArgs e)
        {
            if(bufferedResponseStream != null)
            {
                byte[] data = bufferedResponseStream.GetBuffer();
                bool isOverflowed = bufferedResponseStream.IsOverflowed;
                long totalLength = bufferedResponseStream.ByteLength;
                // Unhooking both events first keeps a later close after end-of-stream from
                // reporting the body a second time.
                bufferedResponseStream.StreamClosing -= OnBodyCaptured;
                bufferedResponseStream.ReachedEnd -= OnBodyCaptured;
                BodyCaptured?.Invoke(isOverflowed, data, totalLength);
            }
        }

        public override long ContentLength
        {
            get { return wrappedResponse.ContentLength; }
        }

        public override String ContentType
        {
            get { return wrappedResponse.ContentType; }
        }

        public override CookieCollection Cookies
        {
            get { return wrappedResponse.Cookies; }
            set { wrappedResponse.Cookies = value; }
        }

        public override WebHeaderCollection Headers
        {
            get { return wrappedResponse.Headers; }
        }

        public override bool IsFromCache
        {
            get { return wrappedResponse.IsFromCache; }
        }

        public override bool IsMutuallyAuthenticated
        {
            get { return wrappedResponse.IsMutuallyAuthenticated; }
        }

        public override String Method
        {
            get { return wrappedResponse.Method; }
        }

        public override Uri ResponseUri
        {
            get { return wrappedResponse.ResponseUri; }
        }

        public override HttpStatusCode StatusCode
        {
            get { return wrappedResponse.StatusCode; }
        }

        public override String StatusDescription
        {
            get { return wrappedResponse.StatusDescription; }
        }

        public override bool SupportsHeaders
        {
            get { return wrappedResponse.SupportsHeaders; }
        }

        public override ObjRef CreateObjRef(Type requestedType)
        {
            return wrappedResponse.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Closes only the wrapped response, not bufferedResponseStream.
        /// </summary>
        public override void Close()
        {
            wrappedResponse.Close();
        }

        /// <summary>
        /// Equality and hash code come from the wrapped response, not from this wrapper's base
        /// state.
        /// </summary>
        public override bool Equals(object obj)
        {
            return wrappedResponse.Equals(obj);
        }

        public override int GetHashCode()
        {
            return wrappedResponse.GetHashCode();
        }

        public override Object InitializeLifetimeService()
        {
            return wrappedResponse.InitializeLifetimeService();
        }

        public override String ToString()
        {
            return wrappedResponse.ToString();
        }

        /// <summary>
        /// Base disposal runs first; then, on an explicit dispose only, the wrapped response is
        /// disposed as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                wrappedResponse.Dispose();
            }
        }
    }
}
