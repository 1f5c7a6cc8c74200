/*
 * Wraps a Java options object for an interstitial message as a managed peer, and forwards each
 * property read and method call to it over JNI. Every getter, Accept, GetBackgroundImageRounded
 * and ToArgs look up the Java member by its name and JNI signature in the shared static _members
 * table. Each result is converted into a managed int, string, Bitmap or ActionArgs. Calls also run
 * the other way through the cb_ field, handler and n_ method kept for each overridable member:
 * Java code reaches the n_ method, which finds the managed peer and reads the managed member, so a
 * managed subclass's override answers. Building an instance needs an ActionContext, while the
 * static ToArgs needs only an Android Context.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Messagetemplates
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='InterstitialOptions']"
	[global::Android.Runtime.Register("com/alsaro/messagetemplates/InterstitialOptions", DoNotGenerateAcw=true)]
	public class InterstitialOptions : global::Com.Alsaro.Messagetemplates.BaseMessageOptions
	{

		/// <summary>
		/// Hides the base class_ref, so code asking this type for its class handle gets the Java
		/// class held by _members and not the BaseMessageOptions one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The InvokeVirtual helpers and the runtime read JniPeerMembers to find the Java class and
		/// its method IDs, so returning this type's table keeps those lookups on this class's Java
		/// counterpart.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stops at, so calls on an instance of a managed subclass can be
		/// told apart from calls on this type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given JNI reference or only borrows it. GetObject can use it when a Java instance first
		/// reaches managed code.
		/// </summary>
		protected InterstitialOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/alsaro/ActionContext;)V", "")]
		public InterstitialOptions (global::Com.Alsaro.ActionContext context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime bound a Java object to this peer before the
			// body ran; making a second Java object here would replace that binding.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java sees as null; otherwise the
				// peer's own JNI handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass be created as its own registered Java
				// type rather than as this class. SetHandle then binds the returned local
				// reference to this peer and takes ownership of it, before FinishCreateInstance
				// completes the constructor call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alsaro/ActionContext;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same signature and argument array that started the creation.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/alsaro/ActionContext;)V", this, __args);
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetAcceptButtonBackgroundColor once it is built; keeping it in
		/// a static field keeps it alive while native code may call it.
		/// </summary>
		static Delegate cb_getAcceptButtonBackgroundColor;
		/// <summary>
		/// The Register attribute on AcceptButtonBackgroundColor names this method, and the runtime
		/// asks it for the callback when it registers natives for a managed subclass that overrides
		/// the property.
		/// </summary>
		static Delegate GetGetAcceptButtonBackgroundColorHandler ()
		{
			if (cb_getAcceptButtonBackgroundColor == null)
				cb_getAcceptButtonBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAcceptButtonBackgroundColor);
			return cb_getAcceptButtonBackgroundColor;
		}

		/// <summary>
		/// Java reaches this when getAcceptButtonBackgroundColor is called on an object whose
		/// managed peer overrides it. DoNotTransfer is used because the this reference belongs to
		/// the JNI caller, and reading the virtual property dispatches to the override.
		/// </summary>
		static int n_GetAcceptButtonBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AcceptButtonBackgroundColor;
		}

		/// <summary>
		/// For a managed subclass, the Java implementation is called non-virtually, so an override
		/// that calls base does not loop back into itself; the int comes back unchanged.
		/// </summary>
		public override unsafe int AcceptButtonBackgroundColor {
			[Register ("getAcceptButtonBackgroundColor", "()I", "GetGetAcceptButtonBackgroundColorHandler")]
			get {
				// The id is the method name, a dot and the JNI signature; _members caches the
				// method ID under this key, so both parts must match the Java declaration exactly.
				const string __id = "getAcceptButtonBackgroundColor.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getAcceptButtonText;
		static Delegate GetGetAcceptButtonTextHandler ()
		{
			if (cb_getAcceptButtonText == null)
				cb_getAcceptButtonText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptButtonText);
			return cb_getAcceptButtonText;
		}

		static IntPtr n_GetAcceptButtonText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string local reference, which becomes the JNI return
			// value handed to the caller.
			return JNIEnv.NewString (__this.AcceptButtonText);
		}

		public override unsafe string AcceptButtonText {
			[Register ("getAcceptButtonText", "()Ljava/lang/String;", "GetGetAcceptButtonTextHandler")]
			get {
				const string __id = "getAcceptButtonText.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString builds the managed string, and with TransferLocalRef it also releases
				// the local reference; a Java null becomes a C# null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAcceptButtonTextColor;
		static Delegate GetGetAcceptButtonTextColorHandler ()
		{
			if (cb_getAcceptButtonTextColor == null)
				cb_getAcceptButtonTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAcceptButtonTextColor);
			return cb_getAcceptButtonTextColor;
		}

		static int n_GetAcceptButtonTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same int round trip as AcceptButtonBackgroundColor, with
			// getAcceptButtonTextColor as the target.
			return __this.AcceptButtonTextColor;
		}

		public override unsafe int AcceptButtonTextColor {
			[Register ("getAcceptButtonTextColor", "()I", "GetGetAcceptButtonTextColorHandler")]
			get {
				const string __id = "getAcceptButtonTextColor.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getBackgroundColor;
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}

		public override unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				const string __id = "getBackgroundColor.()I";
				
				// Returns the Java int as is, with no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getBackgroundImage;
		static Delegate GetGetBackgroundImageHandler ()
		{
			if (cb_getBackgroundImage == null)
				cb_getBackgroundImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundImage);
			return cb_getBackgroundImage;
		}

		static IntPtr n_GetBackgroundImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the Bitmap's Java object, so
			// the managed peer keeps its own reference; a null Bitmap yields a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundImage);
		}

		public override unsafe global::Android.Graphics.Bitmap BackgroundImage {
			[Register ("getBackgroundImage", "()Landroid/graphics/Bitmap;", "GetGetBackgroundImageHandler")]
			get {
				const string __id = "getBackgroundImage.()Landroid/graphics/Bitmap;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the existing managed Bitmap for that Java object, or makes a
				// new one, and takes over the local reference; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessageColor;
		static Delegate GetGetMessageColorHandler ()
		{
			if (cb_getMessageColor == null)
				cb_getMessageColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMessageColor);
			return cb_getMessageColor;
		}

		static int n_GetMessageColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MessageColor;
		}

		public override unsafe int MessageColor {
			[Register ("getMessageColor", "()I", "GetGetMessageColorHandler")]
			get {
				const string __id = "getMessageColor.()I";
				
				// Uses the same int getter pattern as BackgroundColor, here against
				// getMessageColor.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMessageText;
		static Delegate GetGetMessageTextHandler ()
		{
			if (cb_getMessageText == null)
				cb_getMessageText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageText);
			return cb_getMessageText;
		}

		static IntPtr n_GetMessageText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MessageText);
		}

		public override unsafe string MessageText {
			[Register ("getMessageText", "()Ljava/lang/String;", "GetGetMessageTextHandler")]
			get {
				const string __id = "getMessageText.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the result the same way as AcceptButtonText: a Java string becomes a
				// managed string and the local reference is freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}

		public override unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the title the same way, and a Java null title is returned as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitleColor;
		static Delegate GetGetTitleColorHandler ()
		{
			if (cb_getTitleColor == null)
				cb_getTitleColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTitleColor);
			return cb_getTitleColor;
		}

		static int n_GetTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TitleColor;
		}

		public override unsafe int TitleColor {
			[Register ("getTitleColor", "()I", "GetGetTitleColorHandler")]
			get {
				const string __id = "getTitleColor.()I";
				
				// Reads the title's int color through the same virtual-call path as the other
				// color getters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_accept;
		static Delegate GetAcceptHandler ()
		{
			if (cb_accept == null)
				cb_accept = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Accept);
			return cb_accept;
		}

		static void n_Accept (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only runs the managed Accept, which is the override if there is one; nothing is
			// returned to Java.
			__this.Accept ();
		}

		[Register ("accept", "()V", "GetAcceptHandler")]
		public override unsafe void Accept ()
		{
			const string __id = "accept.()V";
			
			// A no-argument void call, so null stands for the argument array and nothing comes
			// back.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_getBackgroundImageRounded_I;
		static Delegate GetGetBackgroundImageRounded_IHandler ()
		{
			if (cb_getBackgroundImageRounded_I == null)
				cb_getBackgroundImageRounded_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBackgroundImageRounded_I);
			return cb_getBackgroundImageRounded_I;
		}

		static IntPtr n_GetBackgroundImageRounded_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alsaro.Messagetemplates.InterstitialOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.InterstitialOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 arrives as a plain JNI int and is passed on unchanged; the Bitmap result goes
			// back as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.GetBackgroundImageRounded (p0));
		}

		[Register ("getBackgroundImageRounded", "(I)Landroid/graphics/Bitmap;", "GetGetBackgroundImageRounded_IHandler")]
		public override unsafe global::Android.Graphics.Bitmap GetBackgroundImageRounded (int p0)
		{
			const string __id = "getBackgroundImageRounded.(I)Landroid/graphics/Bitmap;";
			
			// Uses a one-slot stack array for the single int argument; it only has to last for the
			// duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='InterstitialOptions']/method[@name='toArgs' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("toArgs", "(Landroid/content/Context;)Lcom/alsaro/ActionArgs;", "")]
		public static unsafe global::Com.Alsaro.ActionArgs ToArgs (global::Android.Content.Context currentContext)
		{
			// Static, so the call goes through StaticMethods on the Java class with no instance; a
			// null currentContext is sent as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((currentContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toArgs.(Landroid/content/Context;)Lcom/alsaro/ActionArgs;", __args);
			// The ActionArgs reference is wrapped with TransferLocalRef, or comes back as null
			// when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Alsaro.ActionArgs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This table is shared by every member above. It pairs the Java class name with this
		/// managed type and caches the class and method lookups that the calls use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/InterstitialOptions", typeof (InterstitialOptions));
	}
}
