/*
 * Binds a Java interface that declares no methods, along with an invoker that wraps any Java
 * object implementing it. The invoker checks the object's type before wrapping it, keeps a global
 * reference to the object's runtime class, and releases that reference when disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='Requesting']"
	[Register ("com/alsaro/internal/Requesting", "", "Com.Alsaro.Internal.IRequestingInvoker")]
	public partial interface IRequesting : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/alsaro/internal/Requesting", DoNotGenerateAcw=true)]
	internal class IRequestingInvoker : global::Java.Lang.Object, IRequesting {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class; the constructor sets it and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static IRequesting GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequesting> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a Java object that lacks the
			// interface is rejected with InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.alsaro.internal.Requesting"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after deletion keeps a second Dispose from deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference would lapse when the current JNI frame ends, so it is
			// promoted to a global reference for the wrapper's lifetime and the local one is
			// dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Requesting", typeof (IRequestingInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the object's actual runtime class, not the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

}
