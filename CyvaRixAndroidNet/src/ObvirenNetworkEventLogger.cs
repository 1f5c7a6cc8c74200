/*
 * Turns web requests and responses into network events and hands them to the platform. LogRequest
 * and LogResponse do nothing unless IsNetworkEnabled is set; otherwise each builds a
 * ManagedObvirenNetworkEvent timestamped in Java milliseconds, fills URL, method, headers, type
 * and errors, and decides whether a body can be captured. Every event passes through
 * LogRawNetworkEvent, which runs the optional filter set by SetNetworkFilterHandler before
 * DoLogNetworkEventInternal forwards it. When a body is captured later, the same event object is
 * sent again with its body as a supplement.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace CyvaRix.Android.Net
{
    internal sealed class ObvirenNetworkEventLogger
    {
        /// <summary>
        /// Optional filter shared by every event; null means events are forwarded unchanged.
        /// </summary>
        private static ObvirenNetworkEventFilterHandler networkHandler = null;

        public static void LogRequest(ObvirenHttpWebRequest request, ObvirenNetworkEventType? overrideType, Exception exception = null)
        {
            if (ObvirenGlobalOptions.IsNetworkEnabled)
            {
                LogFromWebRequest(request, overrideType, exception);
            }
        }

        public static void LogResponse(ObvirenHttpWebRequest request, ObvirenHttpWebResponse response, ObvirenNetworkEventType? overrideType, Exception exception=null)
        {
            if (ObvirenGlobalOptions.IsNetworkEnabled)
            {
                LogFromWebResponse(request ,response, overrideType, exception);
            }
        }

        // System.Net.HttpWebRequest and HttpWebResponse
        private static void LogFromWebRequest(ObvirenHttpWebRequest request, ObvirenNetworkEventType? overrideType, Exception exception)
        {
            // Request and response events share the request's ID, which ties a later response or
            // body supplement to this request.
            IObvirenNetworkEvent netEvent = new CyvaRix.Net.ManagedObvirenNetworkEvent()
            {
                Id = request.ID,
                Timestamp = Java.Lang.JavaSystem.CurrentTimeMillis()
            };
            FillCommonData(ref netEvent, request, exception);
            HandleDataStream(ref netEvent, request);

            // Network event data from a web request arrives first (no response data),
            // so it's not the override case
            LogRawNetworkEvent(netEvent, false);
        }

        private static void LogFromWebResponse(ObvirenHttpWebRequest request, ObvirenHttpWebResponse response, ObvirenNetworkEventType? overrideType, Exception exception)
        {
            IObvirenNetworkEvent netEvent = new CyvaRix.Net.ManagedObvirenNetworkEvent()
            {
                Id = request.ID,
                Timestamp = Java.Lang.JavaSystem.CurrentTimeMillis()
            };
            FillCommonData(ref netEvent, request, response, exception);
            // Applied after FillCommonData so an explicit type wins over the one derived from
            // status or exception: a 200 response logged with Cancelled ends up Cancelled.
            if(overrideType != null)
            {
                netEvent.ObvirenNetworkEventType = (ObvirenNetworkEventType)overrideType;
            }
            HandleDataStream(ref netEvent, response);

            LogRawNetworkEvent(netEvent, false);
        }

        private static void FillCommonData(ref IObvirenNetworkEvent netEvent, ObvirenHttpWebRequest request, Exception exception)
        {
            if (request != null)
            {
                netEvent.Url = request.RequestUri.ToString();
                netEvent.Method = request.Method;
                netEvent.ObvirenNetworkEventType = ObvirenNetworkEventType.Before;
                netEvent.Headers = Utils.NameValueCollectionToDictionary(request.Headers);
                // Address differs from RequestUri once the request has been redirected, so the
                // original URI is recorded as the redirect source.
                if (!request.Address.Equals(request.RequestUri))
                {
                    // contains redirect
                    netEvent.RedirectedFromURL = request.RequestUri.ToString();
                }
            }

            // Filling common fields
            if (exception != null)
            {
                // Runs after the fields above, so an exception turns the Before type into Error;
                // the dictionary gets a single entry holding the exception's full text.
                netEvent.Error = new Dictionary<string, string>();
                netEvent.Error.Add("Exception: ", exception.ToString());
                netEvent.ObvirenNetworkEventType = ObvirenNetworkEventType.Error;
            }
        }

        private static void FillCommonData(ref IObvirenNetworkEvent netEvent, ObvirenHttpWebRequest request, ObvirenHttpWebResponse response, Exception exception)
        {
            // Filling common fields
            if (response != null)
            {
                int statusCode = (int)response.StatusCode;
                netEvent.Url = response.ResponseUri.ToString();
                netEvent.Method = response.Method;
                netEvent.ResponseCode = statusCode;
                netEvent.Headers = Utils.NameValueCollectionToDictionary(response.Headers);
                // NetUtils decides success from the numeric code; a failing status keeps its
                // status description as ShortError.
                if (CyvaRix.Net.NetUtils.IsResponseSuccessful(statusCode))
                {
                    netEvent.ObvirenNetworkEventType = ObvirenNetworkEventType.Complete;
                }
                else
                {
                    netEvent.ObvirenNetworkEventType = ObvirenNetworkEventType.Error;
                    netEvent.ShortError = response.StatusDescription;
                }

                // A response URI that differs from the requested URI marks a redirect, recorded
                // with the originally requested URI.
                if (!response.ResponseUri.Equals(request.RequestUri))
                {
                    // contains redirect
                    netEvent.RedirectedFromURL = request.RequestUri.ToString();
                }
            }
            else
            {
                // we need it to be able to recognize failed connection by event url afterwards
                netEvent.Url = request.RequestUri.ToString();
                netEvent.Method = request.Method;
            }

            
            // Checked last, so an exception turns a Complete derived from the status code into
            // Error.
            if (exception != null)
            {
                netEvent.Error = new Dictionary<string, string>();
                netEvent.Error.Add("Exception: ", exception.ToString());
                netEvent.ObvirenNetworkEventType = ObvirenNetworkEventType.Error;
            }
        }

        private static void HandleDataStream(ref IObvirenNetworkEvent netEvent, ObvirenHttpWebRequest request)
        {
            if(request != null)
            {
                // A missing content type ends here with NoContentType; no handler is attached, so
                // no supplement event follows.
                if (String.IsNullOrEmpty(request.ContentType))
                {
                    netEvent.NoBodyReason = ObvirenNetworkEventNoBodyReason.NoContentType;
                    return;
                }


                // The type is lowercased before the check, so "Application/JSON" and
                // "application/json" are judged alike.
                if (!CyvaRix.Net.NetUtils.IsSupportedMediaType(request.ContentType.ToLower()))
                {
                    netEvent.NoBodyReason = ObvirenNetworkEventNoBodyReason.UnsupportedContentType;
                    return;
                }

                CaptureBodyForEvent(netEvent, request);
            }
        }

        /// <summary>
        /// Same checks as the request overload, written as nested branches instead of early
        /// returns.
        /// </summary>
        private static void HandleDataStream(ref IObvirenNetworkEvent netEvent, ObvirenHttpWebResponse response)
        {
            if(response != null)
            {
                if (String.IsNullOrEmpty(response.ContentType))
                {
                    netEvent.NoBodyReason = ObvirenNetworkEventNoBodyReason.NoContentType;
                }
                else
                {
                    if (!CyvaRix.Net.NetUtils.IsSupportedMediaType(response.ContentType.ToLower()))
                    {
                        netEvent.NoBodyReason = ObvirenNetworkEventNoBodyReason.UnsupportedContentType;
                    }
                    else
                    {
                        CaptureBodyForEvent(netEvent, response);
                    }
                }
            }
        }

        private static void CaptureBodyForEvent(IObvirenNetworkEvent netEvent, IObvirenNetworkBodyCapturer bodyCapturer)
        {

                try
                {

                    // Declared before assignment so the lambda can refer to itself and unsubscribe
                    // on its first call, making the handler one-shot.
                    ObvirenNetworkEventBodyCapturedHandler handler = null;
                    handler = new ObvirenNetworkEventBodyCapturedHandler((isOverflowed,data,totalLength) =>
                    {
                        bodyCapturer.BodyCaptured -= handler;
                        // ByteSize is the full length even when the buffer overflowed; in that
                        // case only SizeTooLarge is set and no body is attached.
                        netEvent.ByteSize = totalLength;
                        if (isOverflowed)
                        {
                            netEvent.NoBodyReason = ObvirenNetworkEventNoBodyReason.SizeTooLarge;
                        }
                        else if (data != null)
                        {
                            // Bytes are decoded with Encoding.Default whatever charset the content
                            // type declares.
                            netEvent.Body = System.Text.Encoding.Default.GetString(data);
                        }
                        // The completed event is logged again with isOverride true, which
                        // DoLogNetworkEventInternal records as IsSupplement to the event already
                        // sent with the same ID.
                        LogRawNetworkEvent(netEvent,true);
                    });

                    bodyCapturer.BodyCaptured += handler;

                }
                catch (Exception)
                {

                }
            
        }

        public static void LogRawNetworkEvent(IObvirenNetworkEvent netEvent, bool isOverride)
        {
            if (networkHandler != null)
            {
                ExecuteNetworkFilterCallback(netEvent, (resultEvent) => {
                    DoLogNetworkEventInternal(resultEvent, isOverride);
                });

            }
            else
            {
                DoLogNetworkEventInternal(netEvent, isOverride);
            }
        }

        /// <summary>
        /// Managed events get IsSupplement from isOverride and IsFiltered set to true whether or
        /// not a filter ran; other implementations are forwarded without these flags.
        /// </summary>
        private static void DoLogNetworkEventInternal(IObvirenNetworkEvent netEvent, bool isOverride)
        {
            var netEventCast = netEvent as CyvaRix.Net.ManagedObvirenNetworkEvent;
            if (netEventCast != null)
            {
                netEventCast.IsSupplement = isOverride;
                netEventCast.IsFiltered = true;
                CyvaRix.Obviren.obvirenPlatform.Obviren.NetworkEvent(netEventCast);
            }
            else
            {
                CyvaRix.Obviren.obvirenPlatform.Obviren.NetworkEvent(netEvent);
            }
        }

        /// <summary>
        /// The filter receives the event and a continuation; passing null to it drops the event,
        /// and if the filter never calls it nothing is logged. An exception thrown by the filter is
        /// logged as an error and the event is dropped.
        /// </summary>
        private static void ExecuteNetworkFilterCallback(IObvirenNetworkEvent netEvent, System.Action<IObvirenNetworkEvent> callback)
        {
            if (networkHandler != null)
            {
                try
                {

                    networkHandler(netEvent, (resultNetworkEvent) => {
                        if(resultNetworkEvent != null)
                        {
                            callback(resultNetworkEvent);
                        }
                    });
                }
                catch (Exception ex)
                {
                    CyvaRix.Obviren.Log(string.Format("Obviren: Network callback execution failed: {0}", ex.Message), ObvirenLogLevel.Error);
                }
            }
            else
            {
                callback(netEvent);
            }
        }

        /// <summary>
        /// Replaces any previous filter; passing null turns filtering off.
        /// </summary>
        public static void SetNetworkFilterHandler(ObvirenNetworkEventFilterHandler handler) {
            networkHandler = handler;
        }
    }
}
