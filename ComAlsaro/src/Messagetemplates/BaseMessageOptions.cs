/*
 * Exposes a Java options class to managed code as an abstract wrapper whose members forward
 * through JNI. Each getter or method calls the Java virtual method by its name and JNI signature
 * through the shared _members table. Returned local references become managed strings, Bitmap
 * objects or ActionArgs. Each overridable member also has a static delegate field, a lazily built
 * handler and an n_ callback, so Java can call into a managed override: the callback finds the
 * managed peer for the Java this and reads or calls the managed member. BaseMessageOptionsInvoker
 * gives the runtime a concrete type for wrapping Java instances of the abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Messagetemplates
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']"
	[global::Android.Runtime.RegisterAttribute("com/alsaro/messagetemplates/BaseMessageOptions", DoNotGenerateAcw=true)]
	public abstract class BaseMessageOptions : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table keyed by the Java class name. Every instance and static call in this
		/// class resolves its method through this table, so the string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/BaseMessageOptions", typeof (BaseMessageOptions));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the peer table rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes calls made through the base Java.Lang.Object
		/// resolve against the BaseMessageOptions Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this wrapper stands
		/// for, which the base Object uses when choosing how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. transfer states
		/// whether this wrapper takes over a local reference, a global one, or neither.
		/// </summary>
		protected BaseMessageOptions (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/constructor[@name='BaseMessageOptions' and count(parameter)=1 and parameter[1][@type='com.alsaro.ActionContext']]"
		[Register (".ctor", "(Lcom/alsaro/ActionContext;)V", "")]
		protected unsafe BaseMessageOptions (global::Com.Alsaro.ActionContext context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, for example by the runtime or a subclass, return
			// without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
		  
			// The argument array lives on the stack and is valid only for this constructor call. A
			// null context goes to Java as a null reference.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Construction runs in three steps. StartCreateInstance creates the Java object for
			// this.GetType(), so a managed subclass gets a matching Java instance. SetHandle then
			// takes ownership of the returned local reference. FinishCreateInstance runs the Java
			// constructor with the arguments. The handle is attached before that last step, so the
			// peer already exists while the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/alsaro/ActionContext;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/alsaro/ActionContext;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getAcceptButtonBackgroundColor. It
		/// is built on first request and then reused.
		/// </summary>
		static Delegate cb_getAcceptButtonBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute on the getter. It supplies the native
		/// callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetAcceptButtonBackgroundColorHandler ()
		{
			if (cb_getAcceptButtonBackgroundColor == null)
				cb_getAcceptButtonBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAcceptButtonBackgroundColor);
			return cb_getAcceptButtonBackgroundColor;
		}

		/// <summary>
		/// Java invokes this with raw JNI pointers. The managed wrapper for native__this is looked
		/// up without taking ownership (DoNotTransfer), and the managed getter, possibly
		/// overridden, supplies the int.
		/// </summary>
		static int n_GetAcceptButtonBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AcceptButtonBackgroundColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getAcceptButtonBackgroundColor' and count(parameter)=0]"
		public virtual unsafe int AcceptButtonBackgroundColor {
			[Register ("getAcceptButtonBackgroundColor", "()I", "GetGetAcceptButtonBackgroundColorHandler")]
			get {
				// The lookup key is the name joined with the signature. The call is virtual, so a
				// Java subclass override of the getter is the one that runs.
				const string __id = "getAcceptButtonBackgroundColor.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getAcceptButtonText. It works like the colour callbacks, but the
		/// result is a Java string rather than an int.
		/// </summary>
		static Delegate cb_getAcceptButtonText;
#pragma warning disable 0169
		static Delegate GetGetAcceptButtonTextHandler ()
		{
			if (cb_getAcceptButtonText == null)
				cb_getAcceptButtonText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptButtonText);
			return cb_getAcceptButtonText;
		}

		/// <summary>
		/// Reads the managed AcceptButtonText, possibly overridden, for a call that started in
		/// Java.
		/// </summary>
		static IntPtr n_GetAcceptButtonText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new local Java string from the managed value, and that reference
			// is returned to Java.
			return JNIEnv.NewString (__this.AcceptButtonText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getAcceptButtonText' and count(parameter)=0]"
		public virtual unsafe string AcceptButtonText {
			[Register ("getAcceptButtonText", "()Ljava/lang/String;", "GetGetAcceptButtonTextHandler")]
			get {
				const string __id = "getAcceptButtonText.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string. With
					// TransferLocalRef, it takes over and releases the local reference returned by
					// the call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getAcceptButtonTextColor, built once and reused.
		/// </summary>
		static Delegate cb_getAcceptButtonTextColor;
#pragma warning disable 0169
		static Delegate GetGetAcceptButtonTextColorHandler ()
		{
			if (cb_getAcceptButtonTextColor == null)
				cb_getAcceptButtonTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAcceptButtonTextColor);
			return cb_getAcceptButtonTextColor;
		}

		/// <summary>
		/// Forwards a Java call of getAcceptButtonTextColor to the managed property, so a managed
		/// override decides the colour.
		/// </summary>
		static int n_GetAcceptButtonTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AcceptButtonTextColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getAcceptButtonTextColor' and count(parameter)=0]"
		public virtual unsafe int AcceptButtonTextColor {
			[Register ("getAcceptButtonTextColor", "()I", "GetGetAcceptButtonTextColorHandler")]
			get {
				const string __id = "getAcceptButtonTextColor.()I";
				
					// The int comes back from Java unchanged; no conversion is applied.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getBackgroundColor.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Returns the managed BackgroundColor to Java for the instance found from native__this.
		/// </summary>
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public virtual unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				const string __id = "getBackgroundColor.()I";
				
					// Virtual int call with no arguments, so null is passed in place of an
					// argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getBackgroundImage, which returns an object reference rather than a
		/// primitive.
		/// </summary>
		static Delegate cb_getBackgroundImage;
#pragma warning disable 0169
		static Delegate GetGetBackgroundImageHandler ()
		{
			if (cb_getBackgroundImage == null)
				cb_getBackgroundImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundImage);
			return cb_getBackgroundImage;
		}

		static IntPtr n_GetBackgroundImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// Bitmap.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundImage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getBackgroundImage' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap BackgroundImage {
			[Register ("getBackgroundImage", "()Landroid/graphics/Bitmap;", "GetGetBackgroundImageHandler")]
			get {
				const string __id = "getBackgroundImage.()Landroid/graphics/Bitmap;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject wraps the returned reference in a managed Bitmap and takes over
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for the one-argument getBackgroundImageRounded(int).
		/// </summary>
		static Delegate cb_getBackgroundImageRounded_I;
#pragma warning disable 0169
		static Delegate GetGetBackgroundImageRounded_IHandler ()
		{
			if (cb_getBackgroundImageRounded_I == null)
				cb_getBackgroundImageRounded_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBackgroundImageRounded_I);
			return cb_getBackgroundImageRounded_I;
		}

		/// <summary>
		/// The pixels value arrives from Java as a plain int and is passed unchanged to the managed
		/// GetBackgroundImageRounded, which a subclass may override.
		/// </summary>
		static IntPtr n_GetBackgroundImageRounded_I (IntPtr jnienv, IntPtr native__this, int pixels)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBackgroundImageRounded (pixels));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getBackgroundImageRounded' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBackgroundImageRounded", "(I)Landroid/graphics/Bitmap;", "GetGetBackgroundImageRounded_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBackgroundImageRounded (int pixels)
		{
			const string __id = "getBackgroundImageRounded.(I)Landroid/graphics/Bitmap;";
			
				// One stack slot carries pixels. For example, GetBackgroundImageRounded(16) sends
				// 16 as the single int argument of
				// getBackgroundImageRounded(I)Landroid/graphics/Bitmap;.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pixels);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Bitmap reference returned by Java in a managed object, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getMessageColor.
		/// </summary>
		static Delegate cb_getMessageColor;
#pragma warning disable 0169
		static Delegate GetGetMessageColorHandler ()
		{
			if (cb_getMessageColor == null)
				cb_getMessageColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMessageColor);
			return cb_getMessageColor;
		}

		/// <summary>
		/// Forwards a Java call of getMessageColor to the managed MessageColor.
		/// </summary>
		static int n_GetMessageColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MessageColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getMessageColor' and count(parameter)=0]"
		public virtual unsafe int MessageColor {
			[Register ("getMessageColor", "()I", "GetGetMessageColorHandler")]
			get {
				const string __id = "getMessageColor.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getMessageText.
		/// </summary>
		static Delegate cb_getMessageText;
#pragma warning disable 0169
		static Delegate GetGetMessageTextHandler ()
		{
			if (cb_getMessageText == null)
				cb_getMessageText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageText);
			return cb_getMessageText;
		}

		static IntPtr n_GetMessageText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed MessageText to a new local Java string for the caller.
			return JNIEnv.NewString (__this.MessageText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getMessageText' and count(parameter)=0]"
		public virtual unsafe string MessageText {
			[Register ("getMessageText", "()Ljava/lang/String;", "GetGetMessageTextHandler")]
			get {
				const string __id = "getMessageText.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java result into a managed string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getTitle.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed Title into a local Java string reference for the Java caller.
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned Java string and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getTitleColor.
		/// </summary>
		static Delegate cb_getTitleColor;
#pragma warning disable 0169
		static Delegate GetGetTitleColorHandler ()
		{
			if (cb_getTitleColor == null)
				cb_getTitleColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTitleColor);
			return cb_getTitleColor;
		}

		static int n_GetTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed TitleColor, possibly overridden, for a Java caller.
			return __this.TitleColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='getTitleColor' and count(parameter)=0]"
		public virtual unsafe int TitleColor {
			[Register ("getTitleColor", "()I", "GetGetTitleColorHandler")]
			get {
				const string __id = "getTitleColor.()I";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Callback cache for accept. It is the only void callback here and carries no value back
		/// to Java.
		/// </summary>
		static Delegate cb_accept;
#pragma warning disable 0169
		static Delegate GetAcceptHandler ()
		{
			if (cb_accept == null)
				cb_accept = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Accept);
			return cb_accept;
		}

		/// <summary>
		/// Finds the managed instance for native__this and runs its Accept, so a managed override
		/// of Accept handles calls made from Java.
		/// </summary>
		static void n_Accept (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Messagetemplates.BaseMessageOptions __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Messagetemplates.BaseMessageOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Accept ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='accept' and count(parameter)=0]"
		[Register ("accept", "()V", "GetAcceptHandler")]
		public virtual unsafe void Accept ()
		{
			const string __id = "accept.()V";
			
				// Void virtual call with no arguments. A Java subclass override of accept runs if
				// present.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageOptions']/method[@name='toArgs' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("toArgs", "(Landroid/content/Context;)Lcom/alsaro/ActionArgs;", "")]
		public static unsafe global::Com.Alsaro.ActionArgs ToArgs (global::Android.Content.Context currentContext)
		{
			// Static member, so it goes through StaticMethods and needs no instance. It has no
			// callback handler, because static methods cannot be overridden.
			const string __id = "toArgs.(Landroid/content/Context;)Lcom/alsaro/ActionArgs;";
			
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((currentContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java ActionArgs in its managed type and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.ActionArgs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Concrete type registered under the same Java class name, so the runtime can wrap a Java
	/// object of the abstract class in a managed instance.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/alsaro/messagetemplates/BaseMessageOptions", DoNotGenerateAcw=true)]
	internal class BaseMessageOptionsInvoker : BaseMessageOptions {

		/// <summary>
		/// Only wraps existing references; this type never creates Java objects itself.
		/// </summary>
		public BaseMessageOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate table typed to the invoker, so ManagedPeerType reports
		/// BaseMessageOptionsInvoker while the Java class stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/BaseMessageOptions", typeof (BaseMessageOptionsInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
