/*
 * Maps the Java Runnable class com/alsaro/callbacks/PostponableAction into C#, where Run is
 * abstract. A C# subclass implements Run, and Java reaches it through the cached delegate from
 * GetRunHandler and n_Run. A Java object of this class with no managed subclass is wrapped by
 * PostponableActionInvoker, whose Run forwards to Java's run.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Alsaro.Callbacks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='PostponableAction']"
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/PostponableAction", DoNotGenerateAcw=true)]
	public abstract class PostponableAction : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/PostponableAction", typeof (PostponableAction));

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

		protected PostponableAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached in cb_run. The RegisterAttribute on Run names it, so the runtime
		/// can find it when wiring Java's run to managed code.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer without taking the borrowed this-reference, then calls Run, which
			// for a C# subclass is its own implementation.
			global::Com.Alsaro.Callbacks.PostponableAction __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.PostponableAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='PostponableAction']/constructor[@name='PostponableAction' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe PostponableAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when the object is being activated from Java, which already made the Java
			// instance; the constructor then only links the managed side.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java instance for the runtime type, lets this peer own its reference,
			// then runs the ()V constructor, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='PostponableAction']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
		public abstract void Run ();
	}
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/PostponableAction", DoNotGenerateAcw=true)]
	internal class PostponableActionInvoker : global::Com.Alsaro.Callbacks.PostponableAction {

		public PostponableActionInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
		public override unsafe void Run ()
		{
			// A virtual JNI call, resolved against the wrapped Java object's own class, since the
			// C# base has no run body to fall back on.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("run.()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/PostponableAction", typeof (PostponableActionInvoker));

	}
}
