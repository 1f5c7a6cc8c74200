/*
 * Exposes a Java class of configuration values and fixed names to managed code through JNI. Values
 * the Java side can change at run time, such as the API host, SSL flag, timeouts, socket endpoint
 * and the mode and logging switches, are static properties. Their getters and setters go to the
 * Java static field on every access, so managed and Java code always see one shared value. Fixed
 * names, such as storage keys, request parameters, API method names, value kinds and message
 * texts, are C# consts grouped in nested classes that mirror the Java inner classes, and they are
 * never read from Java. Each class sends its member lookups through its own static _members table
 * and creates its Java peer in its parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal {
	/// <summary>
	/// <para>Constants used by the SDK.</para>
	/// </summary>
	/// <java-name>com/alsaro/internal/Constants</java-name>
	[global::Android.Runtime.Register ("com/alsaro/internal/Constants", DoNotGenerateAcw=true)]
	public partial class Constants : global::Java.Lang.Object {
		/// <java-name>HELD_BACK_EVENT_NAME</java-name>
		[global::Android.Runtime.Register ("HELD_BACK_EVENT_NAME")]
		public const string HeldBackEventName = "Held Back";

		/// <java-name>HELD_BACK_MESSAGE_PREFIX</java-name>
		[global::Android.Runtime.Register ("HELD_BACK_MESSAGE_PREFIX")]
		public const string HeldBackMessagePrefix = "__held_back__";


		/// <summary>
		/// <para>The host name of the API.</para>
		/// </summary>
		/// <java-name>API_HOST_NAME</java-name>
		[Register ("API_HOST_NAME")]
		public static string ApiHostName {
			// Nothing is cached on the managed side, so a value the Java code assigns later is
			// what the next read returns. The lookup key is the field name joined to its JNI type
			// signature, and "Ljava/lang/String;" must match the Java declaration or the field
			// lookup fails on first access.
			get {
				// GetObjectValue returns a new JNI local reference to the current field value.
				// Under the JNI rules, the first static-field lookup also initializes the Java
				// class, so its static initializer has run before this value is read.
				var __v = _members.StaticFields.GetObjectValue ("API_HOST_NAME.Ljava/lang/String;");
				// TransferLocalRef hands the local reference to GetString, which copies the
				// characters into a managed string and releases the reference, so repeated reads
				// do not fill the thread's local reference table.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			// Writes straight through to the Java static field, so Java code that reads
			// API_HOST_NAME afterwards gets the new value; no format or emptiness check is made
			// here.
			set {
				// NewString copies the managed string into a new Java string and returns a local
				// reference that this setter owns and must release itself.
				var __v = JNIEnv.NewString (value);
				// The try/finally releases the local reference even when SetValue throws, for
				// example if the field lookup fails.
				try {
				// The static field takes its own reference to the Java string, so the stored value
				// outlives the local reference deleted below.
				_members.StaticFields.SetValue ("API_HOST_NAME.Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					// Only the local reference is dropped here; the string stays reachable through
					// the static field.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// <para>The API servlet.</para>
		/// </summary>
		/// <java-name>API_SERVLET</java-name>
		[Register ("API_SERVLET")]
		public static string ApiServlet {
			// Same read path as ApiHostName: a fresh JNI read of API_SERVLET on each call, turned
			// into a managed string with the local reference released.
			get {
				var __v = _members.StaticFields.GetObjectValue ("API_SERVLET.Ljava/lang/String;");
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			// Same write path as the other string setters: create a Java string, store it in
			// API_SERVLET, then release the temporary local reference.
			set {
				var __v = JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("API_SERVLET.Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// <para>Whether to use SSL to connect to the API.</para>
		/// </summary>
		/// <java-name>API_SSL</java-name>
		[Register ("API_SSL")]
		public static bool ApiSsl {
			// Boolean fields use signature "Z", and GetBooleanValue returns the primitive
			// directly, so there is no reference to release. If the Java class never assigns
			// API_SSL, the JVM default false is what comes back.
			get {
				var __v = _members.StaticFields.GetBooleanValue ("API_SSL.Z");
				return __v;
				}
			// The new flag is visible to Java code at its next read of API_SSL; this property
			// keeps no copy of it.
			set {
					// Primitives cross JNI by value, so unlike the string setters no local
					// reference is created and no try/finally cleanup is needed.
					_members.StaticFields.SetValue ("API_SSL.Z", value);
				}
		}

		/// <summary>
		/// <para>The SDK name.</para>
		/// </summary>
		/// <java-name>CLIENT</java-name>
		[Register ("CLIENT")]
		public static string Client {
			// Reads CLIENT fresh from Java each time, so the result follows any later reassignment
			// on the Java side.
			get {
				var __v = _members.StaticFields.GetObjectValue ("CLIENT.Ljava/lang/String;");
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			// Replaces the Java CLIENT string; the temporary local reference is released in the
			// finally block whether or not the store succeeds.
			set {
				var __v = JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("CLIENT.Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// <para>The encoding supported by the API.</para>
		/// </summary>
		/// <java-name>ALSARO_SUPPORTED_ENCODING</java-name>
		[Register ("ALSARO_SUPPORTED_ENCODING")]
		public static string AlsaroSupportedEncoding {
			// Reads ALSARO_SUPPORTED_ENCODING from Java on every call; the managed side holds no
			// copy.
			get {
				var __v = _members.StaticFields.GetObjectValue ("ALSARO_SUPPORTED_ENCODING.Ljava/lang/String;");
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			// Stores a new Java string into ALSARO_SUPPORTED_ENCODING, then frees the setter's
			// local reference.
			set {
				var __v = JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("ALSARO_SUPPORTED_ENCODING.Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// <para>The SDK version.</para>
		/// </summary>
		/// <java-name>ALSARO_VERSION</java-name>
		[Register ("ALSARO_VERSION")]
		public static string AlsaroVersion {
			// Reads ALSARO_VERSION through JNI each time rather than from a managed constant, so
			// whatever Java currently holds is returned.
			get {
				var __v = _members.StaticFields.GetObjectValue ("ALSARO_VERSION.Ljava/lang/String;");
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			// Overwrites the Java ALSARO_VERSION field, so later reads from either side return the
			// new string.
			set {
				var __v = JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("ALSARO_VERSION.Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// <para>The API request timeout in seconds.</para>
		/// </summary>
		/// <java-name>NETWORK_TIMEOUT_SECONDS</java-name>
		[Register ("NETWORK_TIMEOUT_SECONDS")]
		public static int NetworkTimeoutSeconds {
			// Int fields use signature "I", and each read returns the current Java value as a
			// 32-bit int.
			get {
				var __v = _members.StaticFields.GetInt32Value ("NETWORK_TIMEOUT_SECONDS.I");
				return __v;
				}
			// Any int is accepted: 0 or a negative count is stored unchanged and read back
			// unchanged by code that uses the field.
			set {
					_members.StaticFields.SetValue ("NETWORK_TIMEOUT_SECONDS.I", value);
				}
		}

		/// <summary>
		/// <para>The API download timeout in seconds.</para>
		/// </summary>
		/// <java-name>NETWORK_TIMEOUT_SECONDS_FOR_DOWNLOADS</java-name>
		[Register ("NETWORK_TIMEOUT_SECONDS_FOR_DOWNLOADS")]
		public static int NetworkTimeoutSecondsForDownloads {
			// A separate Java field from NetworkTimeoutSeconds, so changing one leaves the other
			// as it was.
			get {
				var __v = _members.StaticFields.GetInt32Value ("NETWORK_TIMEOUT_SECONDS_FOR_DOWNLOADS.I");
				return __v;
				}
			// As with NetworkTimeoutSeconds, the value is written through without any range check.
			set {
					_members.StaticFields.SetValue ("NETWORK_TIMEOUT_SECONDS_FOR_DOWNLOADS.I", value);
				}
		}

		/// <summary>
		/// <para>The host name to connect to websocket API.</para>
		/// </summary>
		/// <java-name>SOCKET_HOST</java-name>
		[Register ("SOCKET_HOST")]
		public static string SocketHost {
			// Reads SOCKET_HOST fresh from Java; this host is held separately from ApiHostName,
			// and setting one does not change the other.
			get {
				var __v = _members.StaticFields.GetObjectValue ("SOCKET_HOST.Ljava/lang/String;");
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			// Stores the new socket host string in Java and releases the temporary local reference
			// afterwards.
			set {
				var __v = JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("SOCKET_HOST.Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// <para>The port to connect to websocket API.</para>
		/// </summary>
		/// <java-name>SOCKET_PORT</java-name>
		[Register ("SOCKET_PORT")]
		public static int SocketPort {
			// Returns the Java int as is; the value is never checked against the valid port range
			// here.
			get {
				var __v = _members.StaticFields.GetInt32Value ("SOCKET_PORT.I");
				return __v;
				}
			// Any int is stored, including values outside 0 to 65535; a later reader of the field
			// gets exactly what was written.
			set {
					_members.StaticFields.SetValue ("SOCKET_PORT.I", value);
				}
		}

		/// <summary>
		/// <para>Whether content can be downloaded mid-session in production mode.</para>
		/// </summary>
		/// <java-name>canDownloadContentMidSessionInProduction</java-name>
		[Register ("canDownloadContentMidSessionInProduction")]
		public static bool CanDownloadContentMidSessionInProduction {
			// Read from the Java boolean field on each access; if Java never assigns it, the JVM
			// default false is returned.
			get {
				var __v = _members.StaticFields.GetBooleanValue ("canDownloadContentMidSessionInProduction.Z");
				return __v;
				}
			// Changes the Java flag directly, so Java logic that checks it sees the new setting at
			// its next read.
			set {
					_members.StaticFields.SetValue ("canDownloadContentMidSessionInProduction.Z", value);
				}
		}

		/// <java-name>defaultDeviceId</java-name>
		[Register ("defaultDeviceId")]
		public static string DefaultDeviceId {
			// Reads defaultDeviceId fresh through JNI; the string comes back converted to a
			// managed string with its local reference released.
			get {
				var __v = _members.StaticFields.GetObjectValue ("defaultDeviceId.Ljava/lang/String;");
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			// Writes a new Java string into defaultDeviceId and deletes the setter's local
			// reference in the finally block.
			set {
				var __v = JNIEnv.NewString (value);
				try {
				_members.StaticFields.SetValue ("defaultDeviceId.Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// <para>Whether we should enable file uploading in development mode.</para>
		/// </summary>
		/// <java-name>enableFileUploadingInDevelopmentMode</java-name>
		[Register ("enableFileUploadingInDevelopmentMode")]
		public static bool EnableFileUploadingInDevelopmentMode {
			// A Java boolean read on every access; the JVM default false applies if Java never
			// sets it.
			get {
				var __v = _members.StaticFields.GetBooleanValue ("enableFileUploadingInDevelopmentMode.Z");
				return __v;
				}
			// Written straight to the Java static field; this setter does not check
			// IsDevelopmentModeEnabled.
			set {
					_members.StaticFields.SetValue ("enableFileUploadingInDevelopmentMode.Z", value);
				}
		}

		/// <summary>
		/// <para>Whether we should enable verbose logging in development mode.</para>
		/// </summary>
		/// <java-name>enableVerboseLoggingInDevelopmentMode</java-name>
		[Register ("enableVerboseLoggingInDevelopmentMode")]
		public static bool EnableVerboseLoggingInDevelopmentMode {
			// Read from Java on each call; like the other flags, it is a separate field and does
			// not follow LoggingEnabled or IsDevelopmentModeEnabled.
			get {
				var __v = _members.StaticFields.GetBooleanValue ("enableVerboseLoggingInDevelopmentMode.Z");
				return __v;
				}
			// Stored directly in Java; the managed side keeps no copy to update.
			set {
					_members.StaticFields.SetValue ("enableVerboseLoggingInDevelopmentMode.Z", value);
				}
		}

		/// <java-name>hashFilesToDetermineModifications</java-name>
		[Register ("hashFilesToDetermineModifications")]
		public static bool HashFilesToDetermineModifications {
			// Reads the Java flag fresh on each access.
			get {
				var __v = _members.StaticFields.GetBooleanValue ("hashFilesToDetermineModifications.Z");
				return __v;
				}
			// The new value goes straight to the Java field, so Java code that checks it
			// afterwards reads the new setting.
			set {
					_members.StaticFields.SetValue ("hashFilesToDetermineModifications.Z", value);
				}
		}

		/// <summary>
		/// <para>Whether development mode is active.</para>
		/// </summary>
		/// <java-name>isDevelopmentModeEnabled</java-name>
		[Register ("isDevelopmentModeEnabled")]
		public static bool IsDevelopmentModeEnabled {
			// Reads the Java flag each time, so a switch made later by Java code is seen at the
			// next read.
			get {
				var __v = _members.StaticFields.GetBooleanValue ("isDevelopmentModeEnabled.Z");
				return __v;
				}
			// Writes the flag through to Java; the other flags named for development mode are
			// separate fields and are not changed by this setter.
			set {
					_members.StaticFields.SetValue ("isDevelopmentModeEnabled.Z", value);
				}
		}

		/// <summary>
		/// <para>Whether this is a test app.</para>
		/// </summary>
		/// <java-name>isTestMode</java-name>
		[Register ("isTestMode")]
		public static bool IsTestMode {
			// A fresh JNI read of the Java isTestMode boolean on every call.
			get {
				var __v = _members.StaticFields.GetBooleanValue ("isTestMode.Z");
				return __v;
				}
			// Stored directly in the Java static field, with no managed-side state.
			set {
					_members.StaticFields.SetValue ("isTestMode.Z", value);
				}
		}

		/// <summary>
		/// <para>Whether logging is enabled.</para>
		/// </summary>
		/// <java-name>loggingEnabled</java-name>
		[Register ("loggingEnabled")]
		public static bool LoggingEnabled {
			// Inside Constants, the simple name LoggingEnabled means this bool property;
			// Keys.LoggingEnabled is a different member, the string "loggingEnabled".
			get {
				var __v = _members.StaticFields.GetBooleanValue ("loggingEnabled.Z");
				return __v;
				}
			// Written through to Java, so Java code reading loggingEnabled afterwards sees the new
			// value.
			set {
					_members.StaticFields.SetValue ("loggingEnabled.Z", value);
				}
		}

		/// <summary>
		/// Binds the managed type to the JNI class name and holds the class handle and the field
		/// and method IDs found under the "name.signature" keys used above. Every static property
		/// and IsNoop go through it. Being static readonly, it is created once per process when the
		/// type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants", typeof (Constants));

		/// <summary>
		/// new hides the class handle from Java.Lang.Object, so code inside this type resolves to
		/// com/alsaro/internal/Constants rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			// The handle comes from the same peer type that all of this class's member lookups
			// use, so both always name the same Java class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes member calls made through Java.Lang.Object's machinery
		/// use this class's table instead of the one for java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this layer represents, so the base can tell a direct instance of this type from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the type passed to XAPeerMembers above, typeof(Constants), not the
		/// runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object when its handle crosses into managed
		/// code. transfer says whether the wrapper takes over the handle or only borrows it, and no
		/// Java constructor runs.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.internal']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so the constructor skips
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes two steps, allocate and then construct, and the order of the calls
			// below matters.
			try {
				// Passing the runtime type instead of typeof(Constants) lets a managed subclass
				// get an instance of its own Java class; "()V" selects the no-argument Java
				// constructor, which has not run yet at this point.
				JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be attached before the Java constructor runs, so that a call
				// back into managed code during construction finds this wrapper. TransferLocalRef
				// lets the wrapper take over the local reference.
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object already attached to this
				// wrapper, completing creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A static getter that calls into Java on every access; nothing is cached, so each read
		/// returns what the Java method returns at that moment.
		/// </summary>
		public static unsafe bool IsNoop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='Constants']/method[@name='isNoop' and count(parameter)=0]"
			[Register ("isNoop", "()Z", "")]
			get {
				// The method key is the Java name joined to its JNI signature. "()Z" means no
				// parameters and a boolean result, and it must match the Java declaration for the
				// lookup to succeed.
				const string __id = "isNoop.()Z";
				
				try {
					// The null argument list matches the empty parameter list in the signature,
					// and the jboolean result comes back as a C# bool.
					bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$ClassUtil</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$ClassUtil", DoNotGenerateAcw=true)]
		public partial class ClassUtil : global::Java.Lang.Object {
			/// <java-name>UI_INTERFACE_EDITOR</java-name>
			[global::Android.Runtime.Register ("UI_INTERFACE_EDITOR")]
			public const string UiInterfaceEditor = "com.alsaro.uieditor.AlsaroUIEditor";

			/// <summary>
			/// "Constants$ClassUtil" is the JVM binary name of the inner class, the form JNI class
			/// lookup expects. UiInterfaceEditor is a const, so callers read it without touching
			/// this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$ClassUtil", typeof (ClassUtil));

			/// <summary>
			/// Hides the inherited class_ref as the outer class does, so code inside ClassUtil
			/// resolves to the inner Java class rather than to Constants or java/lang/Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Sends member lookups for ClassUtil instances through ClassUtil's own table, not the
			/// outer Constants table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Points Java.Lang.Object at the inner Java class as the boundary between this binding
			/// and a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ClassUtil object for the runtime without calling a Java
			/// constructor.
			/// </summary>
			protected ClassUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe ClassUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java allocation when a handle is already attached, as in the outer
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates a Java object for the runtime type, which is the ClassUtil inner
					// class unless a managed subclass is being built.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// The handle is attached before the Java constructor runs, for the same reason
					// as in Constants.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation by running the Java no-argument constructor of
					// Constants$ClassUtil.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Crypt</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Crypt", DoNotGenerateAcw=true)]
		public partial class Crypt : global::Java.Lang.Object {
			/// <java-name>ITER_COUNT</java-name>
			[global::Android.Runtime.Register ("ITER_COUNT")]
			public const int IterCount = 1000;

			/// <java-name>IV</java-name>
			[global::Android.Runtime.Register ("IV")]
			public const string Iv = "<IV_PLACEHOLDER>";

			/// <java-name>KEY_LENGTH</java-name>
			[global::Android.Runtime.Register ("KEY_LENGTH")]
			public const int KeyLength = 256;

			/// <java-name>SALT</java-name>
			[global::Android.Runtime.Register ("SALT")]
			public const string Salt = "<SALT_PLACEHOLDER>";

			/// <summary>
			/// Crypt exposes only consts, so callers use the values built into their own code and
			/// never read them through this table, which serves construction and type identity.
			/// Because C# consts are substituted into calling code at build time, a changed value
			/// reaches other assemblies only after they are rebuilt.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Crypt", typeof (Crypt));

			/// <summary>
			/// Hides the base class_ref so that code inside Crypt resolves to Constants$Crypt.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Crypt instances look up members in their own table rather than in the outer class's
			/// table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Marks Constants$Crypt as the Java class that this binding layer stops at.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping path for an existing Java Crypt object; it takes or borrows the
			/// handle according to transfer.
			/// </summary>
			protected Crypt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Crypt () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle means the Java side created this object, so no second
				// allocation is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocation happens first and the Java constructor runs later in
					// FinishCreateInstance.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// The wrapper takes over the local reference before construction continues.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes the two-step creation by running the Java no-argument constructor.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Defaults</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Defaults", DoNotGenerateAcw=true)]
		public partial class Defaults : global::Java.Lang.Object {
			/// <java-name>APP_ID</java-name>
			[global::Android.Runtime.Register ("APP_ID")]
			public const string AppId = "__app_id";

			/// <java-name>ATTRIBUTES_KEY</java-name>
			[global::Android.Runtime.Register ("ATTRIBUTES_KEY")]
			public const string AttributesKey = "__alsaro_attributes";

			/// <java-name>COUNT_KEY</java-name>
			[global::Android.Runtime.Register ("COUNT_KEY")]
			public const string CountKey = "__alsaro_unsynced";

			/// <java-name>DEFAULT_NOTIFICATION_CHANNEL_KEY</java-name>
			[global::Android.Runtime.Register ("DEFAULT_NOTIFICATION_CHANNEL_KEY")]
			public const string DefaultNotificationChannelKey = "__alsaro_default_notification_channels";

			/// <java-name>EVENT_RULES_KEY</java-name>
			[global::Android.Runtime.Register ("EVENT_RULES_KEY")]
			public const string EventRulesKey = "__alsaro_event_rules";

			/// <java-name>INBOX_KEY</java-name>
			[global::Android.Runtime.Register ("INBOX_KEY")]
			public const string InboxKey = "__alsaro_newsfeed";

			/// <java-name>ITEM_KEY</java-name>
			[global::Android.Runtime.Register ("ITEM_KEY")]
			public const string ItemKey = "__alsaro_unsynced_%d";

			/// <java-name>ALSARO</java-name>
			[global::Android.Runtime.Register ("ALSARO")]
			public const string Alsaro = "__alsaro__";

			/// <java-name>ALSARO_PUSH</java-name>
			[global::Android.Runtime.Register ("ALSARO_PUSH")]
			public const string AlsaroPush = "__alsaro_push__";

			/// <java-name>LOCAL_NOTIFICATION_KEY</java-name>
			[global::Android.Runtime.Register ("LOCAL_NOTIFICATION_KEY")]
			public const string LocalNotificationKey = "__alsaro_local_message_%s";

			/// <java-name>MESSAGES_KEY</java-name>
			[global::Android.Runtime.Register ("MESSAGES_KEY")]
			public const string MessagesKey = "__alsaro_messages";

			/// <java-name>MESSAGE_IMPRESSION_OCCURRENCES_KEY</java-name>
			[global::Android.Runtime.Register ("MESSAGE_IMPRESSION_OCCURRENCES_KEY")]
			public const string MessageImpressionOccurrencesKey = "__alsaro_message_occurrences_%s";

			/// <java-name>MESSAGE_MUTED_KEY</java-name>
			[global::Android.Runtime.Register ("MESSAGE_MUTED_KEY")]
			public const string MessageMutedKey = "__alsaro_message_muted_%s";

			/// <java-name>MESSAGE_TRIGGER_OCCURRENCES_KEY</java-name>
			[global::Android.Runtime.Register ("MESSAGE_TRIGGER_OCCURRENCES_KEY")]
			public const string MessageTriggerOccurrencesKey = "__alsaro_message_trigger_occurrences_%s";

			/// <java-name>NOTIFICATION_CHANNELS_KEY</java-name>
			[global::Android.Runtime.Register ("NOTIFICATION_CHANNELS_KEY")]
			public const string NotificationChannelsKey = "__alsaro_notification_channels";

			/// <java-name>NOTIFICATION_GROUPS_KEY</java-name>
			[global::Android.Runtime.Register ("NOTIFICATION_GROUPS_KEY")]
			public const string NotificationGroupsKey = "__alsaro_notification_groups";

			/// <java-name>PROPERTY_SENDER_IDS</java-name>
			[global::Android.Runtime.Register ("PROPERTY_SENDER_IDS")]
			public const string PropertySenderIds = "sender_ids";

			/// <java-name>PROPERTY_TOKEN_ID</java-name>
			[global::Android.Runtime.Register ("PROPERTY_TOKEN_ID")]
			public const string PropertyTokenId = "registration_id";

			/// <java-name>REGIONS_KEY</java-name>
			[global::Android.Runtime.Register ("REGIONS_KEY")]
			public const string RegionsKey = "regions";

			/// <java-name>TOKEN_KEY</java-name>
			[global::Android.Runtime.Register ("TOKEN_KEY")]
			public const string TokenKey = "__alsaro_token";

			/// <java-name>UPDATE_RULES_KEY</java-name>
			[global::Android.Runtime.Register ("UPDATE_RULES_KEY")]
			public const string UpdateRulesKey = "__alsaro_update_rules";

			/// <java-name>UUID_KEY</java-name>
			[global::Android.Runtime.Register ("UUID_KEY")]
			public const string UuidKey = "__alsaro_uuid";

			/// <java-name>VARIABLES_KEY</java-name>
			[global::Android.Runtime.Register ("VARIABLES_KEY")]
			public const string VariablesKey = "__alsaro_variables";

			/// <summary>
			/// Keys ending in %d or %s use Java format specifiers. With Java String.format, ItemKey
			/// and 3 give "__alsaro_unsynced_3". C# string.Format does not recognise these
			/// specifiers and returns the template unchanged, so on the managed side these keys
			/// must be built by replacing the specifier. RegionsKey has no __alsaro prefix and
			/// holds the same value as Keys.Regions.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Defaults", typeof (Defaults));

			/// <summary>
			/// Hides the inherited handle so that Defaults code resolves to Constants$Defaults.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member lookups on Defaults instances use the table declared just above, keyed to
			/// Constants$Defaults.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Names Constants$Defaults as the Java class at the boundary Java.Lang.Object checks.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping path for an existing Java Defaults object; no Java constructor
			/// runs.
			/// </summary>
			protected Defaults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Defaults () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates an instance of the runtime type's Java class; the constants
					// themselves live in callers' code and not on the instance.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// The handle must be set before the constructor call so that a callback during
					// construction finds this wrapper.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor to complete the object attached above.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Keys</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Keys", DoNotGenerateAcw=true)]
		public partial class Keys : global::Java.Lang.Object {
			/// <java-name>CITY</java-name>
			[global::Android.Runtime.Register ("CITY")]
			public const string City = "city";

			/// <java-name>COUNTRY</java-name>
			[global::Android.Runtime.Register ("COUNTRY")]
			public const string Country = "country";

			/// <java-name>DATA</java-name>
			[global::Android.Runtime.Register ("DATA")]
			public const string Data = "Data";

			/// <java-name>DEFAULT_NOTIFICATION_CHANNEL</java-name>
			[global::Android.Runtime.Register ("DEFAULT_NOTIFICATION_CHANNEL")]
			public const string DefaultNotificationChannel = "defaultNotificationChannel";

			/// <java-name>DELIVERY_TIMESTAMP</java-name>
			[global::Android.Runtime.Register ("DELIVERY_TIMESTAMP")]
			public const string DeliveryTimestamp = "deliveryTimestamp";

			/// <java-name>ENABLED_COUNTERS</java-name>
			[global::Android.Runtime.Register ("ENABLED_COUNTERS")]
			public const string EnabledCounters = "enabledSdkCounters";

			/// <java-name>ENABLED_FEATURE_FLAGS</java-name>
			[global::Android.Runtime.Register ("ENABLED_FEATURE_FLAGS")]
			public const string EnabledFeatureFlags = "enabledFeatureFlags";

			/// <java-name>EVENT_RULES</java-name>
			[global::Android.Runtime.Register ("EVENT_RULES")]
			public const string EventRules = "interfaceEvents";

			/// <java-name>EXPIRATION_TIMESTAMP</java-name>
			[global::Android.Runtime.Register ("EXPIRATION_TIMESTAMP")]
			public const string ExpirationTimestamp = "expirationTimestamp";

			/// <java-name>FILENAME</java-name>
			[global::Android.Runtime.Register ("FILENAME")]
			public const string Filename = "filename";

			/// <java-name>FILES</java-name>
			[global::Android.Runtime.Register ("FILES")]
			public const string Files = "files";

			/// <java-name>HASH</java-name>
			[global::Android.Runtime.Register ("HASH")]
			public const string Hash = "hash";

			/// <java-name>INBOX_IMAGE</java-name>
			[global::Android.Runtime.Register ("INBOX_IMAGE")]
			public const string InboxImage = "Image";

			/// <java-name>INBOX_MESSAGES</java-name>
			[global::Android.Runtime.Register ("INBOX_MESSAGES")]
			public const string InboxMessages = "newsfeedMessages";

			/// <java-name>INSTALL_TIME_INITIALIZED</java-name>
			[global::Android.Runtime.Register ("INSTALL_TIME_INITIALIZED")]
			public const string InstallTimeInitialized = "installTimeInitialized";

			/// <java-name>IS_READ</java-name>
			[global::Android.Runtime.Register ("IS_READ")]
			public const string IsRead = "isRead";

			/// <java-name>IS_REGISTERED</java-name>
			[global::Android.Runtime.Register ("IS_REGISTERED")]
			public const string IsRegistered = "isRegistered";

			/// <java-name>IS_REGISTERED_FROM_OTHER_APP</java-name>
			[global::Android.Runtime.Register ("IS_REGISTERED_FROM_OTHER_APP")]
			public const string IsRegisteredFromOtherApp = "isRegisteredFromOtherApp";

			/// <java-name>LATEST_VERSION</java-name>
			[global::Android.Runtime.Register ("LATEST_VERSION")]
			public const string LatestVersion = "latestVersion";

			/// <java-name>LOCALE</java-name>
			[global::Android.Runtime.Register ("LOCALE")]
			public const string Locale = "locale";

			/// <java-name>LOCATION</java-name>
			[global::Android.Runtime.Register ("LOCATION")]
			public const string Location = "location";

			/// <java-name>LOCATION_ACCURACY_TYPE</java-name>
			[global::Android.Runtime.Register ("LOCATION_ACCURACY_TYPE")]
			public const string LocationAccuracyType = "locationAccuracyType";

			/// <java-name>LOGGING_ENABLED</java-name>
			[global::Android.Runtime.Register ("LOGGING_ENABLED")]
			public const string LoggingEnabled = "loggingEnabled";

			/// <java-name>MESSAGES</java-name>
			[global::Android.Runtime.Register ("MESSAGES")]
			public const string Messages = "messages";

			/// <java-name>MESSAGE_DATA</java-name>
			[global::Android.Runtime.Register ("MESSAGE_DATA")]
			public const string MessageData = "messageData";

			/// <java-name>NOTIFICATION_CHANNELS</java-name>
			[global::Android.Runtime.Register ("NOTIFICATION_CHANNELS")]
			public const string NotificationChannels = "notificationChannels";

			/// <java-name>NOTIFICATION_GROUPS</java-name>
			[global::Android.Runtime.Register ("NOTIFICATION_GROUPS")]
			public const string NotificationGroups = "notificationChannelGroups";

			/// <java-name>PUSH_MESSAGE_ACTION</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_ACTION")]
			public const string PushMessageAction = "_lpx";

			/// <java-name>PUSH_MESSAGE_ID</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_ID")]
			public const string PushMessageId = "lp_messageId";

			/// <java-name>PUSH_MESSAGE_ID_MUTE</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_ID_MUTE")]
			public const string PushMessageIdMute = "_lpv";

			/// <java-name>PUSH_MESSAGE_ID_MUTE_WITH_ACTION</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_ID_MUTE_WITH_ACTION")]
			public const string PushMessageIdMuteWithAction = "_lpu";

			/// <java-name>PUSH_MESSAGE_ID_NO_MUTE</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_ID_NO_MUTE")]
			public const string PushMessageIdNoMute = "_lpn";

			/// <java-name>PUSH_MESSAGE_ID_NO_MUTE_WITH_ACTION</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_ID_NO_MUTE_WITH_ACTION")]
			public const string PushMessageIdNoMuteWithAction = "_lpm";

			/// <java-name>PUSH_MESSAGE_IMAGE_URL</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_IMAGE_URL")]
			public const string PushMessageImageUrl = "lp_imageUrl";

			/// <java-name>PUSH_MESSAGE_TEXT</java-name>
			[global::Android.Runtime.Register ("PUSH_MESSAGE_TEXT")]
			public const string PushMessageText = "lp_message";

			/// <java-name>REGION</java-name>
			[global::Android.Runtime.Register ("REGION")]
			public const string Region = "region";

			/// <java-name>REGIONS</java-name>
			[global::Android.Runtime.Register ("REGIONS")]
			public const string Regions = "regions";

			/// <java-name>REGION_STATE</java-name>
			[global::Android.Runtime.Register ("REGION_STATE")]
			public const string RegionState = "regionState";

			/// <java-name>SIZE</java-name>
			[global::Android.Runtime.Register ("SIZE")]
			public const string Size = "size";

			/// <java-name>SUBTITLE</java-name>
			[global::Android.Runtime.Register ("SUBTITLE")]
			public const string Subtitle = "Subtitle";

			/// <java-name>SYNC_INBOX</java-name>
			[global::Android.Runtime.Register ("SYNC_INBOX")]
			public const string SyncInbox = "syncNewsfeed";

			/// <java-name>TIMEZONE</java-name>
			[global::Android.Runtime.Register ("TIMEZONE")]
			public const string Timezone = "timezone";

			/// <java-name>TIMEZONE_OFFSET_SECONDS</java-name>
			[global::Android.Runtime.Register ("TIMEZONE_OFFSET_SECONDS")]
			public const string TimezoneOffsetSeconds = "timezoneOffsetSeconds";

			/// <java-name>TITLE</java-name>
			[global::Android.Runtime.Register ("TITLE")]
			public const string Title = "Title";

			/// <java-name>TOKEN</java-name>
			[global::Android.Runtime.Register ("TOKEN")]
			public const string Token = "token";

			/// <java-name>UPDATE_RULES</java-name>
			[global::Android.Runtime.Register ("UPDATE_RULES")]
			public const string UpdateRules = "interfaceRules";

			/// <java-name>VARIANTS</java-name>
			[global::Android.Runtime.Register ("VARIANTS")]
			public const string Variants = "variants";

			/// <java-name>VARIANT_DEBUG_INFO</java-name>
			[global::Android.Runtime.Register ("VARIANT_DEBUG_INFO")]
			public const string VariantDebugInfo = "variantDebugInfo";

			/// <java-name>VARS</java-name>
			[global::Android.Runtime.Register ("VARS")]
			public const string Vars = "vars";

			/// <java-name>VARS_FROM_CODE</java-name>
			[global::Android.Runtime.Register ("VARS_FROM_CODE")]
			public const string VarsFromCode = "varsFromCode";

			/// <summary>
			/// Keys holds only string consts, so this table is used for construction and type
			/// identity, not for reading the keys. Several names differ in spelling from their Java
			/// constant names: EventRules is "interfaceEvents", UpdateRules is "interfaceRules" and
			/// InboxMessages is "newsfeedMessages", so match on the string when comparing with data
			/// from outside.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Keys", typeof (Keys));

			/// <summary>
			/// Hides the base class_ref so that code in Keys resolves to Constants$Keys.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member lookups for Keys instances go through the Keys table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives Java.Lang.Object the Constants$Keys class as this layer's boundary.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Keys object for the runtime, taking or borrowing its handle
			/// as transfer says.
			/// </summary>
			protected Keys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Keys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An attached handle means the Java object already exists, so creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object for the runtime type with the "()V" constructor
					// selected but not yet run.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Attaches and takes over the local reference before the constructor can call
					// back into managed code.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the allocated object.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Kinds</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Kinds", DoNotGenerateAcw=true)]
		public partial class Kinds : global::Java.Lang.Object {
			/// <java-name>ACTION</java-name>
			[global::Android.Runtime.Register ("ACTION")]
			public const string Action = "action";

			/// <java-name>ARRAY</java-name>
			[global::Android.Runtime.Register ("ARRAY")]
			public const string Array = "list";

			/// <java-name>BOOLEAN</java-name>
			[global::Android.Runtime.Register ("BOOLEAN")]
			public const string Boolean = "bool";

			/// <java-name>COLOR</java-name>
			[global::Android.Runtime.Register ("COLOR")]
			public const string Color = "color";

			/// <java-name>DICTIONARY</java-name>
			[global::Android.Runtime.Register ("DICTIONARY")]
			public const string Dictionary = "group";

			/// <java-name>FILE</java-name>
			[global::Android.Runtime.Register ("FILE")]
			public const string File = "file";

			/// <java-name>FLOAT</java-name>
			[global::Android.Runtime.Register ("FLOAT")]
			public const string Float = "float";

			/// <java-name>INT</java-name>
			[global::Android.Runtime.Register ("INT")]
			public const string Int = "integer";

			/// <java-name>STRING</java-name>
			[global::Android.Runtime.Register ("STRING")]
			public const string String = "string";

			/// <summary>
			/// Inside Kinds, the names Array, Boolean, String and Dictionary are these consts, not
			/// the System types, so code placed in this class must write System.String or the
			/// string keyword to mean the type. The wire names differ from the member names, for
			/// example Array is "list", Dictionary is "group" and Int is "integer".
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Kinds", typeof (Kinds));

			/// <summary>
			/// Hides the base class_ref so that code in Kinds resolves to Constants$Kinds.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Kinds instances look up members through their own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Names Constants$Kinds as the boundary Java class for Java.Lang.Object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// ManagedPeerType here is typeof(Kinds), the type passed to XAPeerMembers.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping path for an existing Java Kinds object; no Java constructor runs.
			/// </summary>
			protected Kinds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Kinds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java allocation when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object of the runtime type's class through the
					// no-argument signature.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Takes over the local reference before the constructor runs.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction by invoking the Java constructor.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Messaging</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Messaging", DoNotGenerateAcw=true)]
		public partial class Messaging : global::Java.Lang.Object {
			/// <java-name>DEFAULT_PRIORITY</java-name>
			[global::Android.Runtime.Register ("DEFAULT_PRIORITY")]
			public const int DefaultPriority = 1000;

			/// <java-name>MAX_STORED_OCCURRENCES_PER_MESSAGE</java-name>
			[global::Android.Runtime.Register ("MAX_STORED_OCCURRENCES_PER_MESSAGE")]
			public const int MaxStoredOccurrencesPerMessage = 100;

			/// <summary>
			/// Messaging holds two int consts, DefaultPriority 1000 and
			/// MaxStoredOccurrencesPerMessage 100. Callers read them from their own code, so this
			/// table serves only construction and type identity.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Messaging", typeof (Messaging));

			/// <summary>
			/// Hides the base class_ref so that code in Messaging resolves to Constants$Messaging.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member lookups for Messaging instances use the Messaging table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Sets Constants$Messaging as the boundary Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Messaging object without running its constructor.
			/// </summary>
			protected Messaging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Messaging () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An attached handle means the object already exists on the Java side.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object; the no-argument constructor runs only in the
					// third step.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Attaches the handle before construction so that callbacks find this wrapper.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor to finish creation.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Methods</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Methods", DoNotGenerateAcw=true)]
		public partial class Methods : global::Java.Lang.Object {
			/// <java-name>ADVANCE</java-name>
			[global::Android.Runtime.Register ("ADVANCE")]
			public const string Advance = "advance";

			/// <java-name>DELETE_INBOX_MESSAGE</java-name>
			[global::Android.Runtime.Register ("DELETE_INBOX_MESSAGE")]
			public const string DeleteInboxMessage = "deleteNewsfeedMessage";

			/// <java-name>DOWNLOAD_FILE</java-name>
			[global::Android.Runtime.Register ("DOWNLOAD_FILE")]
			public const string DownloadFile = "downloadFile";

			/// <java-name>GET_INBOX_MESSAGES</java-name>
			[global::Android.Runtime.Register ("GET_INBOX_MESSAGES")]
			public const string GetInboxMessages = "getNewsfeedMessages";

			/// <java-name>GET_VARS</java-name>
			[global::Android.Runtime.Register ("GET_VARS")]
			public const string GetVars = "getVars";

			/// <java-name>HEARTBEAT</java-name>
			[global::Android.Runtime.Register ("HEARTBEAT")]
			public const string Heartbeat = "heartbeat";

			/// <java-name>LOG</java-name>
			[global::Android.Runtime.Register ("LOG")]
			public const string Log = "log";

			/// <java-name>MARK_INBOX_MESSAGE_AS_READ</java-name>
			[global::Android.Runtime.Register ("MARK_INBOX_MESSAGE_AS_READ")]
			public const string MarkInboxMessageAsRead = "markNewsfeedMessageAsRead";

			/// <java-name>MULTI</java-name>
			[global::Android.Runtime.Register ("MULTI")]
			public const string Multi = "multi";

			/// <java-name>PAUSE_SESSION</java-name>
			[global::Android.Runtime.Register ("PAUSE_SESSION")]
			public const string PauseSession = "pauseSession";

			/// <java-name>PAUSE_STATE</java-name>
			[global::Android.Runtime.Register ("PAUSE_STATE")]
			public const string PauseState = "pauseState";

			/// <java-name>REGISTER_FOR_DEVELOPMENT</java-name>
			[global::Android.Runtime.Register ("REGISTER_FOR_DEVELOPMENT")]
			public const string RegisterForDevelopment = "registerDevice";

			/// <java-name>RESUME_SESSION</java-name>
			[global::Android.Runtime.Register ("RESUME_SESSION")]
			public const string ResumeSession = "resumeSession";

			/// <java-name>RESUME_STATE</java-name>
			[global::Android.Runtime.Register ("RESUME_STATE")]
			public const string ResumeState = "resumeState";

			/// <java-name>SET_DEVICE_ATTRIBUTES</java-name>
			[global::Android.Runtime.Register ("SET_DEVICE_ATTRIBUTES")]
			public const string SetDeviceAttributes = "setDeviceAttributes";

			/// <java-name>SET_TRAFFIC_SOURCE_INFO</java-name>
			[global::Android.Runtime.Register ("SET_TRAFFIC_SOURCE_INFO")]
			public const string SetTrafficSourceInfo = "setTrafficSourceInfo";

			/// <java-name>SET_USER_ATTRIBUTES</java-name>
			[global::Android.Runtime.Register ("SET_USER_ATTRIBUTES")]
			public const string SetUserAttributes = "setUserAttributes";

			/// <java-name>SET_VARS</java-name>
			[global::Android.Runtime.Register ("SET_VARS")]
			public const string SetVars = "setVars";

			/// <java-name>START</java-name>
			[global::Android.Runtime.Register ("START")]
			public const string Start = "start";

			/// <java-name>STOP</java-name>
			[global::Android.Runtime.Register ("STOP")]
			public const string Stop = "stop";

			/// <java-name>TRACK</java-name>
			[global::Android.Runtime.Register ("TRACK")]
			public const string Track = "track";

			/// <java-name>TRACK_GEOFENCE</java-name>
			[global::Android.Runtime.Register ("TRACK_GEOFENCE")]
			public const string TrackGeofence = "trackGeofence";

			/// <java-name>UPLOAD_FILE</java-name>
			[global::Android.Runtime.Register ("UPLOAD_FILE")]
			public const string UploadFile = "uploadFile";

			/// <summary>
			/// Methods lists the API method names as strings. Some differ from their member names,
			/// for example RegisterForDevelopment is "registerDevice" and GetInboxMessages is
			/// "getNewsfeedMessages", so search by the string when matching what is sent. As with
			/// the other nested classes, this table is not used to read the consts.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Methods", typeof (Methods));

			/// <summary>
			/// Hides the base class_ref so that code in Methods resolves to Constants$Methods.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member lookups for Methods instances go through the Methods table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Names Constants$Methods as the boundary class for Java.Lang.Object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping path for an existing Java Methods object.
			/// </summary>
			protected Methods (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Methods () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object of the runtime type's class.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Takes over the local reference before the constructor runs.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the allocated object.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Params</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Params", DoNotGenerateAcw=true)]
		public partial class Params : global::Java.Lang.Object {
			/// <java-name>ACTION</java-name>
			[global::Android.Runtime.Register ("ACTION")]
			public const string Action = "action";

			/// <java-name>ACTION_DEFINITIONS</java-name>
			[global::Android.Runtime.Register ("ACTION_DEFINITIONS")]
			public const string ActionDefinitions = "actionDefinitions";

			/// <java-name>APP_ID</java-name>
			[global::Android.Runtime.Register ("APP_ID")]
			public const string AppId = "appId";

			/// <java-name>BACKGROUND</java-name>
			[global::Android.Runtime.Register ("BACKGROUND")]
			public const string Background = "background";

			/// <java-name>CLIENT</java-name>
			[global::Android.Runtime.Register ("CLIENT")]
			public const string Client = "client";

			/// <java-name>CLIENT_KEY</java-name>
			[global::Android.Runtime.Register ("CLIENT_KEY")]
			public const string ClientKey = "clientKey";

			/// <java-name>COUNT</java-name>
			[global::Android.Runtime.Register ("COUNT")]
			public const string Count = "count";

			/// <java-name>DATA</java-name>
			[global::Android.Runtime.Register ("DATA")]
			public const string Data = "data";

			/// <java-name>DEVICE_ID</java-name>
			[global::Android.Runtime.Register ("DEVICE_ID")]
			public const string DeviceId = "deviceId";

			/// <java-name>DEVICE_MODEL</java-name>
			[global::Android.Runtime.Register ("DEVICE_MODEL")]
			public const string DeviceModel = "deviceModel";

			/// <java-name>DEVICE_NAME</java-name>
			[global::Android.Runtime.Register ("DEVICE_NAME")]
			public const string DeviceName = "deviceName";

			/// <java-name>DEVICE_PUSH_TOKEN</java-name>
			[global::Android.Runtime.Register ("DEVICE_PUSH_TOKEN")]
			public const string DevicePushToken = "gcmRegistrationId";

			/// <java-name>DEVICE_SYSTEM_NAME</java-name>
			[global::Android.Runtime.Register ("DEVICE_SYSTEM_NAME")]
			public const string DeviceSystemName = "systemName";

			/// <java-name>DEVICE_SYSTEM_VERSION</java-name>
			[global::Android.Runtime.Register ("DEVICE_SYSTEM_VERSION")]
			public const string DeviceSystemVersion = "systemVersion";

			/// <java-name>DEV_MODE</java-name>
			[global::Android.Runtime.Register ("DEV_MODE")]
			public const string DevMode = "devMode";

			/// <java-name>EMAIL</java-name>
			[global::Android.Runtime.Register ("EMAIL")]
			public const string Email = "email";

			/// <java-name>EVENT</java-name>
			[global::Android.Runtime.Register ("EVENT")]
			public const string Event = "event";

			/// <java-name>FILE</java-name>
			[global::Android.Runtime.Register ("FILE")]
			public const string File = "file";

			/// <java-name>FILE_ATTRIBUTES</java-name>
			[global::Android.Runtime.Register ("FILE_ATTRIBUTES")]
			public const string FileAttributes = "fileAttributes";

			/// <java-name>GOOGLE_PLAY_PURCHASE_DATA</java-name>
			[global::Android.Runtime.Register ("GOOGLE_PLAY_PURCHASE_DATA")]
			public const string GooglePlayPurchaseData = "googlePlayPurchaseData";

			/// <java-name>GOOGLE_PLAY_PURCHASE_DATA_SIGNATURE</java-name>
			[global::Android.Runtime.Register ("GOOGLE_PLAY_PURCHASE_DATA_SIGNATURE")]
			public const string GooglePlayPurchaseDataSignature = "googlePlayPurchaseDataSignature";

			/// <java-name>IAP_CURRENCY_CODE</java-name>
			[global::Android.Runtime.Register ("IAP_CURRENCY_CODE")]
			public const string IapCurrencyCode = "currencyCode";

			/// <java-name>IAP_ITEM</java-name>
			[global::Android.Runtime.Register ("IAP_ITEM")]
			public const string IapItem = "item";

			/// <java-name>INBOX_MESSAGES</java-name>
			[global::Android.Runtime.Register ("INBOX_MESSAGES")]
			public const string InboxMessages = "newsfeedMessages";

			/// <java-name>INBOX_MESSAGE_ID</java-name>
			[global::Android.Runtime.Register ("INBOX_MESSAGE_ID")]
			public const string InboxMessageId = "newsfeedMessageId";

			/// <java-name>INCLUDE_DEFAULTS</java-name>
			[global::Android.Runtime.Register ("INCLUDE_DEFAULTS")]
			public const string IncludeDefaults = "includeDefaults";

			/// <java-name>INCLUDE_MESSAGE_ID</java-name>
			[global::Android.Runtime.Register ("INCLUDE_MESSAGE_ID")]
			public const string IncludeMessageId = "includeMessageId";

			/// <java-name>INCLUDE_VARIANT_DEBUG_INFO</java-name>
			[global::Android.Runtime.Register ("INCLUDE_VARIANT_DEBUG_INFO")]
			public const string IncludeVariantDebugInfo = "includeVariantDebugInfo";

			/// <java-name>INFO</java-name>
			[global::Android.Runtime.Register ("INFO")]
			public const string Info = "info";

			/// <java-name>INSTALL_DATE</java-name>
			[global::Android.Runtime.Register ("INSTALL_DATE")]
			public const string InstallDate = "installDate";

			/// <java-name>KINDS</java-name>
			[global::Android.Runtime.Register ("KINDS")]
			public const string Kinds = "kinds";

			/// <java-name>LIMIT_TRACKING</java-name>
			[global::Android.Runtime.Register ("LIMIT_TRACKING")]
			public const string LimitTracking = "limitTracking";

			/// <java-name>MESSAGE</java-name>
			[global::Android.Runtime.Register ("MESSAGE")]
			public const string Message = "message";

			/// <java-name>MESSAGE_ID</java-name>
			[global::Android.Runtime.Register ("MESSAGE_ID")]
			public const string MessageId = "messageId";

			/// <java-name>NAME</java-name>
			[global::Android.Runtime.Register ("NAME")]
			public const string Name = "name";

			/// <java-name>NEW_USER_ID</java-name>
			[global::Android.Runtime.Register ("NEW_USER_ID")]
			public const string NewUserId = "newUserId";

			/// <java-name>PARAMS</java-name>
			[global::Android.Runtime.Register ("PARAMS")]
			public const string Parameters = "params";

			/// <java-name>SDK_VERSION</java-name>
			[global::Android.Runtime.Register ("SDK_VERSION")]
			public const string SdkVersion = "sdkVersion";

			/// <java-name>STATE</java-name>
			[global::Android.Runtime.Register ("STATE")]
			public const string State = "state";

			/// <java-name>TIME</java-name>
			[global::Android.Runtime.Register ("TIME")]
			public const string Time = "time";

			/// <java-name>TOKEN</java-name>
			[global::Android.Runtime.Register ("TOKEN")]
			public const string Token = "token";

			/// <java-name>TRAFFIC_SOURCE</java-name>
			[global::Android.Runtime.Register ("TRAFFIC_SOURCE")]
			public const string TrafficSource = "trafficSource";

			/// <java-name>TYPE</java-name>
			[global::Android.Runtime.Register ("TYPE")]
			public const string Type = "type";

			/// <java-name>UPDATE_DATE</java-name>
			[global::Android.Runtime.Register ("UPDATE_DATE")]
			public const string UpdateDate = "updateDate";

			/// <java-name>USER_ATTRIBUTES</java-name>
			[global::Android.Runtime.Register ("USER_ATTRIBUTES")]
			public const string UserAttributes = "userAttributes";

			/// <java-name>USER_ID</java-name>
			[global::Android.Runtime.Register ("USER_ID")]
			public const string UserId = "userId";

			/// <java-name>VALUE</java-name>
			[global::Android.Runtime.Register ("VALUE")]
			public const string Value = "value";

			/// <java-name>VARS</java-name>
			[global::Android.Runtime.Register ("VARS")]
			public const string Vars = "vars";

			/// <java-name>VERSION_NAME</java-name>
			[global::Android.Runtime.Register ("VERSION_NAME")]
			public const string VersionName = "versionName";

			/// <summary>
			/// Inside Params, the simple name Kinds is the const "kinds", not the nested class
			/// Constants.Kinds, and Type is the const "type"; code here must write Constants.Kinds
			/// to reach the class. DevicePushToken is "gcmRegistrationId" and Parameters is
			/// "params", so the member names do not always match the strings.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Params", typeof (Params));

			/// <summary>
			/// Hides the base class_ref so that code in Params resolves to Constants$Params.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member lookups for Params instances use the Params table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Sets Constants$Params as the boundary Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Writing global::System.Type keeps this property's type the framework Type even
			/// though Params declares a const named Type, which an unqualified Type would bind to
			/// inside this class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Params object for the runtime without running a constructor.
			/// </summary>
			protected Params (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Params () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An attached handle means the Java object already exists, so creation is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object for the runtime type using the "()V" signature.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Attaches the handle before the Java constructor runs.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation by running the Java constructor.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
		
		/// <java-name>com/alsaro/internal/Constants$Values</java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/Constants$Values", DoNotGenerateAcw=true)]
		public partial class Values : global::Java.Lang.Object {
			/// <java-name>ACTION_ARG</java-name>
			[global::Android.Runtime.Register ("ACTION_ARG")]
			public const string ActionArg = "__name__";

			/// <java-name>CHAIN_MESSAGE_ACTION_NAME</java-name>
			[global::Android.Runtime.Register ("CHAIN_MESSAGE_ACTION_NAME")]
			public const string ChainMessageActionName = "Chain to Existing Message";

			/// <java-name>CHAIN_MESSAGE_ARG</java-name>
			[global::Android.Runtime.Register ("CHAIN_MESSAGE_ARG")]
			public const string ChainMessageArg = "Chained message";

			/// <java-name>DEFAULT_PUSH_ACTION</java-name>
			[global::Android.Runtime.Register ("DEFAULT_PUSH_ACTION")]
			public const string DefaultPushAction = "Open action";

			/// <java-name>DEFAULT_PUSH_MESSAGE</java-name>
			[global::Android.Runtime.Register ("DEFAULT_PUSH_MESSAGE")]
			public const string DefaultPushMessage = "Push message goes here.";

			/// <java-name>DETECT</java-name>
			[global::Android.Runtime.Register ("DETECT")]
			public const string Detect = "(detect)";

			/// <java-name>FILE_PREFIX</java-name>
			[global::Android.Runtime.Register ("FILE_PREFIX")]
			public const string FilePrefix = "__file__";

			/// <java-name>RESOURCES_VARIABLE</java-name>
			[global::Android.Runtime.Register ("RESOURCES_VARIABLE")]
			public const string ResourcesVariable = "__Android Resources";

			/// <java-name>SDK_COUNT</java-name>
			[global::Android.Runtime.Register ("SDK_COUNT")]
			public const string SdkCount = "sdkCount";

			/// <java-name>SDK_ERROR</java-name>
			[global::Android.Runtime.Register ("SDK_ERROR")]
			public const string SdkError = "sdkError";

			/// <java-name>SDK_LOG</java-name>
			[global::Android.Runtime.Register ("SDK_LOG")]
			public const string SdkLog = "sdkLog";

			/// <summary>
			/// Values holds fixed texts and prefixes, such as FilePrefix "__file__" and ActionArg
			/// "__name__". Callers compare against the const values built into their own code, so
			/// this table is used only for construction and type identity.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Constants$Values", typeof (Values));

			/// <summary>
			/// Hides the base class_ref so that code in Values resolves to Constants$Values.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member lookups for Values instances go through the Values table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Names Constants$Values as the boundary Java class for Java.Lang.Object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping path for an existing Java Values object, taking or borrowing the
			/// handle according to transfer.
			/// </summary>
			protected Values (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Values () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java allocation when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object; its no-argument constructor runs later in
					// FinishCreateInstance.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Takes over the local reference before the constructor can call back into
					// managed code.
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor, the last step of the two-step creation.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
	}
}
