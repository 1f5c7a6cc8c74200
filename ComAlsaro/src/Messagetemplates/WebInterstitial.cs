/*
 * Binds a Java dialog class that extends BaseMessageDialog. Its public constructor creates the
 * Java dialog from an Activity and a WebInterstitialOptions, passing each as a JNI handle. The
 * static, argument-free Register call goes to the Java class through the same _members table that
 * the constructor and type lookups use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Messagetemplates
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='WebInterstitial']"
	[global::Android.Runtime.Register("com/alsaro/messagetemplates/WebInterstitial", DoNotGenerateAcw=true)]
	public class WebInterstitial : global::Com.Alsaro.Messagetemplates.BaseMessageDialog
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

		/// <summary>
		/// Wraps a Java dialog object that already exists, for example one handed to managed code
		/// from Java, without creating a new one.
		/// </summary>
		protected WebInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='WebInterstitial']/constructor[@name='WebInterstitial' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.alsaro.messagetemplates.WebInterstitialOptions']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/alsaro/messagetemplates/WebInterstitialOptions;)V", "")]
		public WebInterstitial (global::Android.App.Activity activity, global::Com.Alsaro.Messagetemplates.WebInterstitialOptions options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the runtime has already bound a Java dialog to this peer, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// There are two slots, in the order of the JNI signature: activity first, then
				// options. A null in either is sent as Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// The signature string appears in both creation steps and must match the Java
				// constructor's two parameter types exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lcom/alsaro/messagetemplates/WebInterstitialOptions;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lcom/alsaro/messagetemplates/WebInterstitialOptions;)V", this, __args);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/WebInterstitial", typeof (WebInterstitial));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='WebInterstitial']/method[@name='register' and count(parameter)=0]"
		[Register ("register", "()V", "")]
		public static unsafe void Register ()
		{
			// With no arguments, null is passed in place of the argument array.
			_members.StaticMethods.InvokeVoidMethod ("register.()V", null);
		}

	}
}
