/*
 * Wraps the Java class io/branch/referral/util/ShareSheetStyle so managed code can create and read
 * a share-sheet configuration through JNI. Every property getter and public method forwards to the
 * Java method named in its __id string through the shared _members table. On the way in it turns
 * strings, arrays, lists and Java objects into JNI references, and on the way out it turns the
 * results back into managed values. The class keeps no instance fields, so all values live in the
 * Java object and each getter asks Java again. Each property and method also has a cached
 * delegate, a Get…Handler that creates it and a static n_… callback, which together let Java call
 * into a managed subclass that overrides that member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Branch.Referral.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']"
	[global::Android.Runtime.Register ("io/branch/referral/util/ShareSheetStyle", DoNotGenerateAcw=true)]
	public class ShareSheetStyle : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the peer-member table rather than looked up by
		/// name on each use; it is valid once _members has been initialized.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same member table every instance method here uses, so method IDs
		/// looked up once are reused by all instances.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the base object treats as this binding's boundary; it comes from the same
		/// table as class_ref, so both always name one Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; together they let the base invocation code
		/// tell an instance of this exact class from one of a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected ShareSheetStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances: it resolves and caches method IDs keyed by the __id strings
		/// below, so a signature string that does not match the Java class fails only when that
		/// member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/util/ShareSheetStyle", typeof (ShareSheetStyle));
		/// <summary>
		/// Creates a new Java object from a context and two strings; null for any argument is
		/// passed to Java as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ShareSheetStyle (global::Android.Content.Context? context, string? messageTitle, string? messageBody)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java side already created this object and is now
			// running the managed constructor of a subclass, so creating a second Java object
			// would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that must be freed; a null string gives a
			// null reference, which Java receives as null.
			var native_messageTitle = JNIEnv.NewString (messageTitle);
			var native_messageBody = JNIEnv.NewString (messageBody);
			// Must match the Java constructor's signature exactly: a Context and two Strings,
			// returning void.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Three argument slots on the stack in Java parameter order; no heap allocation is
				// needed, and they vanish when the constructor returns.
				var __args = stackalloc JniArgumentValue [3];
				// A null context is sent as a zero handle; otherwise the wrapper's own handle is
				// passed and its ownership is unchanged.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_messageTitle);
				__args [2] = new JniArgumentValue (native_messageBody);
				// Passing the runtime type instead of ShareSheetStyle lets a managed subclass get
				// a Java object of its own registered Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Has to come between Start and Finish: the managed object owns its Java peer
				// before the Java constructor runs, so a constructor that calls an overridden
				// method can reach this instance; the local reference is turned into one this
				// wrapper owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the Java construction with the same signature and arguments that Start
				// used.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if creation throws, so neither string's local reference outlives the
				// call; JNI local references are limited per frame.
				JNIEnv.DeleteLocalRef (native_messageTitle);
				JNIEnv.DeleteLocalRef (native_messageBody);
			}
		}

		/// <summary>
		/// Holds the delegate Java calls for getCopyURlText; it stays null until the runtime first
		/// asks for it and is then reused.
		/// </summary>
		static Delegate? cb_getCopyURlText;
#pragma warning disable 0169
		/// <summary>
		/// Named in the property's Register attribute; the runtime calls it when it registers
		/// native methods for a Java type that stands for a managed subclass.
		/// </summary>
		static Delegate GetGetCopyURlTextHandler ()
		{
			// Created lazily and cached, so later registrations reuse one delegate; the wrapper
			// also routes managed exceptions back to Java.
			if (cb_getCopyURlText == null)
				cb_getCopyURlText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCopyURlText);
			return cb_getCopyURlText;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this are the raw JNI environment and the
		/// calling Java object, and the return value is a JNI reference Java takes over.
		/// </summary>
		static IntPtr n_GetCopyURlText (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; the lookup finds the managed
			// object already paired with that Java object.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed property, so an override in a subclass supplies the value, and
			// returns it to Java as a new local string reference, or a null reference for null.
			return JNIEnv.NewString (__this.CopyURlText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getter each time; there is no managed cache, so changes made on the Java
		/// side show up at once.
		/// </summary>
		public virtual unsafe string? CopyURlText {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getCopyURlText' and count(parameter)=0]"
			[Register ("getCopyURlText", "()Ljava/lang/String;", "GetGetCopyURlTextHandler")]
			get {
				// Name and JNI signature of the Java getter: no parameters, returns
				// java.lang.String.
				const string __id = "getCopyURlText.()Ljava/lang/String;";
				try {
					// For an instance of this exact class the call dispatches normally; for a
					// managed subclass the Java implementation is called without virtual dispatch,
					// so a subclass override that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef: the returned local reference is released after its
					// characters are copied into a managed string; a Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCopyUrlIcon, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getCopyUrlIcon;
#pragma warning disable 0169
		static Delegate GetGetCopyUrlIconHandler ()
		{
			if (cb_getCopyUrlIcon == null)
				cb_getCopyUrlIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCopyUrlIcon);
			return cb_getCopyUrlIcon;
		}

		/// <summary>
		/// Java-facing callback for the icon getter, reached only through a registered subclass
		/// type.
		/// </summary>
		static IntPtr n_GetCopyUrlIcon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Drawable into a local reference for Java; a null icon becomes a
			// null reference.
			return JNIEnv.ToLocalJniHandle (__this.CopyUrlIcon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getCopyUrlIcon' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? CopyUrlIcon {
			// Calls the Java getter that returns an android.graphics.drawable.Drawable, or null
			// when the Java side holds none.
			[Register ("getCopyUrlIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetCopyUrlIconHandler")]
			get {
				const string __id = "getCopyUrlIcon.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference in a Drawable, reusing a managed peer for that
					// Java object when one exists, and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDefaultURL, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getDefaultURL;
#pragma warning disable 0169
		static Delegate GetGetDefaultURLHandler ()
		{
			if (cb_getDefaultURL == null)
				cb_getDefaultURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultURL);
			return cb_getDefaultURL;
		}

		/// <summary>
		/// Java-facing callback for the default URL getter; a subclass override's value is returned
		/// to Java as a new local string.
		/// </summary>
		static IntPtr n_GetDefaultURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DefaultURL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java default URL each time; SetDefaultURL writes it on the Java side.
		/// </summary>
		public virtual unsafe string? DefaultURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getDefaultURL' and count(parameter)=0]"
			[Register ("getDefaultURL", "()Ljava/lang/String;", "GetGetDefaultURLHandler")]
			get {
				const string __id = "getDefaultURL.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDialogThemeResourceID; its delegate type returns an int rather
		/// than a reference.
		/// </summary>
		static Delegate? cb_getDialogThemeResourceID;
#pragma warning disable 0169
		static Delegate GetGetDialogThemeResourceIDHandler ()
		{
			if (cb_getDialogThemeResourceID == null)
				cb_getDialogThemeResourceID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDialogThemeResourceID);
			return cb_getDialogThemeResourceID;
		}

		/// <summary>
		/// Returns a plain int to Java, so no JNI reference is created or needs releasing.
		/// </summary>
		static int n_GetDialogThemeResourceID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DialogThemeResourceID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java int as it stands; SetDialogThemeResourceID writes it.
		/// </summary>
		public virtual unsafe int DialogThemeResourceID {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getDialogThemeResourceID' and count(parameter)=0]"
			[Register ("getDialogThemeResourceID", "()I", "GetGetDialogThemeResourceIDHandler")]
			get {
				const string __id = "getDialogThemeResourceID.()I";
				try {
					// An int comes back by value, so unlike the reference getters there is nothing
					// to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDividerHeight, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getDividerHeight;
#pragma warning disable 0169
		static Delegate GetGetDividerHeightHandler ()
		{
			if (cb_getDividerHeight == null)
				cb_getDividerHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDividerHeight);
			return cb_getDividerHeight;
		}

		static int n_GetDividerHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DividerHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int getter read through JNI on each access; SetDividerHeight writes it.
		/// </summary>
		public virtual unsafe int DividerHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getDividerHeight' and count(parameter)=0]"
			[Register ("getDividerHeight", "()I", "GetGetDividerHeightHandler")]
			get {
				const string __id = "getDividerHeight.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getExcludedFromShareSheet; its delegate returns a reference to a Java
		/// list.
		/// </summary>
		static Delegate? cb_getExcludedFromShareSheet;
#pragma warning disable 0169
		static Delegate GetGetExcludedFromShareSheetHandler ()
		{
			if (cb_getExcludedFromShareSheet == null)
				cb_getExcludedFromShareSheet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExcludedFromShareSheet);
			return cb_getExcludedFromShareSheet;
		}

		/// <summary>
		/// Java-facing callback that hands a subclass's list back to Java.
		/// </summary>
		static IntPtr n_GetExcludedFromShareSheet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed IList<string> into a Java list reference; a null list becomes a
			// null reference.
			return JavaList<string>.ToLocalJniHandle (__this.ExcludedFromShareSheet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getExcludedFromShareSheet' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? ExcludedFromShareSheet {
			// Reads the Java list of package names that were excluded through the
			// ExcludeFromShareSheet overloads.
			[Register ("getExcludedFromShareSheet", "()Ljava/util/List;", "GetGetExcludedFromShareSheetHandler")]
			get {
				const string __id = "getExcludedFromShareSheet.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as an IList<string> and takes over the
					// local reference; a Java null gives null.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getIconSize, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getIconSize;
#pragma warning disable 0169
		static Delegate GetGetIconSizeHandler ()
		{
			if (cb_getIconSize == null)
				cb_getIconSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIconSize);
			return cb_getIconSize;
		}

		static int n_GetIconSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IconSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int getter for the icon size; SetIconSize writes it.
		/// </summary>
		public virtual unsafe int IconSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getIconSize' and count(parameter)=0]"
			[Register ("getIconSize", "()I", "GetGetIconSizeHandler")]
			get {
				const string __id = "getIconSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getIncludedInShareSheet, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getIncludedInShareSheet;
#pragma warning disable 0169
		static Delegate GetGetIncludedInShareSheetHandler ()
		{
			if (cb_getIncludedInShareSheet == null)
				cb_getIncludedInShareSheet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIncludedInShareSheet);
			return cb_getIncludedInShareSheet;
		}

		/// <summary>
		/// Java-facing callback; the managed list is converted to a Java list reference that Java
		/// takes over.
		/// </summary>
		static IntPtr n_GetIncludedInShareSheet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<string>.ToLocalJniHandle (__this.IncludedInShareSheet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getIncludedInShareSheet' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? IncludedInShareSheet {
			[Register ("getIncludedInShareSheet", "()Ljava/util/List;", "GetGetIncludedInShareSheetHandler")]
			get {
				const string __id = "getIncludedInShareSheet.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java list of package names added through the IncludeInShareSheet
					// overloads; null when Java returns null.
					return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getIsFullWidthStyle; its delegate type returns a Java boolean.
		/// </summary>
		static Delegate? cb_getIsFullWidthStyle;
#pragma warning disable 0169
		static Delegate GetGetIsFullWidthStyleHandler ()
		{
			if (cb_getIsFullWidthStyle == null)
				cb_getIsFullWidthStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsFullWidthStyle);
			return cb_getIsFullWidthStyle;
		}

		/// <summary>
		/// Returns the subclass's bool straight to Java as a jboolean, with no reference handling.
		/// </summary>
		static bool n_GetIsFullWidthStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFullWidthStyle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java flag that SetAsFullWidthStyle writes.
		/// </summary>
		public virtual unsafe bool IsFullWidthStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getIsFullWidthStyle' and count(parameter)=0]"
			[Register ("getIsFullWidthStyle", "()Z", "GetGetIsFullWidthStyleHandler")]
			get {
				const string __id = "getIsFullWidthStyle.()Z";
				try {
					// The JNI boolean result is already a managed bool, so it is returned as it
					// is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMessageBody, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getMessageBody;
#pragma warning disable 0169
		static Delegate GetGetMessageBodyHandler ()
		{
			if (cb_getMessageBody == null)
				cb_getMessageBody = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageBody);
			return cb_getMessageBody;
		}

		static IntPtr n_GetMessageBody (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MessageBody);
		}
#pragma warning restore 0169

		/// <summary>
		/// The constructor's messageBody argument is only passed to Java; this getter asks Java
		/// each time and keeps no copy.
		/// </summary>
		public virtual unsafe string? MessageBody {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getMessageBody' and count(parameter)=0]"
			[Register ("getMessageBody", "()Ljava/lang/String;", "GetGetMessageBodyHandler")]
			get {
				const string __id = "getMessageBody.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMessageTitle, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getMessageTitle;
#pragma warning disable 0169
		static Delegate GetGetMessageTitleHandler ()
		{
			if (cb_getMessageTitle == null)
				cb_getMessageTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageTitle);
			return cb_getMessageTitle;
		}

		static IntPtr n_GetMessageTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MessageTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like MessageBody, this reads the Java value each time instead of returning the string
		/// given to the constructor.
		/// </summary>
		public virtual unsafe string? MessageTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getMessageTitle' and count(parameter)=0]"
			[Register ("getMessageTitle", "()Ljava/lang/String;", "GetGetMessageTitleHandler")]
			get {
				const string __id = "getMessageTitle.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMoreOptionIcon, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getMoreOptionIcon;
#pragma warning disable 0169
		static Delegate GetGetMoreOptionIconHandler ()
		{
			if (cb_getMoreOptionIcon == null)
				cb_getMoreOptionIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMoreOptionIcon);
			return cb_getMoreOptionIcon;
		}

		static IntPtr n_GetMoreOptionIcon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MoreOptionIcon);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Drawable that either SetMoreOptionStyle overload sets on the Java side; null
		/// when there is none.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? MoreOptionIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getMoreOptionIcon' and count(parameter)=0]"
			[Register ("getMoreOptionIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetMoreOptionIconHandler")]
			get {
				const string __id = "getMoreOptionIcon.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMoreOptionText, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getMoreOptionText;
#pragma warning disable 0169
		static Delegate GetGetMoreOptionTextHandler ()
		{
			if (cb_getMoreOptionText == null)
				cb_getMoreOptionText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMoreOptionText);
			return cb_getMoreOptionText;
		}

		static IntPtr n_GetMoreOptionText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MoreOptionText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the label set through SetMoreOptionStyle, whether it was given as a string or as
		/// an int ID.
		/// </summary>
		public virtual unsafe string? MoreOptionText {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getMoreOptionText' and count(parameter)=0]"
			[Register ("getMoreOptionText", "()Ljava/lang/String;", "GetGetMoreOptionTextHandler")]
			get {
				const string __id = "getMoreOptionText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPreferredOptions, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getPreferredOptions;
#pragma warning disable 0169
		static Delegate GetGetPreferredOptionsHandler ()
		{
			if (cb_getPreferredOptions == null)
				cb_getPreferredOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreferredOptions);
			return cb_getPreferredOptions;
		}

		static IntPtr n_GetPreferredOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list of SHARE_WITH values into a Java list reference for the
			// Java caller.
			return JavaList<IO.Branch.Referral.SharingHelper.SHARE_WITH>.ToLocalJniHandle (__this.PreferredOptions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getPreferredOptions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH>? PreferredOptions {
			// The Java method is declared to return java.util.ArrayList, not List; the signature
			// in __id must keep that exact type or the lookup fails.
			[Register ("getPreferredOptions", "()Ljava/util/ArrayList;", "GetGetPreferredOptionsHandler")]
			get {
				const string __id = "getPreferredOptions.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each element is a Java SHARE_WITH object wrapped as its managed type; values
					// added with AddPreferredSharingOption appear here.
					return JavaList<IO.Branch.Referral.SharingHelper.SHARE_WITH>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSharingTitle, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getSharingTitle;
#pragma warning disable 0169
		static Delegate GetGetSharingTitleHandler ()
		{
			if (cb_getSharingTitle == null)
				cb_getSharingTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSharingTitle);
			return cb_getSharingTitle;
		}

		static IntPtr n_GetSharingTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SharingTitle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java title string; the string overload of SetSharingTitle writes it, while the
		/// View overload is read through SharingTitleView.
		/// </summary>
		public virtual unsafe string? SharingTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getSharingTitle' and count(parameter)=0]"
			[Register ("getSharingTitle", "()Ljava/lang/String;", "GetGetSharingTitleHandler")]
			get {
				const string __id = "getSharingTitle.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSharingTitleView, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getSharingTitleView;
#pragma warning disable 0169
		static Delegate GetGetSharingTitleViewHandler ()
		{
			if (cb_getSharingTitleView == null)
				cb_getSharingTitleView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSharingTitleView);
			return cb_getSharingTitleView;
		}

		static IntPtr n_GetSharingTitleView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SharingTitleView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the custom title View held by the Java object, or null when none was set.
		/// </summary>
		public virtual unsafe global::Android.Views.View? SharingTitleView {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getSharingTitleView' and count(parameter)=0]"
			[Register ("getSharingTitleView", "()Landroid/view/View;", "GetGetSharingTitleViewHandler")]
			get {
				const string __id = "getSharingTitleView.()Landroid/view/View;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as an Android View, reusing an existing managed
					// peer for that Java object when there is one.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getStyleResourceID, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getStyleResourceID;
#pragma warning disable 0169
		static Delegate GetGetStyleResourceIDHandler ()
		{
			if (cb_getStyleResourceID == null)
				cb_getStyleResourceID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStyleResourceID);
			return cb_getStyleResourceID;
		}

		static int n_GetStyleResourceID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StyleResourceID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java int getter; SetStyleResourceID writes the value it returns.
		/// </summary>
		public virtual unsafe int StyleResourceID {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getStyleResourceID' and count(parameter)=0]"
			[Register ("getStyleResourceID", "()I", "GetGetStyleResourceIDHandler")]
			get {
				const string __id = "getStyleResourceID.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getUrlCopiedMessage, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_getUrlCopiedMessage;
#pragma warning disable 0169
		static Delegate GetGetUrlCopiedMessageHandler ()
		{
			if (cb_getUrlCopiedMessage == null)
				cb_getUrlCopiedMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrlCopiedMessage);
			return cb_getUrlCopiedMessage;
		}

		static IntPtr n_GetUrlCopiedMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UrlCopiedMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the message set by the third argument of either SetCopyUrlStyle overload.
		/// </summary>
		public virtual unsafe string? UrlCopiedMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='getUrlCopiedMessage' and count(parameter)=0]"
			[Register ("getUrlCopiedMessage", "()Ljava/lang/String;", "GetGetUrlCopiedMessageHandler")]
			get {
				const string __id = "getUrlCopiedMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for addPreferredSharingOption; its delegate type takes one reference
		/// argument and returns a reference.
		/// </summary>
		static Delegate? cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_;
#pragma warning disable 0169
		static Delegate GetAddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_Handler ()
		{
			if (cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_ == null)
				cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_);
			return cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_;
		}

		/// <summary>
		/// Java-facing callback: the Java argument and this are both borrowed, the managed method
		/// runs, and its result goes back as a new local reference.
		/// </summary>
		static IntPtr n_AddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredOption)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the Java caller's frame and
			// Java frees it.
			var preferredOption = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.SharingHelper.SHARE_WITH> (native_preferredOption, JniHandleOwnership.DoNotTransfer)!;
			// Whatever ShareSheetStyle the managed override returns, possibly null, is handed to
			// Java as a local reference it takes over.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPreferredSharingOption (preferredOption));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='addPreferredSharingOption' and count(parameter)=1 and parameter[1][@type='io.branch.referral.SharingHelper.SHARE_WITH']]"
		[Register ("addPreferredSharingOption", "(Lio/branch/referral/SharingHelper$SHARE_WITH;)Lio/branch/referral/util/ShareSheetStyle;", "GetAddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? AddPreferredSharingOption (global::IO.Branch.Referral.SharingHelper.SHARE_WITH? preferredOption)
		{
			// Adds one SHARE_WITH value on the Java side and returns the ShareSheetStyle that Java
			// returns, so calls can be chained; the call sends only a reference to the Java
			// object.
			const string __id = "addPreferredSharingOption.(Lio/branch/referral/SharingHelper$SHARE_WITH;)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [1];
			// Passing a null option sends Java null; no string or list is created, so there is no
			// local reference to free afterwards.
			__args [0] = new JniArgumentValue (preferredOption == null ? IntPtr.Zero : ((global::Java.Lang.Object) preferredOption).Handle);
			// Dispatches virtually or directly as described for the getters, which keeps a managed
			// override from recursing through base.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned object and takes over its local reference; a Java null comes back
			// as null.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the single-string overload of excludeFromShareSheet.
		/// </summary>
		static Delegate? cb_excludeFromShareSheet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExcludeFromShareSheet_Ljava_lang_String_Handler ()
		{
			if (cb_excludeFromShareSheet_Ljava_lang_String_ == null)
				cb_excludeFromShareSheet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExcludeFromShareSheet_Ljava_lang_String_);
			return cb_excludeFromShareSheet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback for the string overload; the package name is copied into a managed
		/// string before the managed method runs.
		/// </summary>
		static IntPtr n_ExcludeFromShareSheet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string stays owned by the caller; only its characters are copied.
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's result is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExcludeFromShareSheet (packageName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='excludeFromShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("excludeFromShareSheet", "(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetExcludeFromShareSheet_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? ExcludeFromShareSheet (string? packageName)
		{
			// Sends one package name to Java's excludeFromShareSheet(String); passing a literal
			// null to ExcludeFromShareSheet does not compile, because it matches the string, array
			// and list overloads equally, so a typed null is needed.
			const string __id = "excludeFromShareSheet.(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			// A null packageName gives a null reference, which Java receives as null.
			var native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string's local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Delegate cache for the String[] overload of excludeFromShareSheet.
		/// </summary>
		static Delegate? cb_excludeFromShareSheet_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExcludeFromShareSheet_arrayLjava_lang_String_Handler ()
		{
			if (cb_excludeFromShareSheet_arrayLjava_lang_String_ == null)
				cb_excludeFromShareSheet_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExcludeFromShareSheet_arrayLjava_lang_String_);
			return cb_excludeFromShareSheet_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback for the array overload; the Java array is copied into a managed
		/// string array before the managed method runs.
		/// </summary>
		static IntPtr n_ExcludeFromShareSheet_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java array gives a null managed array.
			var packageName = (string?[]?) JNIEnv.GetArray (native_packageName, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExcludeFromShareSheet (packageName));
			// Copies the managed array back into the Java array after the managed call, so element
			// changes made by the override reach the Java caller.
			if (packageName != null)
				JNIEnv.CopyArray (packageName, native_packageName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='excludeFromShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("excludeFromShareSheet", "([Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetExcludeFromShareSheet_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? ExcludeFromShareSheet (string?[]? packageName)
		{
			// Sends the names as a new Java String[] and, once Java returns, copies the Java
			// array's contents back into packageName.
			const string __id = "excludeFromShareSheet.([Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			// Builds a Java array holding the same strings, in the same order, as packageName; a
			// null array is sent as Java null.
			var native_packageName = JNIEnv.NewArray (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null array no Java array was made, so there is nothing to copy back or
				// free; otherwise element changes made by Java are copied into the caller's array
				// before the reference is released.
				if (packageName != null) {
					JNIEnv.CopyArray (native_packageName, packageName);
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the java.util.List overload of excludeFromShareSheet.
		/// </summary>
		static Delegate? cb_excludeFromShareSheet_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetExcludeFromShareSheet_Ljava_util_List_Handler ()
		{
			if (cb_excludeFromShareSheet_Ljava_util_List_ == null)
				cb_excludeFromShareSheet_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExcludeFromShareSheet_Ljava_util_List_);
			return cb_excludeFromShareSheet_Ljava_util_List_;
		}

		/// <summary>
		/// Java-facing callback for the list overload; the Java list is wrapped as
		/// IList&lt;string&gt; before the managed method runs.
		/// </summary>
		static IntPtr n_ExcludeFromShareSheet_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list reference stays owned by the Java caller, so the wrapper only borrows it.
			var packageNames = JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExcludeFromShareSheet (packageNames));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='excludeFromShareSheet' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("excludeFromShareSheet", "(Ljava/util/List;)Lio/branch/referral/util/ShareSheetStyle;", "GetExcludeFromShareSheet_Ljava_util_List_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? ExcludeFromShareSheet (global::System.Collections.Generic.IList<string>? packageNames)
		{
			// Sends the names to Java as a java.util.List and returns the chained ShareSheetStyle;
			// nothing is copied back into packageNames.
			const string __id = "excludeFromShareSheet.(Ljava/util/List;)Lio/branch/referral/util/ShareSheetStyle;";
			// Produces a local reference to a Java list for packageNames; a null list gives a null
			// reference.
			var native_packageNames = JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees that list reference after the call, even when the call throws.
				JNIEnv.DeleteLocalRef (native_packageNames);
			}
		}

		/// <summary>
		/// Delegate cache for the single-string overload of includeInShareSheet.
		/// </summary>
		static Delegate? cb_includeInShareSheet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIncludeInShareSheet_Ljava_lang_String_Handler ()
		{
			if (cb_includeInShareSheet_Ljava_lang_String_ == null)
				cb_includeInShareSheet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IncludeInShareSheet_Ljava_lang_String_);
			return cb_includeInShareSheet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback for the string overload of includeInShareSheet; Java keeps
		/// ownership of the string reference.
		/// </summary>
		static IntPtr n_IncludeInShareSheet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IncludeInShareSheet (packageName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='includeInShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("includeInShareSheet", "(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetIncludeInShareSheet_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? IncludeInShareSheet (string? packageName)
		{
			// Mirrors the string overload of ExcludeFromShareSheet but calls includeInShareSheet;
			// a literal null is ambiguous here for the same reason.
			const string __id = "includeInShareSheet.(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			// A null name is sent to Java as null.
			var native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Delegate cache for the String[] overload of includeInShareSheet.
		/// </summary>
		static Delegate? cb_includeInShareSheet_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIncludeInShareSheet_arrayLjava_lang_String_Handler ()
		{
			if (cb_includeInShareSheet_arrayLjava_lang_String_ == null)
				cb_includeInShareSheet_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IncludeInShareSheet_arrayLjava_lang_String_);
			return cb_includeInShareSheet_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback; the array is copied in, the managed method runs, and the elements
		/// are copied back.
		/// </summary>
		static IntPtr n_IncludeInShareSheet_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = (string?[]?) JNIEnv.GetArray (native_packageName, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IncludeInShareSheet (packageName));
			// The copy back lets a managed override's element changes reach the Java caller's
			// array.
			if (packageName != null)
				JNIEnv.CopyArray (packageName, native_packageName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='includeInShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("includeInShareSheet", "([Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetIncludeInShareSheet_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? IncludeInShareSheet (string?[]? packageName)
		{
			// Sends the names as a new Java array; after the call the Java contents are copied
			// back into packageName.
			const string __id = "includeInShareSheet.([Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			var native_packageName = JNIEnv.NewArray (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same rule as the exclude array overload: a null array made no Java array, so the
				// copy back and release are skipped.
				if (packageName != null) {
					JNIEnv.CopyArray (native_packageName, packageName);
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the java.util.List overload of includeInShareSheet.
		/// </summary>
		static Delegate? cb_includeInShareSheet_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetIncludeInShareSheet_Ljava_util_List_Handler ()
		{
			if (cb_includeInShareSheet_Ljava_util_List_ == null)
				cb_includeInShareSheet_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IncludeInShareSheet_Ljava_util_List_);
			return cb_includeInShareSheet_Ljava_util_List_;
		}

		/// <summary>
		/// Java-facing callback; the incoming Java list is wrapped as IList&lt;string&gt; without
		/// taking ownership.
		/// </summary>
		static IntPtr n_IncludeInShareSheet_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageNames = JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IncludeInShareSheet (packageNames));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='includeInShareSheet' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("includeInShareSheet", "(Ljava/util/List;)Lio/branch/referral/util/ShareSheetStyle;", "GetIncludeInShareSheet_Ljava_util_List_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? IncludeInShareSheet (global::System.Collections.Generic.IList<string>? packageNames)
		{
			// Sends the names as a java.util.List to Java and returns the chained ShareSheetStyle.
			const string __id = "includeInShareSheet.(Ljava/util/List;)Lio/branch/referral/util/ShareSheetStyle;";
			// A null list is passed as a null reference; the local reference made here is freed in
			// the finally block.
			var native_packageNames = JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageNames);
			}
		}

		/// <summary>
		/// Delegate cache for setAsFullWidthStyle; its delegate takes a Java boolean and returns a
		/// reference.
		/// </summary>
		static Delegate? cb_setAsFullWidthStyle_Z;
#pragma warning disable 0169
		static Delegate GetSetAsFullWidthStyle_ZHandler ()
		{
			if (cb_setAsFullWidthStyle_Z == null)
				cb_setAsFullWidthStyle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAsFullWidthStyle_Z);
			return cb_setAsFullWidthStyle_Z;
		}

		/// <summary>
		/// Java-facing callback; the boolean arrives as a managed bool and is passed on as it is.
		/// </summary>
		static IntPtr n_SetAsFullWidthStyle_Z (IntPtr jnienv, IntPtr native__this, bool setFullWidthStyle)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAsFullWidthStyle (setFullWidthStyle));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setAsFullWidthStyle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAsFullWidthStyle", "(Z)Lio/branch/referral/util/ShareSheetStyle;", "GetSetAsFullWidthStyle_ZHandler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetAsFullWidthStyle (bool setFullWidthStyle)
		{
			// Sets the flag that IsFullWidthStyle reads; a bool needs no JNI reference, so there
			// is no finally block.
			const string __id = "setAsFullWidthStyle.(Z)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [1];
			// The bool is passed by value as a jboolean.
			__args [0] = new JniArgumentValue (setFullWidthStyle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The ShareSheetStyle returned by Java is wrapped for chaining; null when Java returns
			// null.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Drawable-and-strings overload of setCopyUrlStyle.
		/// </summary>
		static Delegate? cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_);
			return cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback taking an icon and two strings, all borrowed from the Java caller.
		/// </summary>
		static IntPtr n_SetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_icon, IntPtr native_label, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null icon reference gives a null Drawable here; no null-forgiving operator is
			// applied.
			var icon = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_icon, JniHandleOwnership.DoNotTransfer);
			var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer)!;
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCopyUrlStyle (icon, label, message));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setCopyUrlStyle' and count(parameter)=3 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setCopyUrlStyle", "(Landroid/graphics/drawable/Drawable;Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetSetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetCopyUrlStyle (global::Android.Graphics.Drawables.Drawable? icon, string? label, string? message)
		{
			// Sets the icon, label and message that CopyUrlIcon, CopyURlText and UrlCopiedMessage
			// read.
			const string __id = "setCopyUrlStyle.(Landroid/graphics/drawable/Drawable;Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			var native_label = JNIEnv.NewString (label);
			var native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null icon is sent as a zero handle; the two strings were already turned into
				// local references above.
				__args [0] = new JniArgumentValue (icon == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue (native_label);
				__args [2] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are freed even if the call throws; the icon needs no
				// release, because its handle belongs to its wrapper.
				JNIEnv.DeleteLocalRef (native_label);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for the three-int overload of setCopyUrlStyle.
		/// </summary>
		static Delegate? cb_setCopyUrlStyle_III;
#pragma warning disable 0169
		static Delegate GetSetCopyUrlStyle_IIIHandler ()
		{
			if (cb_setCopyUrlStyle_III == null)
				cb_setCopyUrlStyle_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_SetCopyUrlStyle_III);
			return cb_setCopyUrlStyle_III;
		}

		/// <summary>
		/// Java-facing callback; the three ints arrive by value and are passed on in the same
		/// order.
		/// </summary>
		static IntPtr n_SetCopyUrlStyle_III (IntPtr jnienv, IntPtr native__this, int drawableIconID, int stringLabelID, int stringMessageID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCopyUrlStyle (drawableIconID, stringLabelID, stringMessageID));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setCopyUrlStyle' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setCopyUrlStyle", "(III)Lio/branch/referral/util/ShareSheetStyle;", "GetSetCopyUrlStyle_IIIHandler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetCopyUrlStyle (int drawableIconID, int stringLabelID, int stringMessageID)
		{
			// Int-ID overload of SetCopyUrlStyle: drawableIconID, stringLabelID and
			// stringMessageID go to Java in that order with no conversion.
			const string __id = "setCopyUrlStyle.(III)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [3];
			// Order matters: the Java method's first, second and third int parameters receive
			// these three values.
			__args [0] = new JniArgumentValue (drawableIconID);
			__args [1] = new JniArgumentValue (stringLabelID);
			__args [2] = new JniArgumentValue (stringMessageID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setDefaultURL, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_setDefaultURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDefaultURL_Ljava_lang_String_Handler ()
		{
			if (cb_setDefaultURL_Ljava_lang_String_ == null)
				cb_setDefaultURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDefaultURL_Ljava_lang_String_);
			return cb_setDefaultURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback; the URL string is copied into managed memory while Java keeps its
		/// reference.
		/// </summary>
		static IntPtr n_SetDefaultURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDefaultURL (url));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setDefaultURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDefaultURL", "(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetSetDefaultURL_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetDefaultURL (string? url)
		{
			// Writes the value DefaultURL reads; a null url is sent as Java null, and the string
			// reference is released in finally.
			const string __id = "setDefaultURL.(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			var native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate cache for setDialogThemeResourceID; its delegate takes one int and returns a
		/// reference.
		/// </summary>
		static Delegate? cb_setDialogThemeResourceID_I;
#pragma warning disable 0169
		static Delegate GetSetDialogThemeResourceID_IHandler ()
		{
			if (cb_setDialogThemeResourceID_I == null)
				cb_setDialogThemeResourceID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetDialogThemeResourceID_I);
			return cb_setDialogThemeResourceID_I;
		}

		/// <summary>
		/// Java-facing callback; the int parameter is named styleResourceID but feeds
		/// SetDialogThemeResourceID.
		/// </summary>
		static IntPtr n_SetDialogThemeResourceID_I (IntPtr jnienv, IntPtr native__this, int styleResourceID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDialogThemeResourceID (styleResourceID));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setDialogThemeResourceID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDialogThemeResourceID", "(I)Lio/branch/referral/util/ShareSheetStyle;", "GetSetDialogThemeResourceID_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetDialogThemeResourceID (int styleResourceID)
		{
			// Writes the value DialogThemeResourceID reads; it is a different Java method from
			// setStyleResourceID even though the parameter name is the same.
			const string __id = "setDialogThemeResourceID.(I)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [1];
			// The int is passed by value, so no reference cleanup follows.
			__args [0] = new JniArgumentValue (styleResourceID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setDividerHeight, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_setDividerHeight_I;
#pragma warning disable 0169
		static Delegate GetSetDividerHeight_IHandler ()
		{
			if (cb_setDividerHeight_I == null)
				cb_setDividerHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetDividerHeight_I);
			return cb_setDividerHeight_I;
		}

		/// <summary>
		/// Java-facing callback; it forwards height to the managed method, which a subclass may
		/// override.
		/// </summary>
		static IntPtr n_SetDividerHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDividerHeight (height));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setDividerHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDividerHeight", "(I)Lio/branch/referral/util/ShareSheetStyle;", "GetSetDividerHeight_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetDividerHeight (int height)
		{
			// Writes the Java value DividerHeight reads and returns the chained ShareSheetStyle;
			// the int passes through unchanged.
			const string __id = "setDividerHeight.(I)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setIconSize, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_setIconSize_I;
#pragma warning disable 0169
		static Delegate GetSetIconSize_IHandler ()
		{
			if (cb_setIconSize_I == null)
				cb_setIconSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetIconSize_I);
			return cb_setIconSize_I;
		}

		/// <summary>
		/// Java-facing callback; it forwards iconSize to the managed method.
		/// </summary>
		static IntPtr n_SetIconSize_I (IntPtr jnienv, IntPtr native__this, int iconSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIconSize (iconSize));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setIconSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIconSize", "(I)Lio/branch/referral/util/ShareSheetStyle;", "GetSetIconSize_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetIconSize (int iconSize)
		{
			// Writes the Java value IconSize reads; the int passes through unchanged and no
			// reference needs releasing.
			const string __id = "setIconSize.(I)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (iconSize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Drawable-and-string overload of setMoreOptionStyle.
		/// </summary>
		static Delegate? cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Handler ()
		{
			if (cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_ == null)
				cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_);
			return cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback taking an icon and a label, both borrowed from the Java caller.
		/// </summary>
		static IntPtr n_SetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_icon, IntPtr native_label)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var icon = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_icon, JniHandleOwnership.DoNotTransfer);
			var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMoreOptionStyle (icon, label));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setMoreOptionStyle' and count(parameter)=2 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='java.lang.String']]"
		[Register ("setMoreOptionStyle", "(Landroid/graphics/drawable/Drawable;Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetSetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetMoreOptionStyle (global::Android.Graphics.Drawables.Drawable? icon, string? label)
		{
			// Sets what MoreOptionIcon and MoreOptionText read; only the label needs a local
			// reference made and released here.
			const string __id = "setMoreOptionStyle.(Landroid/graphics/drawable/Drawable;Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			var native_label = JNIEnv.NewString (label);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null icon is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (icon == null ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue (native_label);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		/// <summary>
		/// Delegate cache for the two-int overload of setMoreOptionStyle.
		/// </summary>
		static Delegate? cb_setMoreOptionStyle_II;
#pragma warning disable 0169
		static Delegate GetSetMoreOptionStyle_IIHandler ()
		{
			if (cb_setMoreOptionStyle_II == null)
				cb_setMoreOptionStyle_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SetMoreOptionStyle_II);
			return cb_setMoreOptionStyle_II;
		}

		/// <summary>
		/// Java-facing callback; drawableIconID and stringLabelID are passed on in the same order.
		/// </summary>
		static IntPtr n_SetMoreOptionStyle_II (IntPtr jnienv, IntPtr native__this, int drawableIconID, int stringLabelID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMoreOptionStyle (drawableIconID, stringLabelID));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setMoreOptionStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setMoreOptionStyle", "(II)Lio/branch/referral/util/ShareSheetStyle;", "GetSetMoreOptionStyle_IIHandler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetMoreOptionStyle (int drawableIconID, int stringLabelID)
		{
			// Int-ID overload: the two ints reach Java's setMoreOptionStyle(int, int) in parameter
			// order, with no references to free.
			const string __id = "setMoreOptionStyle.(II)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (drawableIconID);
			__args [1] = new JniArgumentValue (stringLabelID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the View overload of setSharingTitle.
		/// </summary>
		static Delegate? cb_setSharingTitle_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetSharingTitle_Landroid_view_View_Handler ()
		{
			if (cb_setSharingTitle_Landroid_view_View_ == null)
				cb_setSharingTitle_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSharingTitle_Landroid_view_View_);
			return cb_setSharingTitle_Landroid_view_View_;
		}

		/// <summary>
		/// Java-facing callback; the View reference is borrowed and wrapped before the managed
		/// method runs.
		/// </summary>
		static IntPtr n_SetSharingTitle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleView)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null View reference gives a null View, which goes on to the managed method
			// unchanged.
			var titleView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_titleView, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSharingTitle (titleView));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setSharingTitle' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setSharingTitle", "(Landroid/view/View;)Lio/branch/referral/util/ShareSheetStyle;", "GetSetSharingTitle_Landroid_view_View_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetSharingTitle (global::Android.Views.View? titleView)
		{
			// Sets the custom title View that SharingTitleView reads; the string overload below
			// goes to a different Java method, with its own signature.
			const string __id = "setSharingTitle.(Landroid/view/View;)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [1];
			// A null View is sent as a zero handle; otherwise the View wrapper's existing handle
			// is passed, and it stays owned by that wrapper.
			__args [0] = new JniArgumentValue (titleView == null ? IntPtr.Zero : ((global::Java.Lang.Object) titleView).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the string overload of setSharingTitle.
		/// </summary>
		static Delegate? cb_setSharingTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSharingTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setSharingTitle_Ljava_lang_String_ == null)
				cb_setSharingTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSharingTitle_Ljava_lang_String_);
			return cb_setSharingTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing callback; the title is copied into a managed string before the managed
		/// method runs.
		/// </summary>
		static IntPtr n_SetSharingTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSharingTitle (title));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setSharingTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSharingTitle", "(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;", "GetSetSharingTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetSharingTitle (string? title)
		{
			// Sets the title string that SharingTitle reads; passing a literal null is ambiguous
			// between this and the View overload, so a typed null is needed.
			const string __id = "setSharingTitle.(Ljava/lang/String;)Lio/branch/referral/util/ShareSheetStyle;";
			// A null title becomes a null reference; the reference is freed in finally even when
			// the call throws.
			var native_title = JNIEnv.NewString (title);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Delegate cache for setStyleResourceID, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_setStyleResourceID_I;
#pragma warning disable 0169
		static Delegate GetSetStyleResourceID_IHandler ()
		{
			if (cb_setStyleResourceID_I == null)
				cb_setStyleResourceID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetStyleResourceID_I);
			return cb_setStyleResourceID_I;
		}

		/// <summary>
		/// Java-facing callback; it forwards styleResourceID to the managed method, which a
		/// subclass may override.
		/// </summary>
		static IntPtr n_SetStyleResourceID_I (IntPtr jnienv, IntPtr native__this, int styleResourceID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStyleResourceID (styleResourceID));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ShareSheetStyle']/method[@name='setStyleResourceID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStyleResourceID", "(I)Lio/branch/referral/util/ShareSheetStyle;", "GetSetStyleResourceID_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ShareSheetStyle? SetStyleResourceID (int styleResourceID)
		{
			// Writes the value StyleResourceID reads; this is separate from
			// SetDialogThemeResourceID although both take an int of the same name.
			const string __id = "setStyleResourceID.(I)Lio/branch/referral/util/ShareSheetStyle;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (styleResourceID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Like every setter here, it wraps the Java return value for chaining and gives back
			// null if Java returns null.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
