/*
 * Binds a Java class that has a no-argument constructor and a static Register call taking an
 * Android Context, and reaches both over JNI through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Messagetemplates
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='MessageTemplates']"
	[global::Android.Runtime.Register("com/alsaro/messagetemplates/MessageTemplates", DoNotGenerateAcw=true)]
	public class MessageTemplates : global::Java.Lang.Object
	{

		internal new static IntPtr class_ref {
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

		protected MessageTemplates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public MessageTemplates () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already bound to this peer, as when the
			// runtime activates it for an instance created in Java.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// With no arguments, a null argument pointer goes to both creation steps along
				// with the "()V" signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// It is declared between the constructors and Register, but static fields are set before
		/// any static or instance member runs, so its position here does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/MessageTemplates", typeof (MessageTemplates));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='MessageTemplates']/method[@name='register' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("register", "(Landroid/content/Context;)V", "")]
		public static unsafe void Register (global::Android.Content.Context currentContext)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null currentContext is sent as Java null; the call returns nothing, so any outcome
			// of registering stays on the Java side.
			__args [0] = new JniArgumentValue ((currentContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
			_members.StaticMethods.InvokeVoidMethod ("register.(Landroid/content/Context;)V", __args);
		}

	}
}
