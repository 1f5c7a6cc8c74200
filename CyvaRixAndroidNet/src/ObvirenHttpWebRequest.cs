/*
 * Subclasses the web request so its outgoing body and its response feed network events.
 * GetRequestStream and EndGetRequestStream each wrap the real request stream once in a
 * BufferedStream bounded by MaxNetworkBodySize, and whichever of its StreamClosing or ReachedEnd
 * fires first raises BodyCaptured a single time. BeginGetResponse or LogBegin logs the request
 * event, guarded by isBeforeLogged, and EndGetResponse wraps the result in ObvirenHttpWebResponse
 * and logs it, sharing this request's ID with the request event.
 */
using System;
using System.IO;
using System.Net;

namespace CyvaRix.Android.Net
{
    /// <summary>
    /// Wraps a web request so its outgoing body is buffered up to
    /// ObvirenGlobalOptions.MaxNetworkBodySize and reported through BodyCaptured, and so the
    /// request and its response are logged once each.
    /// </summary>
    internal sealed class ObvirenHttpWebRequest : HttpWebRequest, IObvirenNetworkBodyCapturer
    {
        /// <summary>
        /// Fresh GUID per instance; the logger stamps it on both the request and the response
        /// events so they can be matched.
        /// </summary>
        private String id;
        /// <summary>
        /// Set by the first LogNetworkRequest call; later calls, including any carrying an
        /// exception, log nothing.
        /// </summary>
        private bool isBeforeLogged;

        /// <summary>
        /// Kept apart from the async stream so the synchronous and asynchronous paths each create,
        /// and report from, their own wrapper; each is created at most once.
        /// </summary>
        private BufferedStream bufferedRequestStream   = null;
        private BufferedStream bufferedAsyncRequestStream = null;

        public event ObvirenNetworkEventBodyCapturedHandler BodyCaptured;

        public ObvirenHttpWebRequest(Uri uri) : base(uri)
        {
            id = Guid.NewGuid().ToString();
        }

        public String ID
        {
            get { return id; }
        }

        private void LogNetworkRequest(Exception exception = null)
        {
            if(!isBeforeLogged)
            {
                isBeforeLogged = true;
                ObvirenNetworkEventLogger.LogRequest(this, null, exception);
            }
        }

        /// <summary>
        /// Failure or any exception takes precedence and logs Error, then cancelled logs Cancelled;
        /// otherwise no override is passed and the logger derives the type from the status code.
        /// </summary>
        private void LogNetworkResponse(ObvirenHttpWebResponse response, bool cancelled, bool failed, Exception exception = null)
        {
            if (failed || exception != null)
            {
                ObvirenNetworkEventLogger.LogResponse(this, response, ObvirenNetworkEventType.Error, exception);
                return;
            }

            if (cancelled)
            {
                ObvirenNetworkEventLogger.LogResponse(this, response, ObvirenNetworkEventType.Cancelled, exception);
                return;
            }

            ObvirenNetworkEventLogger.LogResponse(this, response, null, exception);
        }

        /// <summary>
        /// Repeat calls return the same wrapper, so writes from several calls accumulate into one
        /// captured body.
        /// </summary>
        public override Stream GetRequestStream()
        {
            if(bufferedRequestStream == null)
            {
                Stream requestStream = base.GetRequestStream();
                bufferedRequestStream = new BufferedStream(requestStream, false, ObvirenGlobalOptions.MaxNetworkBodySize,false);
                bufferedRequestStream.StreamClosing += OnBodyCaptured;
                bufferedRequestStream.ReachedEnd += OnBodyCaptured;
            }
            return bufferedRequestStream;
        }

        public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
        {
            return base.BeginGetRequestStream(callback,state);
        }

        public override Stream EndGetRequestStream(IAsyncResult asyncResult)
        {
            if(bufferedAsyncRequestStream == null)
            {
                Stream outStream = base.EndGetRequestStream(asyncResult);
                bufferedAsyncRequestStream = new BufferedStream(outStream, false, ObvirenGlobalOptions.MaxNetworkBodySize, false);
                bufferedAsyncRequestStream.StreamClosing += OnBodyCapturedAsync;
                bufferedAsyncRequestStream.ReachedEnd += OnBodyCapturedAsync;
            }
            return bufferedAsyncRequestStream;
        }

        /// <summary>
        /// Only delegates: the synchronous response is neither wrapped nor logged here.
        /// </summary>
        public override WebResponse GetResponse()
        {
            return base.GetResponse();
        }

        public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
        {
            IAsyncResult aResult = null;
            try
            {
                // The request is logged only after the base call returns, so a failure in
                // BeginGetResponse is logged with its exception instead and then rethrown.
                aResult = base.BeginGetResponse(callback,state);
                LogNetworkRequest();
            }
            catch(Exception ex)
            {
                LogNetworkRequest(ex);
                throw;
            }
            return aResult;
        }

        public override WebResponse EndGetResponse(IAsyncResult asyncResult)
        {
            ObvirenHttpWebResponse outResponse = null;
            try
            {
                HttpWebResponse response = base.EndGetResponse(asyncResult) as HttpWebResponse;
                outResponse = new ObvirenHttpWebResponse(response);
                LogNetworkResponse(outResponse, false, false);
            }
            catch(WebException webEx)
            {
                // A WebException for an HTTP error status can carry the response; it is wrapped
                // and logged as failed so status and headers reach the event, but the original
                // exception is rethrown and the wrapper is not returned.
                HttpWebResponse response = webEx.Response as HttpWebResponse;
                if (response != null)
                {
                    outResponse = new ObvirenHttpWebResponse(response);
                    LogNetworkResponse(outResponse, false, true, webEx);
                }
                else
                {
                    LogNetworkResponse(null, false, true, webEx);
                }
                throw;
            }
            catch(Exception ex)
            {
                LogNetworkResponse(outResponse, false, true, ex);
                throw;
            }
            return outResponse;
        }

        public void LogBegin()
        {
            LogNetworkRequest();
        }

        private void OnBodyCaptured(object sender, EventArgs e)
        {
            if(bufferedRequestStream != null)
            {
                byte[] data = bufferedRequestStream.GetBuffer();
                bool   isOverflowed = bufferedRequestStream.IsOverflowed;
                long   totalLength = bufferedRequestStream.ByteLength;
                // Both events are unhooked before raising BodyCaptured, so if the stream also
                // closes after reaching its end, the body is not reported twice.
                bufferedRequestStream.StreamClosing -= OnBodyCaptured;
                bufferedRequestStream.ReachedEnd -= OnBodyCaptured;
                BodyCaptured?.Invoke(isOverflowed, data, totalLength);
            }
        }

        private void OnBodyCapturedAsync(object sender, EventArgs e)
        {
            if(bufferedAsyncRequestStream != null)
            {
                byte[] data = bufferedAsyncRequestStream.GetBuffer();
                bool isOverflowed = bufferedAsyncRequestStream.IsOverflowed;
                long totalLength = bufferedAsyncRequestStream.ByteLength;
                bufferedAsyncRequestStream.StreamClosing -= OnBodyCapturedAsync;
                bufferedAsyncRequestStream.ReachedEnd -= OnBodyCapturedAsync;
                BodyCaptured?.Invoke(isOverflowed, data, totalLength);
            }
        }
    }
}
