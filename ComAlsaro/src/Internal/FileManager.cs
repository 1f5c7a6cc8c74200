/*
 * Exposes a Java file-management class to managed code through JNI. It covers two static fields, a
 * constructor, static methods that check, resolve, download, register and open files, and a nested
 * enum of download outcomes. Every member goes through the shared _members table and names its
 * Java target with a "name.signature" string. Arguments become JNI local references before each
 * call, and finally blocks release them whether the Java side returns or throws. Returned Java
 * objects arrive as local references, and their ownership passes to the managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal {

	/// <java-name>
	/// com/alsaro/internal/FileManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/alsaro/internal/FileManager", DoNotGenerateAcw=true)]
	public class FileManager : global::Java.Lang.Object {

		/// <java-name>
		/// filenameToURLs
		/// </java-name>
		[global::Android.Runtime.Register ("filenameToURLs")]
		public static global::System.Collections.IDictionary FilenameToURLs {
			get {
				// Reads the static Java map field on every access and wraps the local reference it
				// gets back; TransferLocalRef hands that reference to the wrapper, and nothing is
				// cached on the managed side.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("filenameToURLs.Ljava/util/Map;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The dictionary is marshalled to a new local reference. After SetValue the Java
				// field holds its own reference, so the local one is released in finally, even if
				// SetValue throws.
				global::System.IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("filenameToURLs.Ljava/util/Map;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// resources
		/// </java-name>
		[global::Android.Runtime.Register ("resources")]
		public static global::Com.Alsaro.Var Resources {
			get {
				// Same pattern as FilenameToURLs: the field is read again on each get, and the
				// wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Var> (_members.StaticFields.GetObjectValue ("resources.Lcom/alsaro/Var;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is converted to a local reference only for the duration of the field
				// write.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("resources.Lcom/alsaro/Var;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class this type binds, taken from _members; it hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and this managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer tells the base whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected FileManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// com/alsaro/internal/FileManager
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java object is bound to this wrapper, so a second
			// Java instance must not be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// GetType() passes the runtime type, so a subclass is constructed for its own type.
			// The three steps must stay in this order: start the Java construction, adopt its
			// local reference as this object's handle, then finish, which needs the handle in
			// place.
			global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		/// isResourceSyncingEnabled
		/// </java-name>
		public static unsafe bool IsResourceSyncingEnabled {
			[global::Android.Runtime.Register ("isResourceSyncingEnabled", "()Z", "")]
			get {
				const string __id = "isResourceSyncingEnabled.()Z";
				// No arguments, so null stands in for the argument block; the Java boolean comes
				// back directly as a bool.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <java-name>
		/// enableResourceSyncing
		/// </java-name>
		[global::Android.Runtime.Register ("enableResourceSyncing", "(Ljava/util/List;Ljava/util/List;Z)V", "")]
		public static unsafe void EnableResourceSyncing (global::System.Collections.Generic.IList<string>? patternsToInclude, global::System.Collections.Generic.IList<string>? patternsToExclude, bool isAsync)
		{
			// Both lists become Java lists held by local references for the call; isAsync is a
			// primitive and needs no cleanup.
			IntPtr native_patternsToInclude = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (patternsToInclude);

			IntPtr native_patternsToExclude = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (patternsToExclude);
			try {
				// The argument block lives on the stack and needs no release. Its order must match
				// the signature: include list, exclude list, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_patternsToInclude);
				__args [1] = new JniArgumentValue (native_patternsToExclude);
				__args [2] = new JniArgumentValue (isAsync);
				const string __id = "enableResourceSyncing.(Ljava/util/List;Ljava/util/List;Z)V";
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_patternsToInclude);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_patternsToExclude);
			}
		}

		/// <java-name>
		/// fileExistsAtPath
		/// </java-name>
		[global::Android.Runtime.Register ("fileExistsAtPath", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool FileExistsAtPath (string? path)
		{
			// The path becomes a Java string. The boolean result is taken before finally drops
			// that string.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				const string __id = "fileExistsAtPath.(Ljava/lang/String;)Z";
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <java-name>
		/// fileRelativeToDocuments
		/// </java-name>
		[global::Android.Runtime.Register ("fileRelativeToDocuments", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FileRelativeToDocuments (string? path)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				const string __id = "fileRelativeToDocuments.(Ljava/lang/String;)Ljava/lang/String;";
				// The Java string result is turned into a managed string by GetString, which also
				// takes ownership of its local reference.
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <java-name>
		/// fileValue
		/// </java-name>
		[global::Android.Runtime.Register ("fileValue", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FileValue (string? stringValue)
		{
			// Single-argument overload; it follows the same convert, call, release steps as the
			// three-argument form below.
			IntPtr native_stringValue = global::Android.Runtime.JNIEnv.NewString (stringValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stringValue);
				const string __id = "fileValue.(Ljava/lang/String;)Ljava/lang/String;";
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stringValue);
			}
		}

		/// <java-name>
		/// fileValue
		/// </java-name>
		[global::Android.Runtime.Register ("fileValue", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/String;", "")]
		public static unsafe string FileValue (string? stringValue, string? defaultValue, global::Java.Lang.Boolean? valueIsInAssets)
		{
			IntPtr native_stringValue = global::Android.Runtime.JNIEnv.NewString (stringValue);

			IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_stringValue);
				__args [1] = new JniArgumentValue (native_defaultValue);
				// A null valueIsInAssets is sent as a null Java reference, so "not given" stays
				// distinct from false. A non-null one is borrowed from its wrapper, which is why
				// finally deletes only the two strings.
				__args [2] = new JniArgumentValue ((valueIsInAssets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIsInAssets).Handle);
				const string __id = "fileValue.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/String;";
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stringValue);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		/// <java-name>
		/// maybeDownloadFile
		/// </java-name>
		[global::Android.Runtime.Register ("maybeDownloadFile", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;)Lcom/alsaro/internal/FileManager$DownloadFileResult;", "")]
		public static unsafe global::Com.Alsaro.Internal.FileManager.DownloadFileResult MaybeDownloadFile (bool isResource, string? stringValue, string? defaultValue, string? urlValue, global::Java.Lang.IRunnable? onComplete)
		{
			// The three strings are converted up front and each is released in finally. isResource
			// is a primitive, and onComplete is passed as its wrapper's own handle or as null, so
			// neither needs a release.
			IntPtr native_stringValue = global::Android.Runtime.JNIEnv.NewString (stringValue);

			IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);

			IntPtr native_urlValue = global::Android.Runtime.JNIEnv.NewString (urlValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (isResource);
				__args [1] = new JniArgumentValue (native_stringValue);
				__args [2] = new JniArgumentValue (native_defaultValue);
				__args [3] = new JniArgumentValue (native_urlValue);
				__args [4] = new JniArgumentValue ((onComplete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
				const string __id = "maybeDownloadFile.(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;)Lcom/alsaro/internal/FileManager$DownloadFileResult;";
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java enum constant that comes back is wrapped as the nested
				// DownloadFileResult type.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.FileManager.DownloadFileResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stringValue);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_urlValue);
			}
		}

		/// <java-name>
		/// setFilenameToURLs
		/// </java-name>
		[global::Android.Runtime.Register ("setFilenameToURLs", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetFilenameToURLs (global::System.Collections.Generic.IDictionary<string, string>? filenameToURLs)
		{
			// The managed dictionary is marshalled into a Java map and passed to the Java setter
			// method, which is a separate route from assigning the FilenameToURLs field.
			IntPtr native_filenameToURLs = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (filenameToURLs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filenameToURLs);
				const string __id = "setFilenameToURLs.(Ljava/util/Map;)V";
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filenameToURLs);
			}
		}

		/// <java-name>
		/// stream
		/// </java-name>
		[global::Android.Runtime.Register ("stream", "(ZLjava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;[B)Ljava/io/InputStream;", "")]
		public static unsafe global::System.IO.Stream? Stream (bool isResource, global::Java.Lang.Boolean? isAsset, global::Java.Lang.Boolean? valueIsInAssets, string? value, string? defaultValue, byte[]? resourceData)
		{
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);

			IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);

			// resourceData is copied into a new Java byte array before the call.
			IntPtr native_resourceData = global::Android.Runtime.JNIEnv.NewArray (resourceData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// The order must match the signature. The two Boolean objects go as borrowed
				// handles, or as null references when not given.
				__args [0] = new JniArgumentValue (isResource);
				__args [1] = new JniArgumentValue ((isAsset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isAsset).Handle);
				__args [2] = new JniArgumentValue ((valueIsInAssets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIsInAssets).Handle);
				__args [3] = new JniArgumentValue (native_value);
				__args [4] = new JniArgumentValue (native_defaultValue);
				__args [5] = new JniArgumentValue (native_resourceData);
				const string __id = "stream.(ZLjava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;[B)Ljava/io/InputStream;";
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java InputStream is wrapped as a System.IO.Stream whose reads go to the Java
				// stream; the return type allows null.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
				// A null resourceData never produced a Java array, so nothing is copied back or
				// deleted. Otherwise the Java array's contents are copied into the managed array,
				// so any change made on the Java side reaches the caller, and then the local
				// reference is dropped.
				if (resourceData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_resourceData, resourceData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_resourceData);
				}
			}
		}

		/// <summary>
		/// Lookup table for this class's Java fields, methods and constructor, keyed by the Java
		/// class name; every member above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/FileManager", typeof (FileManager));

		/// <java-name>
		/// com/alsaro/internal/FileManager$DownloadFileResult
		/// </java-name>
		[global::Android.Runtime.Register ("com/alsaro/internal/FileManager$DownloadFileResult", DoNotGenerateAcw=true)]
		public sealed class DownloadFileResult : global::Java.Lang.Enum {

			/// <java-name>
			/// DOWNLOADING
			/// </java-name>
			[global::Android.Runtime.Register ("DOWNLOADING")]
			public static global::Com.Alsaro.Internal.FileManager.DownloadFileResult Downloading {
				get {
					// Each access reads the Java enum constant again and wraps the returned
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.FileManager.DownloadFileResult> (_members.StaticFields.GetObjectValue ("DOWNLOADING.Lcom/alsaro/internal/FileManager$DownloadFileResult;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// EXISTS_IN_ASSETS
			/// </java-name>
			[global::Android.Runtime.Register ("EXISTS_IN_ASSETS")]
			public static global::Com.Alsaro.Internal.FileManager.DownloadFileResult ExistsInAssets {
				get {
					// Same lookup as Downloading, against a different static field name.
					return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.FileManager.DownloadFileResult> (_members.StaticFields.GetObjectValue ("EXISTS_IN_ASSETS.Lcom/alsaro/internal/FileManager$DownloadFileResult;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// NONE
			/// </java-name>
			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.Alsaro.Internal.FileManager.DownloadFileResult None {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.FileManager.DownloadFileResult> (_members.StaticFields.GetObjectValue ("NONE.Lcom/alsaro/internal/FileManager$DownloadFileResult;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle of the nested enum; this type has its own _members and does not use the
			/// outer one.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so instances come only from wrapping existing Java constants.
			/// </summary>
			internal DownloadFileResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// valueOf
			/// </java-name>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/alsaro/internal/FileManager$DownloadFileResult;", "")]
			public static unsafe global::Com.Alsaro.Internal.FileManager.DownloadFileResult ValueOf (string? name)
			{
				// The name must match a Java constant exactly. For an unknown name, Java's valueOf
				// throws instead of returning null.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/alsaro/internal/FileManager$DownloadFileResult;";
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.FileManager.DownloadFileResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[global::Android.Runtime.Register ("values", "()[Lcom/alsaro/internal/FileManager$DownloadFileResult;", "")]
			public static unsafe global::Com.Alsaro.Internal.FileManager.DownloadFileResult[] Values ()
			{
				// Java's values() returns a new array on each call. GetArray converts it into a
				// managed array of wrappers and takes over the local reference.
				return (global::Com.Alsaro.Internal.FileManager.DownloadFileResult[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/alsaro/internal/FileManager$DownloadFileResult;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alsaro.Internal.FileManager.DownloadFileResult));
			}

			/// <summary>
			/// Lookup table for the nested enum, bound to its own Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/FileManager$DownloadFileResult", typeof (DownloadFileResult));
		}
	}
}
