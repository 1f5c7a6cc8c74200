/*
 * Wraps a Java object of the class com/alsaro/callbacks/ActionCallback that has no managed
 * subclass behind it, so C# calls to OnResponse reach its Java implementation through JNI. Every
 * lookup for this type goes through the static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Alsaro.Callbacks {
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/ActionCallback", DoNotGenerateAcw=true)]
	internal class ActionCallbackInvoker : global::Com.Alsaro.Callbacks.ActionCallback {

		public ActionCallbackInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("onResponse", "(Lcom/alsaro/ActionContext;)Z", "GetOnResponse_Lcom_alsaro_ActionContext_Handler")]
		public override unsafe bool OnResponse (global::Com.Alsaro.ActionContext p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference; otherwise the argument carries
			// the peer's JNI handle. The Java boolean from onResponse is returned unchanged.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("onResponse.(Lcom/alsaro/ActionContext;)Z", this, __args);
			return __rm;
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/ActionCallback", typeof (ActionCallbackInvoker));

	}
}
