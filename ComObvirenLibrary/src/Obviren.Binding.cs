/*
 * Exposes the static methods, properties and one static field of the Java class
 * com/obviren/library/Obviren to managed code over JNI. Each call packs its arguments into a
 * stackalloc'd JniArgumentValue array and invokes the Java member through the shared _members
 * table. That table finds each member by its name plus its JNI signature, and the result is turned
 * back into a managed value. Strings and dictionaries become fresh JNI local references, which
 * each method deletes in a finally block. Object arguments pass the handle their managed peer
 * already owns, and null becomes IntPtr.Zero. The NewFeedback event layers multicast C# handlers
 * over SetOnNewFeedbackListener by installing one listener object that fans out to the
 * subscribers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obviren.Library {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']"
	[global::Android.Runtime.Register ("com/obviren/library/Obviren", DoNotGenerateAcw=true)]
	public partial class Obviren : global::Java.Lang.Object {


		/// <summary>
		/// Reads the Java static String field named a. The lookup key pairs the field name with its
		/// JNI type descriptor after the dot, so both parts must match the Java declaration or the
		/// field is not found when the getter first runs.
		/// </summary>
		[global::Android.Runtime.Register ("a")]
		public static string A {
			// GetObjectValue yields a local reference, and TransferLocalRef hands ownership of it
			// to JNIEnv.GetString. GetString copies the characters into a managed string and
			// releases the reference, so nothing is left to delete here.
			get { return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("a.Ljava/lang/String;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw jclass handle held by _members, for code that needs the Java class itself; the new
		/// modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}



		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so lookups made
		/// on behalf of this type resolve against com/obviren/library/Obviren.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding stands for. The base compares an instance's runtime type against them
		/// to choose between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered with _members, which is typeof(Obviren); it must
		/// stay consistent with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object. The transfer value says whether
		/// this peer takes over javaReference or must make its own reference to it.
		/// </summary>
		protected Obviren (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Surfaces the Java getAllSecureRectangles result as an IList of Rect, so callers can read
		/// back what AddSecureRectangle and RemoveSecureRectangle have changed.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Rect> AllSecureRectangles {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='getAllSecureRectangles' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllSecureRectangles", "()Ljava/util/ArrayList;", "GetGetAllSecureRectanglesHandler")]
			get {
				// The Java method returns an ArrayList, per the ()Ljava/util/ArrayList; signature
				// in the key. JavaList.FromJniHandle takes over the returned local reference
				// through TransferLocalRef, so no DeleteLocalRef follows.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Rect>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getAllSecureRectangles.()Ljava/util/ArrayList;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java return type is ObvirenAppearance, as the signature in the key shows; the getter
		/// takes no arguments and passes null for the argument pointer.
		/// </summary>
		public static unsafe global::Com.Obviren.Library.Data.ObvirenAppearance Appearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='getAppearance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppearance", "()Lcom/obviren/library/data/ObvirenAppearance;", "GetGetAppearanceHandler")]
			get {
				// GetObject maps the returned handle onto an ObvirenAppearance peer. With
				// TransferLocalRef the helper owns the local reference and frees it, so this
				// getter never deletes it.
				return global::Java.Lang.Object.GetObject<Com.Obviren.Library.Data.ObvirenAppearance> (_members.StaticMethods.InvokeObjectMethod ("getAppearance.()Lcom/obviren/library/data/ObvirenAppearance;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same string-returning pattern as Email's getter, for the Java getDeviceId method.
		/// </summary>
		public static unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='getDeviceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				// The ()Ljava/lang/String; signature means no arguments and a String result, which
				// GetString converts to a managed string and whose reference it releases.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDeviceId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Pairs getEmail and setEmail into one property; each accessor has its own Register
		/// attribute and its own name-plus-signature key.
		/// </summary>
		public static unsafe string Email {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='getEmail' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getEmail.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='setEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler")]
			set {
				// The setter allocates a JNI local reference for the managed string before the
				// call. The finally below deletes it even when the Java side throws, so repeated
				// sets do not fill the thread's local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument array on the stack that is freed on return; its length
					// must equal the parameter count in the JNI signature on the invoke line.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The (Ljava/lang/String;)V key selects the one-String, void-returning
					// setEmail; a mismatched key would address a different or missing Java method.
					_members.StaticMethods.InvokeVoidMethod ("setEmail.(Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only on the managed side, since only isResumed is bound; the value is whatever the
		/// Java side reports at the moment of the call.
		/// </summary>
		public static unsafe bool IsResumed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='isResumed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isResumed", "()Z", "GetIsResumedHandler")]
			get {
				// Boolean results come back directly as a C# bool, with no reference to release.
				// Null is passed for the argument pointer because the Java method takes no
				// parameters.
				return _members.StaticMethods.InvokeBooleanMethod ("isResumed.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='addSecureActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addSecureActivity", "(Ljava/lang/String;)V", "")]
		public static unsafe void AddSecureActivity (string className)
		{
			// className is sent as a Java String. RemoveSecureActivity and IsSecureActivity take
			// the same argument and follow the same convert, call and delete pattern.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				_members.StaticMethods.InvokeVoidMethod ("addSecureActivity.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='addSecureRectangle' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("addSecureRectangle", "(Landroid/graphics/Rect;)V", "")]
		public static unsafe void AddSecureRectangle (global::Android.Graphics.Rect pixelRect)
		{
			// Object arguments need no conversion, so this method has no try/finally: nothing is
			// allocated that would need releasing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the handle already owned by the pixelRect peer and does not delete it,
			// because this method did not create it. A null pixelRect reaches Java as null.
			__args [0] = new JniArgumentValue ((pixelRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixelRect).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addSecureRectangle.(Landroid/graphics/Rect;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='addSecureView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("addSecureView", "(Landroid/view/View;)V", "")]
		public static unsafe void AddSecureView (global::Android.Views.View view)
		{
			// Same borrowed-handle pattern as AddSecureRectangle, with the parameter typed as
			// android.view.View in the key.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addSecureView.(Landroid/view/View;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='addSecureViews' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("addSecureViews", "(ILandroid/app/Activity;)Z", "")]
		public static unsafe bool AddSecureViews (int layoutId, global::Android.App.Activity activity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (layoutId);
			__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// Returns the Java boolean unchanged; the binding puts no meaning on true or false.
			return _members.StaticMethods.InvokeBooleanMethod ("addSecureViews.(ILandroid/app/Activity;)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='addSecureWebView' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register ("addSecureWebView", "(Landroid/webkit/WebView;)V", "")]
		public static unsafe void AddSecureWebView (global::Android.Webkit.WebView view)
		{
			// A WebView gets its own overload because the Java parameter type is
			// android.webkit.WebView rather than View, and the key must name that exact type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.StaticMethods.InvokeVoidMethod ("addSecureWebView.(Landroid/webkit/WebView;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='clearAllAttributes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearAllAttributes", "()V", "")]
		public static unsafe void ClearAllAttributes ()
		{
			// Parameterless void call, so the argument pointer is null and nothing needs cleanup.
			_members.StaticMethods.InvokeVoidMethod ("clearAllAttributes.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='clearAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("clearAttribute", "(Ljava/lang/String;)V", "")]
		public static unsafe void ClearAttribute (string name)
		{
			// The attribute name is converted to a Java String and released in the finally;
			// ClearAllAttributes is the argument-free counterpart.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.StaticMethods.InvokeVoidMethod ("clearAttribute.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='createReport' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createReport", "()Lcom/obviren/library/attachment/ExtendedReport;", "")]
		public static unsafe global::Com.Obviren.Library.Attachment.ExtendedReport CreateReport ()
		{
			// Wraps the returned Java object as an ExtendedReport peer that can be passed to the
			// Upload(ExtendedReport) overload. TransferLocalRef gives the helper the reference to
			// manage.
			return global::Java.Lang.Object.GetObject<global::Com.Obviren.Library.Attachment.ExtendedReport> (_members.StaticMethods.InvokeObjectMethod ("createReport.()Lcom/obviren/library/attachment/ExtendedReport;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='event' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("event", "(Ljava/lang/String;)V", "")]
		public static unsafe void Event (string eventName)
		{
			// The one-argument event overload; the two- and three-argument overloads below add a
			// parameter map and a timestamp.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				_members.StaticMethods.InvokeVoidMethod ("event.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='event' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap']]"
		[global::Android.Runtime.Register ("event", "(Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public static unsafe void Event (string eventName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters)
		{
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// ToLocalJniHandle builds a Java map from the managed dictionary and returns a new
			// local reference. The finally deletes it along with the name; the Java parameter type
			// is HashMap, as the signature states.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_parameters);
				// Slot order name then map matches (Ljava/lang/String;Ljava/util/HashMap;)V, which
				// picks this overload over the one- and three-argument forms.
				_members.StaticMethods.InvokeVoidMethod ("event.(Ljava/lang/String;Ljava/util/HashMap;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='event' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("event", "(Ljava/lang/String;Ljava/util/HashMap;J)V", "")]
		public static unsafe void Event (string eventName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters, long timestamp)
		{
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// Same dictionary conversion as the two-argument overload; both local references are
			// released in the finally.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_parameters);
				// timestamp is passed by value as a Java long, the J in the signature; no
				// reference is involved.
				__args [2] = new JniArgumentValue (timestamp);
				_members.StaticMethods.InvokeVoidMethod ("event.(Ljava/lang/String;Ljava/util/HashMap;J)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='getAttribute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAttribute", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object GetAttribute (string name)
		{
			// Both the argument and the result are references: the argument is created and deleted
			// here, while the result is handed off to the wrapper.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getAttribute.(Ljava/lang/String;)Ljava/lang/Object;", __args);
				// The result is wrapped before the finally runs. The returned peer then owns its
				// reference, while only the argument string is deleted.
				var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='isSecureActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isSecureActivity", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsSecureActivity (string className)
		{
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				// The boolean is held in a local so that the finally can release the argument
				// string before the method returns.
				var __rsval = _members.StaticMethods.InvokeBooleanMethod ("isSecureActivity.(Ljava/lang/String;)Z", __args);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='launch' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("launch", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void Launch (global::Android.App.Activity app, string appToken)
		{
			// Four Launch overloads differ only in taking an Activity or an Application and an
			// optional options map. The JNI signature in each invoke key picks the matching Java
			// overload, so changing a parameter type means changing that key too.
			IntPtr native_appToken = JNIEnv.NewString (appToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The app handle is borrowed from its peer and a null app becomes a Java null;
				// only appToken, created here, is deleted below.
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_appToken);
				_members.StaticMethods.InvokeVoidMethod ("launch.(Landroid/app/Activity;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='launch' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap']]"
		[global::Android.Runtime.Register ("launch", "(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public static unsafe void Launch (global::Android.App.Activity app, string appToken, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> options)
		{
			IntPtr native_appToken = JNIEnv.NewString (appToken);
			// options is converted to a Java map like the event parameters and is released
			// together with appToken.
			IntPtr native_options = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_appToken);
				__args [2] = new JniArgumentValue (native_options);
				_members.StaticMethods.InvokeVoidMethod ("launch.(Landroid/app/Activity;Ljava/lang/String;Ljava/util/HashMap;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appToken);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='launch' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("launch", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public static unsafe void Launch (global::Android.App.Application app, string appToken)
		{
			IntPtr native_appToken = JNIEnv.NewString (appToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same as the Activity form, except that the key names android.app.Application as
				// the first parameter type.
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_appToken);
				_members.StaticMethods.InvokeVoidMethod ("launch.(Landroid/app/Application;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appToken);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='launch' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap']]"
		[global::Android.Runtime.Register ("launch", "(Landroid/app/Application;Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public static unsafe void Launch (global::Android.App.Application app, string appToken, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> options)
		{
			IntPtr native_appToken = JNIEnv.NewString (appToken);
			// The Application form with options mirrors the Activity form with options, slot for
			// slot.
			IntPtr native_options = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
				__args [1] = new JniArgumentValue (native_appToken);
				__args [2] = new JniArgumentValue (native_options);
				_members.StaticMethods.InvokeVoidMethod ("launch.(Landroid/app/Application;Ljava/lang/String;Ljava/util/HashMap;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appToken);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;)V", "")]
		public static unsafe void Log (string message)
		{
			// The one-argument log call; the overload below adds an ObvirenLogLevel.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("log.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='log' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obviren.library.events.ObvirenLogLevel']]"
		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;Lcom/obviren/library/events/ObvirenLogLevel;)V", "")]
		public static unsafe void Log (string message, global::Com.Obviren.Library.Events.ObvirenLogLevel level)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// level is passed by its peer handle without conversion, and a null level reaches
				// Java as null.
				__args [1] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				_members.StaticMethods.InvokeVoidMethod ("log.(Ljava/lang/String;Lcom/obviren/library/events/ObvirenLogLevel;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='logException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("logException", "(Ljava/lang/Throwable;)V", "")]
		public static unsafe void LogException (global::Java.Lang.Throwable ex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Throwable is only there to reach Handle. LogHandledException in
			// Obviren.cs routes unobserved task exceptions here.
			__args [0] = new JniArgumentValue ((ex == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) ex).Handle);
			_members.StaticMethods.InvokeVoidMethod ("logException.(Ljava/lang/Throwable;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='onUncaughtException' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("onUncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "")]
		public static unsafe void OnUncaughtException (global::Java.Lang.Thread thread, global::Java.Lang.Throwable throwable)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((thread == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thread).Handle);
			__args [1] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
			_members.StaticMethods.InvokeVoidMethod ("onUncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "")]
		public static unsafe void Pause ()
		{
			// Parameterless void call into the Java pause method.
			_members.StaticMethods.InvokeVoidMethod ("pause.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='relaunch' and count(parameter)=0]"
		[global::Android.Runtime.Register ("relaunch", "()V", "")]
		public static unsafe void Relaunch ()
		{
			// The no-argument relaunch; the overload below passes an options map.
			_members.StaticMethods.InvokeVoidMethod ("relaunch.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='relaunch' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[global::Android.Runtime.Register ("relaunch", "(Ljava/util/HashMap;)V", "")]
		public static unsafe void Relaunch (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> options)
		{
			// The dictionary becomes a Java map local reference and is deleted in the finally
			// whether or not the call succeeds.
			IntPtr native_options = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_options);
				_members.StaticMethods.InvokeVoidMethod ("relaunch.(Ljava/util/HashMap;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='removeAllSecureRectangles' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllSecureRectangles", "()V", "")]
		public static unsafe void RemoveAllSecureRectangles ()
		{
			// Parameterless; clears on the Java side whatever AddSecureRectangle has added, as its
			// name implies.
			_members.StaticMethods.InvokeVoidMethod ("removeAllSecureRectangles.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='removeSecureActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeSecureActivity", "(Ljava/lang/String;)V", "")]
		public static unsafe void RemoveSecureActivity (string className)
		{
			// Counterpart of AddSecureActivity, with the same string conversion and release.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_className);
				_members.StaticMethods.InvokeVoidMethod ("removeSecureActivity.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='removeSecureRectangle' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("removeSecureRectangle", "(Landroid/graphics/Rect;)V", "")]
		public static unsafe void RemoveSecureRectangle (global::Android.Graphics.Rect pixelRect)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Borrowed handle of the Rect peer; a null pixelRect reaches Java as null.
			__args [0] = new JniArgumentValue ((pixelRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixelRect).Handle);
			_members.StaticMethods.InvokeVoidMethod ("removeSecureRectangle.(Landroid/graphics/Rect;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='removeSecureView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("removeSecureView", "(Landroid/view/View;)V", "")]
		public static unsafe void RemoveSecureView (global::Android.Views.View view)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Counterpart of AddSecureView, with the same View-typed key.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.StaticMethods.InvokeVoidMethod ("removeSecureView.(Landroid/view/View;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='resume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resume", "()V", "")]
		public static unsafe void Resume ()
		{
			// Parameterless void call into the Java resume method.
			_members.StaticMethods.InvokeVoidMethod ("resume.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='setAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setAttribute", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void SetAttribute (string name, global::Java.Lang.Object value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// value travels as a plain Java object handle, so any Java.Lang.Object-derived
				// peer is accepted; null reaches Java as null.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setAttribute.(Ljava/lang/String;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='setDefaultFeedbackGreeting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDefaultFeedbackGreeting", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetDefaultFeedbackGreeting (string greeting)
		{
			// greeting is converted to a Java String and released after the call.
			IntPtr native_greeting = JNIEnv.NewString (greeting);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_greeting);
				_members.StaticMethods.InvokeVoidMethod ("setDefaultFeedbackGreeting.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_greeting);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='setLogFilter' and count(parameter)=1 and parameter[1][@type='com.obviren.library.logs.LogFilter']]"
		[global::Android.Runtime.Register ("setLogFilter", "(Lcom/obviren/library/logs/LogFilter;)V", "")]
		public static unsafe void SetLogFilter (global::Com.Obviren.Library.Logs.ILogFilter filter)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object to reach a handle, so the implementation
			// must derive from Java.Lang.Object; any other implementer throws InvalidCastException
			// here.
			__args [0] = new JniArgumentValue (filter == null ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setLogFilter.(Lcom/obviren/library/logs/LogFilter;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='setOnNewFeedbackListener' and count(parameter)=1 and parameter[1][@type='com.obviren.library.feedback.OnNewFeedbackListener']]"
		[global::Android.Runtime.Register ("setOnNewFeedbackListener", "(Lcom/obviren/library/feedback/OnNewFeedbackListener;)V", "")]
		public static unsafe void SetOnNewFeedbackListener (global::Com.Obviren.Library.Feedback.IOnNewFeedbackListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same interface-to-handle cast as SetLogFilter. The NewFeedback event below calls
			// this method to install and clear its listener.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setOnNewFeedbackListener.(Lcom/obviren/library/feedback/OnNewFeedbackListener;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='setReportAttachmentsProvider' and count(parameter)=1 and parameter[1][@type='com.obviren.library.attachment.ReportAttachmentsProvider']]"
		[global::Android.Runtime.Register ("setReportAttachmentsProvider", "(Lcom/obviren/library/attachment/ReportAttachmentsProvider;)V", "")]
		public static unsafe void SetReportAttachmentsProvider (global::Com.Obviren.Library.Attachment.IReportAttachmentsProvider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Requires a Java.Lang.Object-derived provider for the same cast reason as
			// SetLogFilter.
			__args [0] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setReportAttachmentsProvider.(Lcom/obviren/library/attachment/ReportAttachmentsProvider;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='showFeedbackActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("showFeedbackActivity", "(Landroid/content/Context;)V", "")]
		public static unsafe void ShowFeedbackActivity (global::Android.Content.Context context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// context is a borrowed handle; a null context reaches Java as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.StaticMethods.InvokeVoidMethod ("showFeedbackActivity.(Landroid/content/Context;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='showReportDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showReportDialog", "()V", "")]
		public static unsafe void ShowReportDialog ()
		{
			// Parameterless form; the overload below passes summary, description and severity.
			_members.StaticMethods.InvokeVoidMethod ("showReportDialog.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='showReportDialog' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.obviren.library.data.IssueSeverity']]"
		[global::Android.Runtime.Register ("showReportDialog", "(Ljava/lang/String;Ljava/lang/String;Lcom/obviren/library/data/IssueSeverity;)V", "")]
		public static unsafe void ShowReportDialog (string summary, string description, global::Com.Obviren.Library.Data.IssueSeverity severity)
		{
			IntPtr native_summary = JNIEnv.NewString (summary);
			// Two string references are created before the try and both are deleted in the
			// finally.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_summary);
				__args [1] = new JniArgumentValue (native_description);
				__args [2] = new JniArgumentValue ((severity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) severity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showReportDialog.(Ljava/lang/String;Ljava/lang/String;Lcom/obviren/library/data/IssueSeverity;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_summary);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "")]
		public static unsafe void Stop ()
		{
			// Parameterless void call into the Java stop method.
			_members.StaticMethods.InvokeVoidMethod ("stop.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='trace' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("trace", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void Trace (string traceName, global::Java.Lang.Object value)
		{
			IntPtr native_traceName = JNIEnv.NewString (traceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_traceName);
				// Unlike the string argument, value is not converted, only borrowed by handle.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("trace.(Ljava/lang/String;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_traceName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='upload' and count(parameter)=1 and parameter[1][@type='com.obviren.library.attachment.ExtendedReport']]"
		[global::Android.Runtime.Register ("upload", "(Lcom/obviren/library/attachment/ExtendedReport;)Z", "")]
		public static unsafe bool Upload (global::Com.Obviren.Library.Attachment.ExtendedReport report)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((report == null) ? IntPtr.Zero : ((global::Java.Lang.Object) report).Handle);
			// Unlike the three-argument Upload, this overload returns the Java boolean, the Z in
			// its signature.
			return _members.StaticMethods.InvokeBooleanMethod ("upload.(Lcom/obviren/library/attachment/ExtendedReport;)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library']/class[@name='Obviren']/method[@name='upload' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.obviren.library.data.IssueSeverity']]"
		[global::Android.Runtime.Register ("upload", "(Ljava/lang/String;Ljava/lang/String;Lcom/obviren/library/data/IssueSeverity;)V", "")]
		public static unsafe void Upload (string summary, string description, global::Com.Obviren.Library.Data.IssueSeverity severity)
		{
			IntPtr native_summary = JNIEnv.NewString (summary);
			// Same argument layout as ShowReportDialog with three arguments, but the key addresses
			// upload, which returns void.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_summary);
				__args [1] = new JniArgumentValue (native_description);
				__args [2] = new JniArgumentValue ((severity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) severity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("upload.(Ljava/lang/String;Ljava/lang/String;Lcom/obviren/library/data/IssueSeverity;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_summary);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Lets several C# handlers share one Java listener. The first add builds an implementor
		/// through __CreateIOnNewFeedbackListenerImplementor, passes it to SetOnNewFeedbackListener
		/// and stores it in weak_implementor_SetOnNewFeedbackListener; later adds only attach to
		/// its Handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Obviren.Library.Feedback.NewFeedbackEventArgs> NewFeedback {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Obviren.Library.Feedback.IOnNewFeedbackListener, global::Com.Obviren.Library.Feedback.IOnNewFeedbackListenerImplementor>(
						ref weak_implementor_SetOnNewFeedbackListener,
						__CreateIOnNewFeedbackListenerImplementor,
						SetOnNewFeedbackListener,
						(h) => h.Handler += value);
			}
			remove {
				// Detaches the handler from the stored implementor. Once __IsEmpty reports that no
				// handlers remain, SetOnNewFeedbackListener(null) clears the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Obviren.Library.Feedback.IOnNewFeedbackListener, global::Com.Obviren.Library.Feedback.IOnNewFeedbackListenerImplementor>(
						ref weak_implementor_SetOnNewFeedbackListener,
						global::Com.Obviren.Library.Feedback.IOnNewFeedbackListenerImplementor.__IsEmpty,
						__v => SetOnNewFeedbackListener (null),
						(h) => h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the current implementor, letting EventHelper find it across add and
		/// remove calls without this field alone keeping it alive.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnNewFeedbackListener;

		/// <summary>
		/// Factory passed to EventHelper; it hands this instance to the implementor's constructor.
		/// </summary>
		global::Com.Obviren.Library.Feedback.IOnNewFeedbackListenerImplementor __CreateIOnNewFeedbackListenerImplementor ()
		{
			return new global::Com.Obviren.Library.Feedback.IOnNewFeedbackListenerImplementor (this);
		}

		/// <summary>
		/// The one member table for the class. Every static invoke and field read above resolves,
		/// and caches, its JNI method or field ID through it by the name-plus-signature key.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obviren/library/Obviren", typeof (Obviren));

	}
}
