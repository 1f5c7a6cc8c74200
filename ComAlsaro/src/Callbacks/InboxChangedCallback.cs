/*
 * Exposes the Java class com/alsaro/callbacks/InboxChangedCallback to C# in two directions. Java
 * reaches managed code through the cached delegates returned by GetInboxChangedHandler and
 * GetRunHandler. Their n_ methods find the managed peer and call InboxChanged or Run, so a C#
 * subclass's override runs. C# reaches Java through _members: Run calls Java's run, and
 * InboxChangedCallbackInvoker forwards InboxChanged to a Java object that has no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Alsaro.Callbacks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxChangedCallback']"
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/InboxChangedCallback", DoNotGenerateAcw=true)]
	public abstract class InboxChangedCallback : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/InboxChangedCallback", typeof (InboxChangedCallback));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected InboxChangedCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_inboxChanged;
#pragma warning disable 0169
		/// <summary>
		/// The RegisterAttribute on InboxChanged names this method, so the runtime finds it by
		/// name. It builds the JNI entry delegate once and keeps it in cb_inboxChanged for later
		/// use.
		/// </summary>
		static Delegate GetInboxChangedHandler ()
		{
			if (cb_inboxChanged == null)
				cb_inboxChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InboxChanged);
			return cb_inboxChanged;
		}

		static void n_InboxChanged (IntPtr jnienv, IntPtr native__this)
		{
			// The this-reference belongs to the JNI caller, so DoNotTransfer keeps the peer lookup
			// from taking or releasing it.
			global::Com.Alsaro.Callbacks.InboxChangedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.InboxChangedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InboxChanged ();
		}
#pragma warning restore 0169

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Callbacks.InboxChangedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.InboxChangedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxChangedCallback']/constructor[@name='InboxChangedCallback' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe InboxChangedCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is now activating
			// this managed peer. In that case no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is created for the runtime type and bound to this peer by SetHandle,
			// which takes over the local reference. Only then is the ()V constructor run, so the
			// peer is already linked if Java calls back while it is being constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxChangedCallback']/method[@name='inboxChanged' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("inboxChanged", "()V", "GetInboxChangedHandler")]
		public abstract void InboxChanged ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxChangedCallback']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// When this object is a managed subclass, the call to Java's run is made
			// non-virtually. An override that calls base.Run() therefore reaches Java's code
			// instead of looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

	}
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/InboxChangedCallback", DoNotGenerateAcw=true)]
	internal class InboxChangedCallbackInvoker : global::Com.Alsaro.Callbacks.InboxChangedCallback {

		public InboxChangedCallbackInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("inboxChanged", "()V", "GetInboxChangedHandler")]
		public override unsafe void InboxChanged ()
		{
			// A virtual JNI call, so inboxChanged resolves against the wrapped Java object's own
			// class.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("inboxChanged.()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/InboxChangedCallback", typeof (InboxChangedCallbackInvoker));

	}
}
