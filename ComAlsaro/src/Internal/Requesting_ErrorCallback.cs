/*
 * Binds a Java callback interface with one error method that takes an exception, and carries calls
 * in both directions. When Java calls a managed implementation, the call reaches Error through a
 * native delegate that is built on first use. When managed code calls the invoker, it reaches the
 * Java object's error method through a method ID looked up once per invoker. As in the other
 * invokers, the wrapped object's class is held as a global reference until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='Requesting.ErrorCallback']"
	[Register ("com/alsaro/internal/Requesting$ErrorCallback", "", "Com.Alsaro.Internal.IRequestingErrorCallbackInvoker")]
	public partial interface IRequestingErrorCallback : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='Requesting.ErrorCallback']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("error", "(Ljava/lang/Exception;)V", "GetError_Ljava_lang_Exception_Handler:Com.Alsaro.Internal.IRequestingErrorCallbackInvoker, IxviNix.Droid")]
		void Error (global::Java.Lang.Exception? p0);

	}

	[global::Android.Runtime.Register ("com/alsaro/internal/Requesting$ErrorCallback", DoNotGenerateAcw=true)]
	internal class IRequestingErrorCallbackInvoker : global::Java.Lang.Object, IRequestingErrorCallback {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for the method lookup in
		/// Error.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static IRequestingErrorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequestingErrorCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the callback before the base
			// constructor binds it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alsaro.internal.Requesting.ErrorCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field keeps repeated disposal from deleting the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestingErrorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference to global, so it stays valid across calls made later
			// from other JNI frames.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Requesting$ErrorCallback", typeof (IRequestingErrorCallbackInvoker));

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
		/// Cached statically, so the native entry point is wrapped only once and then shared by
		/// every instance.
		/// </summary>
		static Delegate? cb_error_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetError_Ljava_lang_Exception_Handler ()
		{
			// Built on the first request; later requests return the same delegate.
			if (cb_error_Ljava_lang_Exception_ == null)
				cb_error_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Error_Ljava_lang_Exception_);
			return cb_error_Ljava_lang_Exception_;
		}

		static void n_Error_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller, so DoNotTransfer leaves them alive. The
			// first is the object that receives the call; a null exception stays null.
			IRequestingErrorCallback __this = global::Java.Lang.Object.GetObject<IRequestingErrorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Error (p0);
		}
#pragma warning restore 0169

		IntPtr id_error_Ljava_lang_Exception_;
		public unsafe void Error (global::Java.Lang.Exception? p0)
		{
			// Looked up against the object's runtime class on the first call and reused on later
			// calls.
			if (id_error_Ljava_lang_Exception_ == IntPtr.Zero)
				id_error_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			// A null exception is passed to Java as a null reference.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_error_Ljava_lang_Exception_, __args);
		}

	}

}
