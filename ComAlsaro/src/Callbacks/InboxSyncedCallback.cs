/*
 * Maps the Java class com/alsaro/callbacks/InboxSyncedCallback into C# for three methods:
 * onForceContentUpdate, run and setSuccess. Each has a JNI entry delegate, built on demand by its
 * Get...Handler method and then cached. Its n_ method resolves the managed peer and calls the
 * matching C# virtual, so overrides in C# subclasses handle calls made from Java. Run and
 * SetSuccess call back into Java through the shared static _members. InboxSyncedCallbackInvoker
 * supplies OnForceContentUpdate for Java objects that have no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Alsaro.Callbacks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxSyncedCallback']"
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/InboxSyncedCallback", DoNotGenerateAcw=true)]
	public abstract class InboxSyncedCallback : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Binds the JNI class name to this managed type; class_ref, ThresholdClass and every Java
		/// call below reuse it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/InboxSyncedCallback", typeof (InboxSyncedCallback));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// peer was declared for. The runtime compares against them when it chooses between virtual
		/// and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer says whether this
		/// peer takes ownership of that reference.
		/// </summary>
		protected InboxSyncedCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onForceContentUpdate_Z;
#pragma warning disable 0169
		/// <summary>
		/// This handler serves the one method with a single Java boolean parameter (the Z in the
		/// name). Its delegate takes the JNI environment, the object and that boolean, and returns
		/// nothing, matching n_OnForceContentUpdate_Z.
		/// </summary>
		static Delegate GetOnForceContentUpdate_ZHandler ()
		{
			if (cb_onForceContentUpdate_Z == null)
				cb_onForceContentUpdate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnForceContentUpdate_Z);
			return cb_onForceContentUpdate_Z;
		}

		static void n_OnForceContentUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The boolean arrives already converted, so only the object reference needs a lookup
			// before the call reaches the abstract method.
			global::Com.Alsaro.Callbacks.InboxSyncedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.InboxSyncedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForceContentUpdate (p0);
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
			global::Com.Alsaro.Callbacks.InboxSyncedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.InboxSyncedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static Delegate cb_setSuccess_Z;
#pragma warning disable 0169
		static Delegate GetSetSuccess_ZHandler ()
		{
			if (cb_setSuccess_Z == null)
				cb_setSuccess_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSuccess_Z);
			return cb_setSuccess_Z;
		}

		/// <summary>
		/// Reached when Java calls setSuccess on a managed subclass. Unless the subclass overrides
		/// SetSuccess, the C# virtual sends the value straight back to Java's own setSuccess.
		/// </summary>
		static void n_SetSuccess_Z (IntPtr jnienv, IntPtr native__this, bool success)
		{
			global::Com.Alsaro.Callbacks.InboxSyncedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.InboxSyncedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSuccess (success);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxSyncedCallback']/constructor[@name='InboxSyncedCallback' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe InboxSyncedCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No Java object is created when one is already attached, as happens during activation
			// from the Java side.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxSyncedCallback']/method[@name='onForceContentUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("onForceContentUpdate", "(Z)V", "GetOnForceContentUpdate_ZHandler")]
		public abstract void OnForceContentUpdate (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxSyncedCallback']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='InboxSyncedCallback']/method[@name='setSuccess' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("setSuccess", "(Z)V", "GetSetSuccess_ZHandler")]
		public virtual unsafe void SetSuccess (bool success)
		{
			// One stack-allocated argument slot holds the boolean for this call only.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (success);
			// For a managed subclass, Java's setSuccess is called non-virtually, so
			// base.SetSuccess from an override does not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSuccess.(Z)V", this, __args);
		}

	}
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/InboxSyncedCallback", DoNotGenerateAcw=true)]
	internal class InboxSyncedCallbackInvoker : global::Com.Alsaro.Callbacks.InboxSyncedCallback {

		public InboxSyncedCallbackInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("onForceContentUpdate", "(Z)V", "GetOnForceContentUpdate_ZHandler")]
		public override unsafe void OnForceContentUpdate (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Invokes onForceContentUpdate virtually on the wrapped Java object, passing the
			// boolean through unchanged.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onForceContentUpdate.(Z)V", this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/InboxSyncedCallback", typeof (InboxSyncedCallbackInvoker));

	}
}
