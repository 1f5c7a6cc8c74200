/*
 * Binds a Java callback interface with one response method that takes a JSON object, and carries
 * calls in both directions. When Java calls a managed implementation, the call reaches Response
 * through a native delegate that is created on first use and cached. When managed code calls the
 * invoker, it reaches the Java object's response method through a method ID looked up once and
 * kept per instance. The wrapped object's runtime class is held as a global reference from
 * construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='Requesting.ResponseCallback']"
	[Register ("com/alsaro/internal/Requesting$ResponseCallback", "", "Com.Alsaro.Internal.IRequestingResponseCallbackInvoker")]
	public partial interface IRequestingResponseCallback : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='Requesting.ResponseCallback']/method[@name='response' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("response", "(Lorg/json/JSONObject;)V", "GetResponse_Lorg_json_JSONObject_Handler:Com.Alsaro.Internal.IRequestingResponseCallbackInvoker, IxviNix.Droid")]
		void Response (global::Org.Json.JSONObject? p0);

	}

	[global::Android.Runtime.Register ("com/alsaro/internal/Requesting$ResponseCallback", DoNotGenerateAcw=true)]
	internal class IRequestingResponseCallbackInvoker : global::Java.Lang.Object, IRequestingResponseCallback {

		/// <summary>
		/// Global reference to the wrapped object's runtime class; Response uses it for its method
		/// lookup.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static IRequestingResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequestingResponseCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle, so a wrong object type fails
			// with InvalidCastException and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alsaro.internal.Requesting.ResponseCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After deletion the field is zeroed, so a repeated Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestingResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this JNI frame, so a global copy is kept
			// and the local one released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Requesting$ResponseCallback", typeof (IRequestingResponseCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static cache for the native callback delegate, shared by every instance of this invoker.
		/// </summary>
		static Delegate? cb_response_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetResponse_Lorg_json_JSONObject_Handler ()
		{
			// The delegate is created only when first requested, then reused.
			if (cb_response_Lorg_json_JSONObject_ == null)
				cb_response_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Response_Lorg_json_JSONObject_);
			return cb_response_Lorg_json_JSONObject_;
		}

		static void n_Response_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither reference is owned here, so both are read with DoNotTransfer. A null JSON
			// argument reaches Response as null.
			IRequestingResponseCallback __this = global::Java.Lang.Object.GetObject<IRequestingResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Response (p0);
		}
#pragma warning restore 0169

		IntPtr id_response_Lorg_json_JSONObject_;
		public unsafe void Response (global::Org.Json.JSONObject? p0)
		{
			// The method ID is resolved on the first call and reused after that; it belongs to
			// this instance because it comes from this object's class.
			if (id_response_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_response_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "response", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			// A null JSON object is sent to Java as a null reference.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_response_Lorg_json_JSONObject_, __args);
		}

	}

}
