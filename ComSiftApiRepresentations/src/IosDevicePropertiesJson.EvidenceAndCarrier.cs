/*
 * Lets managed code call a Java object's chained "with" setters, and lets Java call back into
 * managed overrides of them. Each outgoing method turns its argument into a JNI local reference.
 * It then invokes the Java method through the shared _members table, keyed by a name-and-signature
 * id, and wraps the returned Java object. Finally it deletes the temporary reference. In the other
 * direction, each Get...Handler builds and caches a delegate, and the matching n_... method turns
 * raw JNI handles into managed values, calls the virtual managed method and returns a fresh local
 * handle.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Sift.Api.Representations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']"
	public partial class IosDevicePropertiesJson : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Returns the callback the runtime registers for the Java method
		/// withEvidenceUrlSchemesOpenable. The delegate shape (environment, receiver, argument)
		/// returning a handle matches the n_ method below, and JNINativeWrapper.CreateDelegate
		/// wraps it so the native call lands on that method.
		/// </summary>
		static Delegate GetWithEvidenceUrlSchemesOpenable_Ljava_util_List_Handler ()
		{
			// The delegate is built only on the first request; later calls return the cached
			// instance from the field.
			if (cb_withEvidenceUrlSchemesOpenable_Ljava_util_List_ == null)
				cb_withEvidenceUrlSchemesOpenable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithEvidenceUrlSchemesOpenable_Ljava_util_List_);
			return cb_withEvidenceUrlSchemesOpenable_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls withEvidenceUrlSchemesOpenable on an object with a managed
		/// peer. All three pointers come from the JNI caller, which keeps ownership of them, hence
		/// DoNotTransfer throughout.
		/// </summary>
		static IntPtr n_WithEvidenceUrlSchemesOpenable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evidenceUrlSchemesOpenable)
		{
			// Finds or creates the managed wrapper for the Java receiver; the null-forgiving
			// operator reflects that Java always supplies a receiver for an instance call.
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the incoming java.util.List as an IList<string> without taking ownership of
			// the caller's reference.
			global::System.Collections.Generic.IList<string>? evidenceUrlSchemesOpenable = (global::System.Collections.Generic.IList<string>?)JavaList<string>.FromJniHandle (native_evidenceUrlSchemesOpenable, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method so a managed override runs, then hands Java a new
			// local reference to the result, which the Java side owns once returned.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.WithEvidenceUrlSchemesOpenable (evidenceUrlSchemesOpenable));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as above, for the callback behind withIsSimulator.
		/// </summary>
		static Delegate GetWithIsSimulator_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withIsSimulator_Ljava_lang_Boolean_ == null)
				cb_withIsSimulator_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithIsSimulator_Ljava_lang_Boolean_);
			return cb_withIsSimulator_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java-to-managed bridge for withIsSimulator; the argument is a boxed java.lang.Boolean
		/// reference, not a primitive, so it can be null.
		/// </summary>
		static IntPtr n_WithIsSimulator_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_isSimulator)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the boxed Boolean as a Java.Lang.Boolean object rather than converting it to a
			// C# bool, which keeps a Java null representable.
			global::Java.Lang.Boolean? isSimulator = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isSimulator, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.WithIsSimulator (isSimulator));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for withMobileCarrierName; the string setters below all follow this
		/// shape.
		/// </summary>
		static Delegate GetWithMobileCarrierName_Ljava_lang_String_Handler ()
		{
			if (cb_withMobileCarrierName_Ljava_lang_String_ == null)
				cb_withMobileCarrierName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMobileCarrierName_Ljava_lang_String_);
			return cb_withMobileCarrierName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for withMobileCarrierName.
		/// </summary>
		static IntPtr n_WithMobileCarrierName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileCarrierName)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string; the caller's reference is left for the
			// caller to release.
			string? mobileCarrierName = Android.Runtime.JNIEnv.GetString (native_mobileCarrierName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.WithMobileCarrierName (mobileCarrierName));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for withMobileCountryCode.
		/// </summary>
		static Delegate GetWithMobileCountryCode_Ljava_lang_String_Handler ()
		{
			if (cb_withMobileCountryCode_Ljava_lang_String_ == null)
				cb_withMobileCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMobileCountryCode_Ljava_lang_String_);
			return cb_withMobileCountryCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for withMobileCountryCode, same steps as the carrier-name bridge.
		/// </summary>
		static IntPtr n_WithMobileCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileCountryCode)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? mobileCountryCode = Android.Runtime.JNIEnv.GetString (native_mobileCountryCode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.WithMobileCountryCode (mobileCountryCode));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for withMobileIsoCountryCode.
		/// </summary>
		static Delegate GetWithMobileIsoCountryCode_Ljava_lang_String_Handler ()
		{
			if (cb_withMobileIsoCountryCode_Ljava_lang_String_ == null)
				cb_withMobileIsoCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMobileIsoCountryCode_Ljava_lang_String_);
			return cb_withMobileIsoCountryCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for withMobileIsoCountryCode.
		/// </summary>
		static IntPtr n_WithMobileIsoCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileIsoCountryCode)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? mobileIsoCountryCode = Android.Runtime.JNIEnv.GetString (native_mobileIsoCountryCode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.WithMobileIsoCountryCode (mobileIsoCountryCode));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for withMobileNetworkCode.
		/// </summary>
		static Delegate GetWithMobileNetworkCode_Ljava_lang_String_Handler ()
		{
			if (cb_withMobileNetworkCode_Ljava_lang_String_ == null)
				cb_withMobileNetworkCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithMobileNetworkCode_Ljava_lang_String_);
			return cb_withMobileNetworkCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for withMobileNetworkCode.
		/// </summary>
		static IntPtr n_WithMobileNetworkCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mobileNetworkCode)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? mobileNetworkCode = Android.Runtime.JNIEnv.GetString (native_mobileNetworkCode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.WithMobileNetworkCode (mobileNetworkCode));
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for withSdkVersion.
		/// </summary>
		static Delegate GetWithSdkVersion_Ljava_lang_String_Handler ()
		{
			if (cb_withSdkVersion_Ljava_lang_String_ == null)
				cb_withSdkVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSdkVersion_Ljava_lang_String_);
			return cb_withSdkVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for withSdkVersion.
		/// </summary>
		static IntPtr n_WithSdkVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkVersion)
		{
			global::Com.Sift.Api.Representations.IosDevicePropertiesJson __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? sdkVersion = Android.Runtime.JNIEnv.GetString (native_sdkVersion, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.WithSdkVersion (sdkVersion));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer-member table for the JNI class
		/// com/sift/api/representations/IosDevicePropertiesJson. Every outgoing call below resolves
		/// its Java method through this table using its __id string, and the typeof argument ties
		/// the table to this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sift/api/representations/IosDevicePropertiesJson", typeof (IosDevicePropertiesJson));

		/// <summary>
		/// The attribute gives the Java method name, its JNI signature (takes a java.util.List,
		/// returns this class) and the handler method name the runtime uses when registering
		/// managed overrides.
		/// </summary>
		[Register ("withEvidenceSyscallsSucceeded", "(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithEvidenceSyscallsSucceeded_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithEvidenceSyscallsSucceeded (global::System.Collections.Generic.IList<string>? evidenceSyscallsSucceeded)
		{
			// The id is the Java name, a dot, then the JNI signature; it must match the Java
			// method exactly or the lookup fails.
			const string __id = "withEvidenceSyscallsSucceeded.(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;";

			// Turns the managed list into a JNI local reference for the call; the finally block
			// releases it.
			var native_evidenceSyscallsSucceeded = JavaList<string>.ToLocalJniHandle (evidenceSyscallsSucceeded);
			try {
				// One argument slot on the stack; this is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_evidenceSyscallsSucceeded);
				// Virtual invocation, so if the Java object is a subclass its override of the
				// method is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so this
				// method does not delete it separately.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the argument's local reference never
				// leaks; local references are a limited per-thread resource.
				JNIEnv.DeleteLocalRef (native_evidenceSyscallsSucceeded);
			}
		}

		/// <summary>
		/// Binding for withEvidenceUrlSchemesOpenable; same list handling as the method above, and
		/// its handler is the Get...Handler at the top.
		/// </summary>
		[Register ("withEvidenceUrlSchemesOpenable", "(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithEvidenceUrlSchemesOpenable_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithEvidenceUrlSchemesOpenable (global::System.Collections.Generic.IList<string>? evidenceUrlSchemesOpenable)
		{
			const string __id = "withEvidenceUrlSchemesOpenable.(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;";

			// Local reference for the list argument, released in the finally block below.
			var native_evidenceUrlSchemesOpenable = JavaList<string>.ToLocalJniHandle (evidenceUrlSchemesOpenable);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_evidenceUrlSchemesOpenable);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_evidenceUrlSchemesOpenable);
			}
		}

		/// <summary>
		/// Binding for withIsSimulator, which takes a boxed java.lang.Boolean.
		/// </summary>
		[Register ("withIsSimulator", "(Ljava/lang/Boolean;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithIsSimulator_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithIsSimulator (global::Java.Lang.Boolean isSimulator)
		{
			const string __id = "withIsSimulator.(Ljava/lang/Boolean;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, which Java sees as null; otherwise the
			// Boolean's existing handle is passed directly. No temporary reference is created, so
			// this method needs no try/finally.
			__args [0] = new JniArgumentValue ((isSimulator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isSimulator).Handle);
			// Same virtual dispatch and result wrapping as the list setters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binding for withMobileCarrierName; the string setters that follow differ only in name.
		/// </summary>
		[Register ("withMobileCarrierName", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithMobileCarrierName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithMobileCarrierName (string? mobileCarrierName)
		{
			const string __id = "withMobileCarrierName.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";

			// Creates a Java string as a local reference for the call; the finally block deletes
			// it.
			var native_mobileCarrierName = Android.Runtime.JNIEnv.NewString (mobileCarrierName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobileCarrierName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_mobileCarrierName);
			}
		}

		/// <summary>
		/// Binding for withMobileCountryCode; the string goes through the same create, call and
		/// delete sequence.
		/// </summary>
		[Register ("withMobileCountryCode", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithMobileCountryCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithMobileCountryCode (string? mobileCountryCode)
		{
			const string __id = "withMobileCountryCode.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";

			// Temporary Java string for the country-code argument.
			var native_mobileCountryCode = Android.Runtime.JNIEnv.NewString (mobileCountryCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobileCountryCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mobileCountryCode);
			}
		}

		/// <summary>
		/// Binding for withMobileIsoCountryCode.
		/// </summary>
		[Register ("withMobileIsoCountryCode", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithMobileIsoCountryCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithMobileIsoCountryCode (string? mobileIsoCountryCode)
		{
			const string __id = "withMobileIsoCountryCode.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";

			// Temporary Java string for the ISO country-code argument, deleted in the finally
			// block.
			var native_mobileIsoCountryCode = Android.Runtime.JNIEnv.NewString (mobileIsoCountryCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobileIsoCountryCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mobileIsoCountryCode);
			}
		}

		/// <summary>
		/// Binding for withMobileNetworkCode.
		/// </summary>
		[Register ("withMobileNetworkCode", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithMobileNetworkCode_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithMobileNetworkCode (string? mobileNetworkCode)
		{
			const string __id = "withMobileNetworkCode.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";

			// Temporary Java string for the network-code argument.
			var native_mobileNetworkCode = Android.Runtime.JNIEnv.NewString (mobileNetworkCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mobileNetworkCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mobileNetworkCode);
			}
		}

		/// <summary>
		/// Binding for withSdkVersion, the last string setter, using the same pattern.
		/// </summary>
		[Register ("withSdkVersion", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithSdkVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson? WithSdkVersion (string? sdkVersion)
		{
			const string __id = "withSdkVersion.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";

			// Temporary Java string for the version argument; the finally block frees it after the
			// call.
			var native_sdkVersion = Android.Runtime.JNIEnv.NewString (sdkVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sdkVersion);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object; the setters return the object itself, which is what
				// makes chained calls possible.
				return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sdkVersion);
			}
		}
	}
}
