/*
 * Maps the Java class com/alsaro/callbacks/MessageDisplayedCallback into C#, with methods that
 * carry a com/alsaro/models/MessageArchiveData object across JNI. Calls from Java arrive through
 * cached delegates whose n_ methods look up managed peers for both the callback and the data
 * argument. They then run the C# MessageDisplayed, Run or SetMessageArchiveData. Calls from C# go
 * the other way through the shared _members, passing the argument's JNI handle or a Java null.
 * MessageDisplayedCallbackInvoker stands in for Java objects of this class with no managed
 * subclass and forwards MessageDisplayed to their Java code.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Alsaro.Callbacks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='MessageDisplayedCallback']"
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/MessageDisplayedCallback", DoNotGenerateAcw=true)]
	public abstract class MessageDisplayedCallback : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// There is one instance per type. Method lookups by JNI name and descriptor go through it,
		/// and class_ref exposes its class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/MessageDisplayedCallback", typeof (MessageDisplayedCallback));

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

		/// <summary>
		/// This is how the runtime wraps a Java reference it already holds; no new Java object is
		/// created here.
		/// </summary>
		protected MessageDisplayedCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays null until its handler method first runs; after that the same delegate is returned
		/// every time.
		/// </summary>
		static Delegate cb_messageDisplayed_Lcom_alsaro_models_MessageArchiveData_;
#pragma warning disable 0169
		/// <summary>
		/// The RegisterAttribute on MessageDisplayed names this method, so the runtime finds it
		/// when it wires Java's messageDisplayed to a managed subclass.
		/// JNINativeWrapper.CreateDelegate wraps the n_ method with the runtime's handling for JNI
		/// entry points.
		/// </summary>
		static Delegate GetMessageDisplayed_Lcom_alsaro_models_MessageArchiveData_Handler ()
		{
			if (cb_messageDisplayed_Lcom_alsaro_models_MessageArchiveData_ == null)
				cb_messageDisplayed_Lcom_alsaro_models_MessageArchiveData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MessageDisplayed_Lcom_alsaro_models_MessageArchiveData_);
			return cb_messageDisplayed_Lcom_alsaro_models_MessageArchiveData_;
		}

		static void n_MessageDisplayed_Lcom_alsaro_models_MessageArchiveData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references are borrowed from the JNI call, hence DoNotTransfer on each lookup.
			global::Com.Alsaro.Callbacks.MessageDisplayedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.MessageDisplayedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The data argument gets its own peer lookup, so the C# method receives a managed
			// MessageArchiveData rather than a raw handle.
			global::Com.Alsaro.Models.MessageArchiveData p0 = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Models.MessageArchiveData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MessageDisplayed (p0);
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
			global::Com.Alsaro.Callbacks.MessageDisplayedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.MessageDisplayedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static Delegate cb_setMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_;
#pragma warning disable 0169
		static Delegate GetSetMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_Handler ()
		{
			if (cb_setMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_ == null)
				cb_setMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_);
			return cb_setMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_;
		}

		/// <summary>
		/// This is the Java-to-C# path for setMessageArchiveData. Unless a C# subclass overrides
		/// SetMessageArchiveData, the virtual below sends the object straight back to Java's
		/// setMessageArchiveData.
		/// </summary>
		static void n_SetMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageArchiveData)
		{
			global::Com.Alsaro.Callbacks.MessageDisplayedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Callbacks.MessageDisplayedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Alsaro.Models.MessageArchiveData messageArchiveData = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Models.MessageArchiveData> (native_messageArchiveData, JniHandleOwnership.DoNotTransfer);
			__this.SetMessageArchiveData (messageArchiveData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='MessageDisplayedCallback']/constructor[@name='MessageDisplayedCallback' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MessageDisplayedCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means Java created this object and is activating its
			// managed peer, so nothing more is built.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives GetType(), so a C# subclass gets a Java instance of its
			// own Java counterpart rather than of the base class. SetHandle then takes over the
			// local reference before FinishCreateInstance runs ()V.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='MessageDisplayedCallback']/method[@name='messageDisplayed' and count(parameter)=1 and parameter[1][@type='com.alsaro.models.MessageArchiveData']]"
		[global::Android.Runtime.RegisterAttribute ("messageDisplayed", "(Lcom/alsaro/models/MessageArchiveData;)V", "GetMessageDisplayed_Lcom_alsaro_models_MessageArchiveData_Handler")]
		public abstract void MessageDisplayed (global::Com.Alsaro.Models.MessageArchiveData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='MessageDisplayedCallback']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// When this object is a managed subclass, the call is made non-virtually, so
			// base.Run() from an override reaches Java's run instead of recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='MessageDisplayedCallback']/method[@name='setMessageArchiveData' and count(parameter)=1 and parameter[1][@type='com.alsaro.models.MessageArchiveData']]"
		[global::Android.Runtime.RegisterAttribute ("setMessageArchiveData", "(Lcom/alsaro/models/MessageArchiveData;)V", "GetSetMessageArchiveData_Lcom_alsaro_models_MessageArchiveData_Handler")]
		public virtual unsafe void SetMessageArchiveData (global::Com.Alsaro.Models.MessageArchiveData messageArchiveData)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a Java null. Otherwise the peer's JNI handle is passed, read
			// through a cast to Java.Lang.Object.
			__args [0] = new JniArgumentValue ((messageArchiveData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageArchiveData).Handle);
			// The string pairs the Java method name with its descriptor, which must match the Java
			// declaration exactly for the lookup to succeed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMessageArchiveData.(Lcom/alsaro/models/MessageArchiveData;)V", this, __args);
		}

	}
	[global::Android.Runtime.RegisterAttribute ("com/alsaro/callbacks/MessageDisplayedCallback", DoNotGenerateAcw=true)]
	internal class MessageDisplayedCallbackInvoker : global::Com.Alsaro.Callbacks.MessageDisplayedCallback {

		public MessageDisplayedCallbackInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.RegisterAttribute ("messageDisplayed", "(Lcom/alsaro/models/MessageArchiveData;)V", "GetMessageDisplayed_Lcom_alsaro_models_MessageArchiveData_Handler")]
		public override unsafe void MessageDisplayed (global::Com.Alsaro.Models.MessageArchiveData p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls messageDisplayed virtually on the wrapped Java object, so that object's own
			// Java code handles it.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("messageDisplayed.(Lcom/alsaro/models/MessageArchiveData;)V", this, __args);
		}

		/// <summary>
		/// Keyed to the invoker type, so ManagedPeerType and ThresholdType report the invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/MessageDisplayedCallback", typeof (MessageDisplayedCallbackInvoker));

	}
}
