/*
 * Embeds a web-based live chat in one WebView that is kept across screens and exchanges JSON with
 * it in both directions. Initialize builds the WebView once. Load navigates only when the target
 * address changes. GetUIComponent points the context wrapper at the current activity before
 * handing the view out. Host-to-page commands are serialized messages passed to
 * window.postHostMessage on the main thread, while page-to-host messages arrive through the script
 * bridge, and OnScriptMessage forwards ready and chat-state events to the service. A file input in
 * the page opens a chooser that combines camera capture and image picking, and its result comes
 * back through OnActivityResult.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Webkit;
using Java.IO;
using Java.Interop;
using Java.Lang;
using Java.Text;
using Java.Util;
using Newtonsoft.Json;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace DallaNix.Droid
{
    /// <summary>
    /// Hosts the live-support page in one WebView that is built once and reused; the page talks
    /// back through the "dallanix" script bridge as JSON messages.
    /// </summary>
    public class AndroidLiveChatWidget : ILiveChatWidget
    {
        /// <summary>
        /// Address last passed to LoadUrl. Load compares against it so a repeated call does not
        /// reload the page, and Cleanup clears it so the first Load after re-initializing navigates
        /// again.
        /// </summary>
        private string _url;
        private ILiveChatService _service;
        private WebView _webView;
        private LiveChatWebViewClient _webViewClient;
        private LiveChatWebChromeClient _webChromeClient;
        /// <summary>
        /// Wraps the activity the WebView was created with, so the same WebView can be shown in a
        /// later activity by swapping the base context instead of rebuilding the view.
        /// </summary>
        private MutableContextWrapper _contextWrapper;

        /// <summary>
        /// Request code for the chooser activity; OnActivityResult only reads a result when the
        /// returned code matches this one.
        /// </summary>
        private const int FILE_CAMERA_REQUEST = 1;
        /// <summary>
        /// A file: URI of the temp image the camera was told to write into. It becomes the result
        /// when the returning intent carries no data.
        /// </summary>
        private string _photoFilePath;
        /// <summary>
        /// Pending WebView callback for the open chooser. Every path that replaces or finishes it
        /// first answers it (with null on cancel or replacement) and then drops it.
        /// </summary>
        private IValueCallback _filePathsCallback;

        /// <summary>
        /// Stores the service on every call but builds the WebView only on the first call or after
        /// Cleanup; later calls reuse the view and its loaded page. A current activity must exist.
        /// </summary>
        public void Initialize(ILiveChatService service)
        {
            _service = service;
            if (_webView == null)
            {
                _contextWrapper = new MutableContextWrapper(CrossCurrentActivity.Current.Activity);
                _webView = new WebView(_contextWrapper);
                _webView.SetLayerType(Android.Views.LayerType.Software, null);
                _webView.Settings.JavaScriptEnabled = true;
                _webView.Settings.AllowFileAccess = true;
                _webView.Settings.MixedContentMode = MixedContentHandling.CompatibilityMode;

                _webChromeClient = new LiveChatWebChromeClient(this);
                _webView.SetWebChromeClient(_webChromeClient);

                _webViewClient = new LiveChatWebViewClient(this);
                _webView.SetWebViewClient(_webViewClient);

                // Scripts reach the host as window.dallanix.postMessage(json); Cleanup removes this
                // same name.
                _webView.AddJavascriptInterface(new JavascriptBridge(this), "dallanix");

                _webView.LayoutParameters = ViewHelper.GetMatchParentParams();
                // Starts fully transparent and is made visible only when the page reports that a
                // chat became active (see OnScriptMessage).
                _webView.Alpha = 0;
            }
        }

        /// <summary>
        /// Unregisters the bridge before disposing the WebView, then disposes both clients.
        /// Clearing _url forces the next Load to navigate. The service is dropped even when no
        /// WebView exists, which stops OnScriptMessage and OnError from forwarding anything.
        /// </summary>
        public void Cleanup()
        {
            if (_webView != null)
            {
                _webView.RemoveJavascriptInterface("dallanix");
                _webView.ClearCache(true);
                _webView.Dispose();
                _webView = null;

                _webViewClient.Dispose();
                _webViewClient = null;

                _webChromeClient.Dispose();
                _webChromeClient = null;

                _contextWrapper = null;

                _url = null;
            }
            _service = null;
        }

        /// <summary>
        /// Asks the page to close the chat and reports the chat inactive to the service right away,
        /// without waiting for the page to confirm. It reads _service, so call it between
        /// Initialize and Cleanup.
        /// </summary>
        public void EndChat()
        {
            var message = new LiveChatMessage(LiveChatMessageType.Close);
            SendWebViewCommand(JsonConvert.SerializeObject(message));
            _service.OnChatStateChanged(false);
        }

        /// <summary>
        /// Re-targets the wrapper at the activity now in front so the reused WebView belongs to it.
        /// The wrapper is only set by Initialize, so this must come after it.
        /// </summary>
        public object GetUIComponent()
        {
            _contextWrapper.SetBaseContext(CrossCurrentActivity.Current.Activity);
            return _webView;
        }

        /// <summary>
        /// Returns true only when a navigation was started. Example: the first call after
        /// Initialize loads and returns true; a second call with the same backend flag returns
        /// false; after the flag flips, the next call loads the other page.
        /// </summary>
        public bool Load()
        {
            if (_url != GetLiveChatUrl())
            {
                _url = GetLiveChatUrl();
                _webView.LoadUrl(_url);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null orderId also needs orderDelivered to be set, because its Value is read. A
        /// null orderId sends the empty-id, not-delivered message built by ClearOrder.
        /// </summary>
        public void SetOrderInfo(int? orderId, bool? orderDelivered)
        {
            if (orderId != null)
            {
                SetOrder(orderId.Value, orderDelivered.Value);
            }
            else
            {
                ClearOrder();
            }
        }

        /// <summary>
        /// Each message is parsed twice: first as the base type to read Type, then as the specific
        /// message type to read its Payload. Only the two listed types are acted on, and any other
        /// type is ignored. Malformed JSON is caught and tracked rather than thrown back into the
        /// bridge thread.
        /// </summary>
        public void OnScriptMessage(string msg)
        {
            if (_service != null)
            {
                try
                {
                    var message = JsonConvert.DeserializeObject<LiveChatMessage>(msg);
                    switch (message.Type)
                    {
                        case LiveChatMessageType.ConnectionStatus:
                            var connectionStatusMessage = JsonConvert.DeserializeObject<LiveChatConnectionStatusMessage>(msg);
                            if (connectionStatusMessage.Payload == "connected")
                            {
                                _service.OnWidgetReady();
                            }
                            break;
                        case LiveChatMessageType.ChatStateChanged:
                            var chatStatusChangedMessage = JsonConvert.DeserializeObject<LiveChatStatusChangedMessage>(msg);
                            if (chatStatusChangedMessage.Payload)
                            {
                                // Changing Alpha touches the view, so it is posted to the main
                                // thread. The null check covers Cleanup running before the posted
                                // action executes.
                                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                                {
                                    if (_webView != null)
                                    {
                                        _webView.Alpha = 1f;
                                    }
                                });
                            }
                            // The service hears both true and false payloads, but only true
                            // changes visibility, so the WebView stays visible after a chat ends.
                            _service.OnChatStateChanged(chatStatusChangedMessage.Payload);
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                    BSClient.Instance.DeviceService.TrackException(ex);
                }
            }
        }

        public void SetTags(IList<string> tags)
        {
            var message = new LiveChatTagsMessage(tags.ToArray());
            SendWebViewCommand(JsonConvert.SerializeObject(message));
        }

        public void SendChat(string message)
        {
            var chatMessage = new LiveChatSendMessage(message);
            var serializedMessage = JsonConvert.SerializeObject(chatMessage, new JsonSerializerSettings
            {
                StringEscapeHandling = StringEscapeHandling.EscapeHtml,
                NullValueHandling = NullValueHandling.Include
            });

            SendWebViewCommand(serializedMessage);
        }

        /// <summary>
        /// Called by the WebView client for load errors; it does nothing once Cleanup has cleared
        /// the service.
        /// </summary>
        public void OnError(string description)
        {
            if (_service != null)
            {
                _service.OnWidgetError(description);
            }
        }

        /// <summary>
        /// A cancelled chooser, or any result with a different request code, leaves results null,
        /// so a pending page input is released empty. When the intent has no data URI, the result
        /// is treated as a camera capture and the stored photo path is used; otherwise the URI of
        /// the picked content is used.
        /// </summary>
        public void OnActivityResult(int requestCode, Result resultCode, Intent intent)
        {
            Android.Net.Uri[] results = null;
            if (resultCode == Result.Ok && requestCode == FILE_CAMERA_REQUEST)
            {
                // Nothing is pending, so there is nothing to answer.
                if (_filePathsCallback == null)
                {
                    return;
                }

                if (intent?.Data == null)
                {
                    if (_photoFilePath != null)
                    {
                        results = new Android.Net.Uri[] { Android.Net.Uri.Parse(_photoFilePath) };
                    }
                }
                else
                {
                    if (intent != null)
                    {
                        var dataString = intent.DataString;
                        if (dataString != null)
                        {
                            results = new Android.Net.Uri[] { Android.Net.Uri.Parse(dataString) };
                        }
                    }
                }
            }
            // Every path past the early return answers and drops the callback, including
            // cancellation, so the page can open the chooser again.
            _filePathsCallback?.OnReceiveValue(results);
            _filePathsCallback = null;
        }

        /// <summary>
        /// Returns true only when storage permission is already granted and the chooser activity
        /// was started. Otherwise it fires a permission request without awaiting it and returns
        /// false without keeping the callback.
        /// </summary>
        public bool OnShowFileChooser(IValueCallback filePathCallback)
        {
            try
            {
                // Reading .Result blocks the calling thread until the status check completes.
                var permissionStatus = CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage).Result;
                if (permissionStatus == PermissionStatus.Granted)
                {
                    // A request that is still pending is answered with null before it is replaced,
                    // so it does not stay open forever.
                    if (_filePathsCallback != null)
                    {
                        _filePathsCallback.OnReceiveValue(null);
                    }
                    _filePathsCallback = filePathCallback;

                    // The camera option is offered only if some app can handle image capture.
                    Intent takePictureIntent = new Intent(MediaStore.ActionImageCapture);
                    if (takePictureIntent.ResolveActivity(CrossCurrentActivity.Current.Activity.PackageManager) != null)
                    {
                        File photoFile = null;
                        try
                        {
                            // CreateImageFile can throw IOException; photoFile then stays null and
                            // the camera option is dropped below.
                            photoFile = CreateImageFile();
                            takePictureIntent.PutExtra("PhotoPath", _photoFilePath);
                        }
                        catch (IOException ex)
                        {
                            BSClient.Instance.DeviceService.TrackException(ex);
                        }

                        if (photoFile != null)
                        {
                            // Stored with a file: prefix so OnActivityResult can parse it directly
                            // into a URI.
                            _photoFilePath = "file:" + photoFile.AbsolutePath;
                            takePictureIntent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(photoFile));
                        }
                        else
                        {
                            takePictureIntent = null;
                        }
                    }

                    // The main chooser target is a single openable image from any content
                    // provider.
                    var contentSelectionIntent = new Intent(Intent.ActionGetContent);
                    contentSelectionIntent.AddCategory(Intent.CategoryOpenable);
                    contentSelectionIntent.SetType("image/*");
                    contentSelectionIntent.PutExtra(Intent.ExtraAllowMultiple, false);

                    // The camera intent becomes an extra initial option shown next to the content
                    // picker; without a camera, an empty array is passed.
                    Intent[] intentArray;
                    if (takePictureIntent != null)
                    {
                        intentArray = new Intent[] { takePictureIntent };
                    }
                    else
                    {
                        intentArray = new Intent[0];
                    }

                    var chooserIntent = new Intent(Intent.ActionChooser);
                    chooserIntent.PutExtra(Intent.ExtraIntent, contentSelectionIntent);
                    chooserIntent.PutExtra(Intent.ExtraTitle, "File Chooser");
                    chooserIntent.PutExtra(Intent.ExtraInitialIntents, intentArray);

                    CrossCurrentActivity.Current.Activity.StartActivityForResult(chooserIntent, FILE_CAMERA_REQUEST);
                    return true;
                }

                CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
            }
            catch (System.Exception ex)
            {
                BSClient.Instance.DeviceService.TrackException(ex);
            }

            return false;
        }

        /// <summary>
        /// Chooses between two fixed page addresses using the data service's backend flag. Load and
        /// ShouldOverrideUrlLoading both compare against this value, so flipping the flag changes
        /// what Load navigates to and which host counts as the chat's own.
        /// </summary>
        public string GetLiveChatUrl()
        {
            if (!BSClient.Instance.DataService.UseProdLiveChatBackend)
            {
                return "https://chat-assets.example/chat-dist/native/consumer/stage/index.html";
            }
            else
            {
                return "https://chat-assets.example/chat-dist/native/consumer/release/index.html";
            }
        }

        private void SetOrder(int orderId, bool orderDelivered)
        {
            var message = new LiveChatOrderMessage(orderId.ToString(), orderDelivered);
            SendWebViewCommand(JsonConvert.SerializeObject(message));
        }

        private void ClearOrder()
        {
            var message = new LiveChatOrderMessage(string.Empty, false);
            SendWebViewCommand(JsonConvert.SerializeObject(message));
        }

        /// <summary>
        /// The already-serialized JSON is spliced in as the call's argument, so it runs as an
        /// object literal. For example, JSON text {"a":1} runs as window.postHostMessage({"a":1}).
        /// </summary>
        private void SendWebViewCommand(string msg)
        {
            RunScript($"window.postHostMessage({msg})");
        }

        /// <summary>
        /// EvaluateJavascript must be called on the main thread, hence the post. A null _webView
        /// after Cleanup turns the call into a no-op, and the script's return value is ignored.
        /// </summary>
        private void RunScript(string script)
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                _webView?.EvaluateJavascript(script, new JavascriptCallback((string result) =>
                {
                }));
            });
        }

        /// <summary>
        /// CreateTempFile adds its own unique suffix after the timestamped prefix, giving
        /// img_&lt;stamp&gt;_&lt;suffix&gt;.jpg in the public Pictures folder.
        /// </summary>
        private File CreateImageFile()
        {
            string timeStamp = new SimpleDateFormat("yyyyMMdd_HHmmss").Format(new Date());
            string name = "img_" + timeStamp + "_";
            File storageDir = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryPictures);
            return File.CreateTempFile(name, ".jpg", storageDir);
        }

        /// <summary>
        /// Holds the widget only weakly, so the WebView keeping the bridge alive does not keep the
        /// widget alive. Once the widget is collected, incoming messages are dropped.
        /// </summary>
        private class JavascriptBridge : Java.Lang.Object
        {
            System.WeakReference<AndroidLiveChatWidget> _widgetRef;

            public JavascriptBridge(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
                : base(handle, transfer)
            {
            }

            public JavascriptBridge(AndroidLiveChatWidget widget)
            {
                _widgetRef = new System.WeakReference<AndroidLiveChatWidget>(widget);
            }

            /// <summary>
            /// Export gives the method its script-visible name, and JavascriptInterface is required
            /// for the WebView to expose it to page scripts. WebView calls it on a background
            /// thread, not the main thread.
            /// </summary>
            [Export("postMessage"), JavascriptInterface]
            public void PostMessage(string msg)
            {
                if (_widgetRef.TryGetTarget(out AndroidLiveChatWidget widget))
                {
                    widget.OnScriptMessage(msg);
                }
            }
        }

        /// <summary>
        /// Adapts a C# action to WebView's value callback by converting the Java value to a string.
        /// </summary>
        private class JavascriptCallback : Java.Lang.Object, IValueCallback
        {
            System.Action<string> _action;
            public JavascriptCallback(System.Action<string> action)
            {
                _action = action;
            }

            public void OnReceiveValue(Java.Lang.Object value)
            {
                _action?.Invoke(System.Convert.ToString(value));
            }
        }

        private class LiveChatWebViewClient : WebViewClient
        {
            System.WeakReference<AndroidLiveChatWidget> _widgetRef;

            public LiveChatWebViewClient(AndroidLiveChatWidget widget)
            {
                _widgetRef = new System.WeakReference<AndroidLiveChatWidget>(widget);
            }

            /// <summary>
            /// Returning true stops the WebView from following a link whose host differs from the
            /// chat page's host, and nothing else opens that link. Same-host links load in place,
            /// as does any link once the widget is gone.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                return (_widgetRef.TryGetTarget(out AndroidLiveChatWidget widget)
                    && Android.Net.Uri.Parse(url).Host != Android.Net.Uri.Parse(widget.GetLiveChatUrl()).Host);
            }

            /// <summary>
            /// Forwards only the error description to the widget, which passes it to the service.
            /// </summary>
            public override void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
            {
                if (_widgetRef.TryGetTarget(out AndroidLiveChatWidget widget))
                {
                    widget.OnError(description);
                }
            }
        }

        private class LiveChatWebChromeClient : WebChromeClient
        {
            System.WeakReference<AndroidLiveChatWidget> _widgetRef;

            public LiveChatWebChromeClient(AndroidLiveChatWidget widget)
            {
                _widgetRef = new System.WeakReference<AndroidLiveChatWidget>(widget);
            }

            /// <summary>
            /// Reports the chooser as handled only when the widget still exists and actually
            /// started one.
            /// </summary>
            public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
            {
                return (_widgetRef.TryGetTarget(out AndroidLiveChatWidget widget) && widget.OnShowFileChooser(filePathCallback));
            }

            /// <summary>
            /// Page script errors are written to the debug trace and tracked as events; every
            /// message, error or not, still goes to the base handler.
            /// </summary>
            public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
            {
                if (consoleMessage.InvokeMessageLevel() == ConsoleMessage.MessageLevel.Error)
                {
                    DebugTrace.TaggedError("[CHAT]", consoleMessage.Message());
                    IDeviceService deviceService = BSClient.Instance.DeviceService;
                    deviceService.TrackEvent("Live Chat Script Error", new System.Collections.Generic.Dictionary<string, string> { { "error", consoleMessage.Message() } });
                }

                return base.OnConsoleMessage(consoleMessage);
            }
        }
    }
}
