/*
 * Lets .NET code call a Java object of class com.sift.api.representations.IosDevicePropertiesJson
 * through JNI, one device property setter at a time. Most properties get three cooperating
 * members: a public virtual With method that calls the Java method of the same name, a static n_
 * callback that Java calls into when a managed subclass overrides that method, and a Get...Handler
 * method that builds the delegate for that callback once and keeps it in a static cb_ field. The
 * Register attribute on each public method ties the Java name, its JNI signature and the handler
 * name together so the runtime can connect them. Calls go from .NET to Java through
 * _members.InstanceMethods and from Java to .NET through the n_ callbacks, and both directions
 * keep JNI local references balanced by deleting what they create or handing it over with an
 * explicit ownership mode. Each With method returns the IosDevicePropertiesJson that Java hands
 * back, wrapped for .NET, so calls can be chained.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Sift.Api.Representations {
	public partial class IosDevicePropertiesJson : global::Java.Lang.Object {

		/// <summary>
		/// Java-to-.NET entry point for withDeviceHostName. Its three IntPtr arguments are the JNI
		/// environment, the Java receiver and the Java string argument. Its return value is a JNI
		/// reference to the resulting object, or zero when the managed method returns null.
		/// </summary>
		static unsafe IntPtr n_WithDeviceHostName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceHostName)
		{
			// DoNotTransfer borrows the receiver reference that the JNI call frame owns, so the
			// wrapper must not delete it. The null-forgiving operator relies on an instance call
			// always arriving with a receiver.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java characters are copied into a .NET string. The Java reference stays owned by
			// the caller, so nothing in this callback frees it.
			string? deviceHostName = JNIEnv.GetString (native_deviceHostName, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual method runs a managed override if one exists. The
			// result is turned into a fresh local reference because Java takes ownership of
			// whatever a native method returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceHostName (deviceHostName));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Maps this method to the Java method withDeviceHostName, which takes one String and
		/// returns IosDevicePropertiesJson. The third value names the static method the runtime
		/// asks for the callback delegate when a .NET subclass overrides this member.
		/// </summary>
		[Register ("withDeviceHostName", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceHostName_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceHostName (string? deviceHostName)
		{
			// Creates the Java string as a new JNI local reference, and a null .NET string goes
			// across as Java null. The reference must be released after the call, or each call
			// would leave one more entry in the local reference table.
			IntPtr native_deviceHostName = JNIEnv.NewString (deviceHostName);
			try {
				// A one-element argument buffer on the stack avoids a heap allocation. Its length
				// must match the single parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceHostName);
				// The lookup key is the Java method name and its JNI signature joined by a dot. If
				// either part drifts from the Java class, the method cannot be resolved at run
				// time. Virtual invocation means an override in a Java subclass of the receiver is
				// the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceHostName.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it, so the caller has nothing to free. A Java null result becomes a
				// null .NET reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the Java call returns or throws, so the argument reference is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_deviceHostName);
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request and keeps it in the static field, so
		/// later requests get the same delegate. CreateDelegate wraps the callback so that an
		/// exception thrown by managed code is passed back to Java instead of crossing the native
		/// boundary unhandled.
		/// </summary>
		static Delegate GetWithDeviceIfa_Ljava_lang_String_Handler ()
		{
			// The Func shape takes the environment, the receiver and one argument reference, and
			// returns one reference. It matches n_WithDeviceIfa exactly, and a different parameter
			// list would make the cast fail.
			if (cb_withDeviceIfa_Ljava_lang_String_ == null)
				cb_withDeviceIfa_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceIfa_Ljava_lang_String_);
			return cb_withDeviceIfa_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceIfa, following the same three steps as the host name callback:
		/// borrow the receiver and the argument without taking ownership, run the managed method,
		/// and return its result as a new local reference.
		/// </summary>
		static IntPtr n_WithDeviceIfa_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceIfa)
		{
			// The receiver is resolved to its existing managed peer, or wrapped without ownership,
			// so the Java caller keeps control of its reference.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceIfa = JNIEnv.GetString (native_deviceIfa, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle on a null result gives zero, which Java reads as a null return.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceIfa (deviceIfa));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceIfa' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceIfa", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceIfa_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceIfa (string? deviceIfa)
		{
			// For example, WithDeviceIfa("abc") creates one local string reference, passes it as
			// argument zero, wraps the returned object and frees the string in the finally block.
			// The net change in local references is none.
			IntPtr native_deviceIfa = JNIEnv.NewString (deviceIfa);
			try {
				// Length one matches the single String parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceIfa);
				// The dot-joined name and signature must match the Java declaration character for
				// character.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceIfa.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// The wrapper owns the returned reference from here on.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing here rather than after the return statement keeps the release on the
				// exception path as well.
				JNIEnv.DeleteLocalRef (native_deviceIfa);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the withDeviceIfv callback only while the cached field is null,
		/// and returns the cached value after that.
		/// </summary>
		static Delegate GetWithDeviceIfv_Ljava_lang_String_Handler ()
		{
			if (cb_withDeviceIfv_Ljava_lang_String_ == null)
				cb_withDeviceIfv_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceIfv_Ljava_lang_String_);
			// The same delegate instance is handed out on every later request.
			return cb_withDeviceIfv_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceIfv. It borrows the receiver and the string reference, calls the
		/// virtual managed method and returns a new local reference to its result.
		/// </summary>
		static IntPtr n_WithDeviceIfv_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceIfv)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as a null .NET string and is passed on unchanged to the
			// managed method.
			string? deviceIfv = JNIEnv.GetString (native_deviceIfv, JniHandleOwnership.DoNotTransfer);
			// A managed override of WithDeviceIfv runs here when Java calls withDeviceIfv on an
			// instance created from .NET.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceIfv (deviceIfv));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceIfv' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceIfv", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceIfv_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceIfv (string? deviceIfv)
		{
			// The new local string reference is owned by this method until the finally block
			// releases it.
			IntPtr native_deviceIfv = JNIEnv.NewString (deviceIfv);
			try {
				// The stack buffer lasts only for this call, which is long enough because Java
				// receives the reference value and not the buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceIfv);
				// If the Java method throws, the exception surfaces in .NET from this call, and
				// the finally block still runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceIfv.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// A null return from Java yields null here, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Balances the NewString call above.
				JNIEnv.DeleteLocalRef (native_deviceIfv);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the withDeviceKernelBootSessionUuid callback,
		/// in the same way as every other handler in this class.
		/// </summary>
		static Delegate GetWithDeviceKernelBootSessionUuid_Ljava_lang_String_Handler ()
		{
			// The null check means the delegate is built on first use only.
			if (cb_withDeviceKernelBootSessionUuid_Ljava_lang_String_ == null)
				cb_withDeviceKernelBootSessionUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceKernelBootSessionUuid_Ljava_lang_String_);
			return cb_withDeviceKernelBootSessionUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceKernelBootSessionUuid. It converts the receiver and the string
		/// argument without taking ownership of either, then returns the managed result as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_WithDeviceKernelBootSessionUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceKernelBootSessionUuid)
		{
			// DoNotTransfer leaves the receiver reference with the JNI call frame.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied, so the managed method never holds on to the Java reference.
			string? deviceKernelBootSessionUuid = JNIEnv.GetString (native_deviceKernelBootSessionUuid, JniHandleOwnership.DoNotTransfer);
			// The Java side takes ownership of the returned reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceKernelBootSessionUuid (deviceKernelBootSessionUuid));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceKernelBootSessionUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceKernelBootSessionUuid", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceKernelBootSessionUuid_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceKernelBootSessionUuid (string? deviceKernelBootSessionUuid)
		{
			// Owned here and released in the finally block below.
			IntPtr native_deviceKernelBootSessionUuid = JNIEnv.NewString (deviceKernelBootSessionUuid);
			try {
				// One slot for the one String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceKernelBootSessionUuid);
				// Calls the Java withDeviceKernelBootSessionUuid, choosing the method by the name
				// and signature key.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceKernelBootSessionUuid.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// The returned local reference passes to the wrapper, so the caller must not
				// delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_deviceKernelBootSessionUuid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the withDeviceKernelBootSignature callback, cached after the first
		/// call.
		/// </summary>
		static Delegate GetWithDeviceKernelBootSignature_Ljava_lang_String_Handler ()
		{
			// Only the first request pays the cost of CreateDelegate.
			if (cb_withDeviceKernelBootSignature_Ljava_lang_String_ == null)
				cb_withDeviceKernelBootSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceKernelBootSignature_Ljava_lang_String_);
			return cb_withDeviceKernelBootSignature_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceKernelBootSignature. It borrows the receiver and the argument,
		/// calls the managed method, and returns the result reference to Java.
		/// </summary>
		static IntPtr n_WithDeviceKernelBootSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceKernelBootSignature)
		{
			// The receiver is wrapped without taking over its reference.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceKernelBootSignature = JNIEnv.GetString (native_deviceKernelBootSignature, JniHandleOwnership.DoNotTransfer);
			// A managed override's result goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceKernelBootSignature (deviceKernelBootSignature));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceKernelBootSignature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceKernelBootSignature", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceKernelBootSignature_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceKernelBootSignature (string? deviceKernelBootSignature)
		{
			// Example: WithDeviceKernelBootSignature(null) passes a zero reference, which Java
			// reads as null. A non-null value becomes a Java string that is freed in the finally
			// block.
			IntPtr native_deviceKernelBootSignature = JNIEnv.NewString (deviceKernelBootSignature);
			try {
				// The buffer size is tied to the JNI signature's parameter count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceKernelBootSignature);
				// Virtual dispatch on the Java side means a Java subclass override is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceKernelBootSignature.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// The wrapper takes ownership of what Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference created above.
				JNIEnv.DeleteLocalRef (native_deviceKernelBootSignature);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the withDeviceKernelUuid callback delegate.
		/// </summary>
		static Delegate GetWithDeviceKernelUuid_Ljava_lang_String_Handler ()
		{
			// Once the field is set, later requests skip creation.
			if (cb_withDeviceKernelUuid_Ljava_lang_String_ == null)
				cb_withDeviceKernelUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceKernelUuid_Ljava_lang_String_);
			return cb_withDeviceKernelUuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceKernelUuid. It works like the other string callbacks: borrow the
		/// references, call the managed method, return a new local reference.
		/// </summary>
		static IntPtr n_WithDeviceKernelUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceKernelUuid)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The conversion copies the value, so the Java reference stays with the caller.
			string? deviceKernelUuid = JNIEnv.GetString (native_deviceKernelUuid, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives zero when the managed method returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceKernelUuid (deviceKernelUuid));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceKernelUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceKernelUuid", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceKernelUuid_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceKernelUuid (string? deviceKernelUuid)
		{
			// A new local string reference, released in the finally block.
			IntPtr native_deviceKernelUuid = JNIEnv.NewString (deviceKernelUuid);
			try {
				// One stack slot matches the one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceKernelUuid);
				// The key must match the Java declaration exactly, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceKernelUuid.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// Ownership of the returned reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps local references balanced when Java throws.
				JNIEnv.DeleteLocalRef (native_deviceKernelUuid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the withDeviceKernelVersion callback, created once and then reused.
		/// </summary>
		static Delegate GetWithDeviceKernelVersion_Ljava_lang_String_Handler ()
		{
			// The null check guards the one-time creation.
			if (cb_withDeviceKernelVersion_Ljava_lang_String_ == null)
				cb_withDeviceKernelVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceKernelVersion_Ljava_lang_String_);
			return cb_withDeviceKernelVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceKernelVersion. It unwraps the receiver and the argument without
		/// ownership and returns the managed result as a local reference.
		/// </summary>
		static IntPtr n_WithDeviceKernelVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceKernelVersion)
		{
			// The receiver reference stays owned by the JNI call frame.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceKernelVersion = JNIEnv.GetString (native_deviceKernelVersion, JniHandleOwnership.DoNotTransfer);
			// The result of a managed override goes back to Java here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceKernelVersion (deviceKernelVersion));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceKernelVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceKernelVersion", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceKernelVersion_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceKernelVersion (string? deviceKernelVersion)
		{
			// The argument reference is created here and released in the finally block.
			IntPtr native_deviceKernelVersion = JNIEnv.NewString (deviceKernelVersion);
			try {
				// Stack buffer sized to the one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceKernelVersion);
				// Calls the Java method chosen by the dot-joined name and signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceKernelVersion.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// The returned reference is owned by the wrapper from this point on.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ensures the string reference is freed even on failure.
				JNIEnv.DeleteLocalRef (native_deviceKernelVersion);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the withDeviceLocalizedModel callback delegate and caches it in its
		/// static field.
		/// </summary>
		static Delegate GetWithDeviceLocalizedModel_Ljava_lang_String_Handler ()
		{
			// Creation happens only on the first request.
			if (cb_withDeviceLocalizedModel_Ljava_lang_String_ == null)
				cb_withDeviceLocalizedModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceLocalizedModel_Ljava_lang_String_);
			return cb_withDeviceLocalizedModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceLocalizedModel, with the same borrow, call and return steps as
		/// the other string callbacks.
		/// </summary>
		static IntPtr n_WithDeviceLocalizedModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceLocalizedModel)
		{
			// Borrowed receiver: DoNotTransfer means the wrapper does not take over or free the
			// reference.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceLocalizedModel = JNIEnv.GetString (native_deviceLocalizedModel, JniHandleOwnership.DoNotTransfer);
			// Java takes ownership of the new local reference returned from here.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceLocalizedModel (deviceLocalizedModel));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceLocalizedModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceLocalizedModel", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceLocalizedModel_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceLocalizedModel (string? deviceLocalizedModel)
		{
			// Null input becomes a Java null argument; other input becomes a local string
			// reference that the finally block releases.
			IntPtr native_deviceLocalizedModel = JNIEnv.NewString (deviceLocalizedModel);
			try {
				// One slot, matching the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceLocalizedModel);
				// Virtual dispatch to the Java withDeviceLocalizedModel.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceLocalizedModel.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// TransferLocalRef moves the returned reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on every exit from the try block.
				JNIEnv.DeleteLocalRef (native_deviceLocalizedModel);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler factory for withDeviceMemorySize, whose parameter is a boxed java.lang.Long
		/// rather than a string. The delegate still takes an IntPtr for it, because object
		/// arguments travel as JNI references.
		/// </summary>
		static Delegate GetWithDeviceMemorySize_Ljava_lang_Long_Handler ()
		{
			// Built once and reused afterwards.
			if (cb_withDeviceMemorySize_Ljava_lang_Long_ == null)
				cb_withDeviceMemorySize_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceMemorySize_Ljava_lang_Long_);
			return cb_withDeviceMemorySize_Ljava_lang_Long_;
		}

		/// <summary>
		/// Callback for withDeviceMemorySize. It differs from the string callbacks only in how the
		/// argument is converted.
		/// </summary>
		static IntPtr n_WithDeviceMemorySize_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceMemorySize)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as Java.Lang.Long without taking ownership, and a null Java
			// reference gives a null wrapper. No string copy is made, so the wrapper refers to the
			// same Java object the caller passed.
			global::Java.Lang.Long? deviceMemorySize = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_deviceMemorySize, JniHandleOwnership.DoNotTransfer);
			// The managed method receives the boxed value, and its result goes back as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceMemorySize (deviceMemorySize));
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// The signature uses the boxed type java/lang/Long, so Java can pass null, which a
		/// primitive long parameter could not hold.
		/// </summary>
		[Register ("withDeviceMemorySize", "(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceMemorySize_Ljava_lang_Long_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceMemorySize (global::Java.Lang.Long? deviceMemorySize)
		{
			// One slot for the one Long parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Long wrapper's existing handle is passed directly and no new reference is
			// created, which is why this method needs no try/finally block. A null argument
			// becomes IntPtr.Zero, which Java reads as null. For example, a Long holding 4096
			// passes its own handle, while null passes zero.
			__args [0] = new JniArgumentValue ((deviceMemorySize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceMemorySize).Handle);
			// The dot-joined key carries the Long signature, so it picks out this overload and not
			// one taking a different parameter type.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceMemorySize.(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
			// The wrapper takes ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the withDeviceModel callback, cached after the first request.
		/// </summary>
		static Delegate GetWithDeviceModel_Ljava_lang_String_Handler ()
		{
			// The null check limits creation to the first use.
			if (cb_withDeviceModel_Ljava_lang_String_ == null)
				cb_withDeviceModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceModel_Ljava_lang_String_);
			return cb_withDeviceModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceModel. It borrows the receiver and the string and returns the
		/// managed result as a local reference.
		/// </summary>
		static IntPtr n_WithDeviceModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceModel)
		{
			// The receiver is wrapped without ownership.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceModel = JNIEnv.GetString (native_deviceModel, JniHandleOwnership.DoNotTransfer);
			// Zero goes back to Java when the managed method returns null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceModel (deviceModel));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceModel", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceModel_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceModel (string? deviceModel)
		{
			// Example: WithDeviceModel("X") creates one local string reference, Java runs
			// withDeviceModel, the returned object is wrapped, and the string reference is deleted
			// in the finally block.
			IntPtr native_deviceModel = JNIEnv.NewString (deviceModel);
			try {
				// Sized for one argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceModel);
				// The Java method is chosen by name and signature together.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceModel.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// Ownership of the result moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference on every path.
				JNIEnv.DeleteLocalRef (native_deviceModel);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for the withDeviceName callback.
		/// </summary>
		static Delegate GetWithDeviceName_Ljava_lang_String_Handler ()
		{
			// Only the first request creates the delegate.
			if (cb_withDeviceName_Ljava_lang_String_ == null)
				cb_withDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceName_Ljava_lang_String_);
			return cb_withDeviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceName, with the same ownership rules as the other string
		/// callbacks.
		/// </summary>
		static IntPtr n_WithDeviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceName)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string, leaving its reference with the caller.
			string? deviceName = JNIEnv.GetString (native_deviceName, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference for Java to own.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceName (deviceName));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceName", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceName_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceName (string? deviceName)
		{
			// The local reference is created here and freed in the finally block.
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				// One parameter, one slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				// An exception from Java propagates out of this call after the finally block runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceName.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// A null Java result becomes a null .NET result.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference.
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the withDeviceOsRelease callback, built once.
		/// </summary>
		static Delegate GetWithDeviceOsRelease_Ljava_lang_String_Handler ()
		{
			// Skips creation once the cached field holds a delegate.
			if (cb_withDeviceOsRelease_Ljava_lang_String_ == null)
				cb_withDeviceOsRelease_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceOsRelease_Ljava_lang_String_);
			return cb_withDeviceOsRelease_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceOsRelease. It borrows its inputs, calls the managed method and
		/// returns a new local reference.
		/// </summary>
		static IntPtr n_WithDeviceOsRelease_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceOsRelease)
		{
			// DoNotTransfer keeps the receiver reference with the JNI call frame.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceOsRelease = JNIEnv.GetString (native_deviceOsRelease, JniHandleOwnership.DoNotTransfer);
			// The returned handle becomes Java's to manage.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceOsRelease (deviceOsRelease));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceOsRelease' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceOsRelease", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceOsRelease_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceOsRelease (string? deviceOsRelease)
		{
			// Owned here until the finally block.
			IntPtr native_deviceOsRelease = JNIEnv.NewString (deviceOsRelease);
			try {
				// Single-slot buffer matching the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceOsRelease);
				// Invokes the Java withDeviceOsRelease through virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceOsRelease.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// The wrapper now owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the reference count balanced on both exits.
				JNIEnv.DeleteLocalRef (native_deviceOsRelease);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the withDeviceOsRevision callback delegate.
		/// </summary>
		static Delegate GetWithDeviceOsRevision_Ljava_lang_String_Handler ()
		{
			// The delegate is created only while the field is null.
			if (cb_withDeviceOsRevision_Ljava_lang_String_ == null)
				cb_withDeviceOsRevision_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceOsRevision_Ljava_lang_String_);
			return cb_withDeviceOsRevision_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceOsRevision, with the same conversion and ownership steps as the
		/// other string callbacks.
		/// </summary>
		static IntPtr n_WithDeviceOsRevision_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceOsRevision)
		{
			// The borrowed receiver is not freed here.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceOsRevision = JNIEnv.GetString (native_deviceOsRevision, JniHandleOwnership.DoNotTransfer);
			// Passes the managed result back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceOsRevision (deviceOsRevision));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceOsRevision' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceOsRevision", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceOsRevision_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceOsRevision (string? deviceOsRevision)
		{
			// Null becomes Java null; otherwise a local string reference is created and later
			// freed.
			IntPtr native_deviceOsRevision = JNIEnv.NewString (deviceOsRevision);
			try {
				// Stack buffer for the one argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceOsRevision);
				// The method key must match the Java declaration exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceOsRevision.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// Ownership transfers to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_deviceOsRevision);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the withDeviceOsType callback, cached in its static field.
		/// </summary>
		static Delegate GetWithDeviceOsType_Ljava_lang_String_Handler ()
		{
			// Only the first request creates the delegate.
			if (cb_withDeviceOsType_Ljava_lang_String_ == null)
				cb_withDeviceOsType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDeviceOsType_Ljava_lang_String_);
			return cb_withDeviceOsType_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for withDeviceOsType. It borrows the receiver and the string, calls the managed
		/// method and returns a fresh local reference.
		/// </summary>
		static IntPtr n_WithDeviceOsType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceOsType)
		{
			// Wraps the receiver without taking over its reference.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? deviceOsType = JNIEnv.GetString (native_deviceOsType, JniHandleOwnership.DoNotTransfer);
			// The local reference returned here becomes owned by Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceOsType (deviceOsType));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDeviceOsType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withDeviceOsType", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceOsType_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithDeviceOsType (string? deviceOsType)
		{
			// The argument reference lives until the finally block.
			IntPtr native_deviceOsType = JNIEnv.NewString (deviceOsType);
			try {
				// One slot for one String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceOsType);
				// Virtual call to the Java withDeviceOsType.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withDeviceOsType.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", this, __args);
				// The wrapper takes the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference on every exit.
				JNIEnv.DeleteLocalRef (native_deviceOsType);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler factory for withDevicePackageCount, whose parameter is a boxed java.lang.Long
		/// like withDeviceMemorySize. The argument still reaches the delegate as an IntPtr
		/// reference.
		/// </summary>
		static Delegate GetWithDevicePackageCount_Ljava_lang_Long_Handler ()
		{
			// The delegate is built on first request and kept in the static field for later
			// requests.
			if (cb_withDevicePackageCount_Ljava_lang_Long_ == null)
				cb_withDevicePackageCount_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDevicePackageCount_Ljava_lang_Long_);
			return cb_withDevicePackageCount_Ljava_lang_Long_;
		}
#pragma warning restore 0169
	}
}
