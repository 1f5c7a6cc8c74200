/*
 * Binds a Java options object that gives a web interstitial its Url and CloseUrl strings and says
 * whether it has a dismiss button. Each property reads its Java getter through the static _members
 * table. The cb_ field, handler and n_ method kept for each property let Java call a managed
 * subclass's override instead. The only constructor is protected and takes an ActionContext, so
 * managed code can create one only from a subclass. The static ToArgs needs neither an instance
 * nor an argument.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Messagetemplates
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='WebInterstitialOptions']"
	[global::Android.Runtime.Register("com/alsaro/messagetemplates/WebInterstitialOptions", DoNotGenerateAcw=true)]
	public class WebInterstitialOptions : global::Java.Lang.Object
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
		/// Wraps a Java options object that already exists, taking or borrowing its JNI reference
		/// as transfer says.
		/// </summary>
		protected WebInterstitialOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='WebInterstitialOptions']/constructor[@name='WebInterstitialOptions' and count(parameter)=1 and parameter[1][@type='com.alsaro.ActionContext']]"
		[Register (".ctor", "(Lcom/alsaro/ActionContext;)V", "")]
		protected WebInterstitialOptions (global::Com.Alsaro.ActionContext context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means a Java object is already bound to this peer, so no new one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alsaro/ActionContext;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the Java constructor call only after SetHandle has bound the new
				// object to this peer.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/alsaro/ActionContext;)V", this, __args);
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetCloseUrl once it is built, so it is created once and stays
		/// alive for native callers.
		/// </summary>
		static Delegate cb_getCloseUrl;
		static Delegate GetGetCloseUrlHandler ()
		{
			if (cb_getCloseUrl == null)
				cb_getCloseUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCloseUrl);
			return cb_getCloseUrl;
		}

		static IntPtr n_GetCloseUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.WebInterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.WebInterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new string local reference made from the managed CloseUrl, which may
			// come from an override.
			return JNIEnv.NewString (__this.CloseUrl);
		}

		/// <summary>
		/// It is virtual rather than override because this class derives directly from
		/// Java.Lang.Object; a subclass override is reached from Java through the handler named in
		/// Register.
		/// </summary>
		public virtual unsafe string CloseUrl {
			[Register ("getCloseUrl", "()Ljava/lang/String;", "GetGetCloseUrlHandler")]
			get {
				const string __id = "getCloseUrl.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasDismissButton;
		static Delegate GetHasDismissButtonHandler ()
		{
			if (cb_hasDismissButton == null)
				cb_hasDismissButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasDismissButton);
			// Built on first request and reused on later ones.
			return cb_hasDismissButton;
		}

		static bool n_HasDismissButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.WebInterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.WebInterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is returned straight to the JNI caller.
			return __this.HasDismissButton;
		}

		public virtual unsafe bool HasDismissButton {
			[Register ("hasDismissButton", "()Z", "GetHasDismissButtonHandler")]
			get {
				const string __id = "hasDismissButton.()Z";
				
				// InvokeVirtualBooleanMethod turns the JNI boolean into a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getUrl;
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.WebInterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.WebInterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same string hand-off as n_GetCloseUrl, but reads the managed Url.
			return JNIEnv.NewString (__this.Url);
		}

		public virtual unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString releases the local reference after copying, and a Java null Url
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='WebInterstitialOptions']/method[@name='toArgs' and count(parameter)=0]"
		[Register ("toArgs", "()Lcom/alsaro/ActionArgs;", "")]
		public static unsafe global::Com.Alsaro.ActionArgs ToArgs ()
		{
			// A static call on the Java class with no instance and no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toArgs.()Lcom/alsaro/ActionArgs;", null);
			// The ActionArgs result is wrapped with TransferLocalRef, or is null when Java returns
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Alsaro.ActionArgs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This table is used by the constructor, the three properties and ToArgs to find this
		/// class's Java members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/WebInterstitialOptions", typeof (WebInterstitialOptions));
	}
}
