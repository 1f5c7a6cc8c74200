/*
 * Wraps the Java CenterPopup class, a subclass of BaseMessageDialog, so managed code can create
 * one and call its static register method through JNI. The constructor builds the Java object from
 * an Activity and CenterPopupOptions. Register passes a Context to a Java static method. Both
 * resolve members through this class's own peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Messagetemplates
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='CenterPopup']"
	[global::Android.Runtime.RegisterAttribute("com/alsaro/messagetemplates/CenterPopup", DoNotGenerateAcw=true)]
	public class CenterPopup : global::Com.Alsaro.Messagetemplates.BaseMessageDialog {

		/// <summary>
		/// Peer table for the CenterPopup Java class. It replaces the base class table for lookups
		/// made by this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/CenterPopup", typeof (CenterPopup));

		/// <summary>
		/// new hides the base class_ref, so this class reports the handle of its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used to wrap an existing Java CenterPopup reference without creating a new Java object.
		/// </summary>
		protected CenterPopup (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='CenterPopup']/constructor[@name='CenterPopup' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.alsaro.messagetemplates.CenterPopupOptions']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/alsaro/messagetemplates/CenterPopupOptions;)V", "")]
		public unsafe CenterPopup (global::Android.App.Activity activity, global::Com.Alsaro.Messagetemplates.CenterPopupOptions options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;
		  
			// Two stack slots, one for the activity and one for the options. Each is passed as a
			// null reference when it is null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			// Creates the Java object for the runtime type, attaches it with SetHandle, then runs
			// the two-argument constructor. The handle is attached before the constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/alsaro/messagetemplates/CenterPopupOptions;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/alsaro/messagetemplates/CenterPopupOptions;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='CenterPopup']/method[@name='register' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("register", "(Landroid/content/Context;)V", "")]
		public static unsafe void Register (global::Android.Content.Context currentContext)
		{
			// Static call with no instance. The context is passed as its JNI handle, or as a null
			// reference when it is null.
			const string __id = "register.(Landroid/content/Context;)V";
			
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((currentContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
