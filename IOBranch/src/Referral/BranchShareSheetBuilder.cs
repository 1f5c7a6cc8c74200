/*
 * Lets C# code drive the Java share-sheet builder. Each property or method packs its arguments
 * into JNI values, calls the Java member through the shared _members table using a
 * "name.signature" key, and wraps the returned handle as a managed object. Most setters return a
 * builder, so calls can be chained, and the two public constructors create the backing Java
 * object. Each virtual member also has a cached static delegate and an n_ method for the reverse
 * path: when Java calls a member that a managed subclass overrides, the n_ method turns raw
 * handles into managed objects, calls the virtual member and converts the result back into a JNI
 * handle. String, array and list arguments become JNI local references that finally blocks
 * release, while object arguments pass the handle their wrapper already holds.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Branch.Referral
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']"
	[global::Android.Runtime.Register ("io/branch/referral/BranchShareSheetBuilder", DoNotGenerateAcw=true)]
	public class BranchShareSheetBuilder : global::Java.Lang.Object
	{


		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle, read from
		/// _members. Code that asks this type for its Java class therefore gets
		/// io/branch/referral/BranchShareSheetBuilder rather than a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the same member table that every call below uses, so method IDs looked
		/// up through it resolve against the builder's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// With ThresholdType, tells the base wrapper which Java class and managed type this
		/// binding is declared for. Both values come from _members, so they always describe the
		/// same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. Because _members was built with
		/// typeof(BranchShareSheetBuilder), an instance of a managed subclass still reports
		/// BranchShareSheetBuilder here, not its own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// reference of this class appears in managed code, and transfer says whether the new
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected BranchShareSheetBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/constructor[@name='BranchShareSheetBuilder' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='io.branch.referral.BranchShortLinkBuilder']]"
		[Register (".ctor", "(Landroid/app/Activity;Lio/branch/referral/BranchShortLinkBuilder;)V", "")]
		public unsafe BranchShareSheetBuilder (global::Android.App.Activity activity, global::IO.Branch.Referral.BranchShortLinkBuilder shortLinkBuilder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this managed object is already bound to a Java instance, as
			// when Java built the object and the runtime is attaching the managed side. Returning
			// here keeps the wrapper from getting a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Stack slots for the two constructor arguments, freed automatically when the
			// constructor returns. Their order must follow the JNI signature: Activity first,
			// short-link builder second.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// An object argument passes the handle its wrapper already holds, so nothing needs
			// releasing afterwards. A null argument becomes IntPtr.Zero, which Java receives as
			// null.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((shortLinkBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shortLinkBuilder).Handle);
			// Passing GetType() rather than the declared type lets a managed subclass get an
			// instance of its own Java class. The signature string picks the (Activity,
			// BranchShortLinkBuilder) constructor over the JSONObject one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lio/branch/referral/BranchShortLinkBuilder;)V", GetType (), __args);
			// The handle is bound before FinishCreateInstance so this wrapper already stands for
			// the new object while the Java constructor runs. TransferLocalRef gives the wrapper
			// ownership of the local reference, so the constructor does not release it itself.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same signature and argument slots, completing the
			// object that StartCreateInstance produced.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lio/branch/referral/BranchShortLinkBuilder;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/constructor[@name='BranchShareSheetBuilder' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Landroid/app/Activity;Lorg/json/JSONObject;)V", "")]
		public unsafe BranchShareSheetBuilder (global::Android.App.Activity activity, global::Org.Json.JSONObject parameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other public constructor: a wrapper that is already bound
			// must not get a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order follows the signature (Landroid/app/Activity;Lorg/json/JSONObject;)V,
			// so the Activity goes in slot 0 and the JSON parameters in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// The JSONObject passes its existing handle. A null parameters object becomes
			// IntPtr.Zero and reaches the Java constructor as null.
			__args [1] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
			// Only the signature string sets this path apart from the other constructor, and that
			// string alone decides which Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Lorg/json/JSONObject;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Lorg/json/JSONObject;)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for getActivity. It stays null until GetGetActivityHandler
		/// first runs, and from then on the same delegate is returned.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Activity getter, so the runtime calls it when
		/// connecting Java's getActivity to a managed subclass that overrides Activity. The cast to
		/// the marshal delegate type must match n_GetActivity's parameters and return type.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Runs when Java calls getActivity on an object whose managed type overrides Activity. It
		/// finds the wrapper for native__this, reads the virtual property so the override runs, and
		/// converts the result into a JNI handle for Java.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so the lookup
			// must not release it. The trailing ! only silences the nullable warning and checks
			// nothing.
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a new local reference, which Java receives as the return
			// value of getActivity.
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getActivity' and count(parameter)=0]"
		public virtual unsafe global::Android.App.Activity Activity {
			// Ties this getter to Java's getActivity and names GetGetActivityHandler as the source
			// of the callback used for managed overrides.
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				// Lookup key in _members: the Java method name, a dot, then the JNI signature.
				// Here () means no arguments and Landroid/app/Activity; is the return type. A typo
				// in either part makes the method lookup fail at run time.
				const string __id = "getActivity.()Landroid/app/Activity;";

				// null is passed for the argument pointer because getActivity takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java call returns a local reference. TransferLocalRef lets the resulting
				// Activity wrapper take it over, so the getter leaves nothing to release.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getBranch, filled on first use by GetGetBranchHandler.
		/// </summary>
		static Delegate cb_getBranch;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete like the Branch property it leads to. C# warns when a member that is not
		/// obsolete refers to an obsolete one, and this marking avoids that warning.
		/// </summary>
		[Obsolete]
		static Delegate GetGetBranchHandler ()
		{
			if (cb_getBranch == null)
				cb_getBranch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBranch);
			return cb_getBranch;
		}

		/// <summary>
		/// Also obsolete, because it reads __this.Branch, which is declared obsolete below.
		/// </summary>
		[Obsolete]
		static IntPtr n_GetBranch (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the property through __this lets a subclass override of Branch supply the
			// value Java gets back.
			return JNIEnv.ToLocalJniHandle (__this.Branch);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getBranch' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public virtual unsafe global::IO.Branch.Referral.Branch Branch {
			// Binds the getter to Java's getBranch, signature ()Lio/branch/referral/Branch;, and
			// names GetGetBranchHandler for overrides.
			[Register ("getBranch", "()Lio/branch/referral/Branch;", "GetGetBranchHandler")]
			get {
				const string __id = "getBranch.()Lio/branch/referral/Branch;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference as a Branch and takes ownership of it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getCallback. It is shared by all instances because it is static.
		/// </summary>
		static Delegate cb_getCallback;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getCallback delegate once and returns it on every later request.
		/// </summary>
		static Delegate GetGetCallbackHandler ()
		{
			if (cb_getCallback == null)
				cb_getCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallback);
			return cb_getCallback;
		}

		/// <summary>
		/// Java-facing entry for getCallback. It reads the possibly overridden Callback property
		/// and hands the listener back as a local JNI handle.
		/// </summary>
		static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getCallback' and count(parameter)=0]"
		public virtual unsafe global::IO.Branch.Referral.Branch.IBranchLinkShareListener Callback {
			// In the signature, Branch$BranchLinkShareListener names the nested Java type
			// BranchLinkShareListener inside Branch; the $ separates the outer and nested class.
			[Register ("getCallback", "()Lio/branch/referral/Branch$BranchLinkShareListener;", "GetGetCallbackHandler")]
			get {
				const string __id = "getCallback.()Lio/branch/referral/Branch$BranchLinkShareListener;";

				// A virtual object call with no arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject is asked for the IBranchLinkShareListener interface type, so the
				// returned handle comes back as a wrapper that implements that interface.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IBranchLinkShareListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getChannelPropertiesCallback.
		/// </summary>
		static Delegate cb_getChannelPropertiesCallback;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on first call from
		/// n_GetChannelPropertiesCallback.
		/// </summary>
		static Delegate GetGetChannelPropertiesCallbackHandler ()
		{
			if (cb_getChannelPropertiesCallback == null)
				cb_getChannelPropertiesCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelPropertiesCallback);
			return cb_getChannelPropertiesCallback;
		}

		/// <summary>
		/// Reads ChannelPropertiesCallback through the managed wrapper so an override decides what
		/// Java receives, then converts it to a local handle.
		/// </summary>
		static IntPtr n_GetChannelPropertiesCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ChannelPropertiesCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getChannelPropertiesCallback' and count(parameter)=0]"
		public virtual unsafe global::IO.Branch.Referral.Branch.IChannelProperties ChannelPropertiesCallback {
			// Java's nested type Branch$IChannelProperties maps to the C# interface
			// Branch.IChannelProperties used as the property type.
			[Register ("getChannelPropertiesCallback", "()Lio/branch/referral/Branch$IChannelProperties;", "GetGetChannelPropertiesCallbackHandler")]
			get {
				const string __id = "getChannelPropertiesCallback.()Lio/branch/referral/Branch$IChannelProperties;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned handle is wrapped as the IChannelProperties interface. Ownership of
				// the local reference passes to that wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IChannelProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getCopyURlText. The odd capitalisation matches the Java method name,
		/// which must stay exactly as it is for the lookup to succeed.
		/// </summary>
		static Delegate cb_getCopyURlText;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and returns the callback delegate for getCopyURlText.
		/// </summary>
		static Delegate GetGetCopyURlTextHandler ()
		{
			if (cb_getCopyURlText == null)
				cb_getCopyURlText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCopyURlText);
			return cb_getCopyURlText;
		}

		/// <summary>
		/// Strings have no wrapper handle, so the managed result is turned into a new Java string
		/// with JNIEnv.NewString before it goes back to Java.
		/// </summary>
		static IntPtr n_GetCopyURlText (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CopyURlText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getCopyURlText' and count(parameter)=0]"
		public virtual unsafe string CopyURlText {
			// Signature ()Ljava/lang/String;: no arguments, returns a Java String.
			[Register ("getCopyURlText", "()Ljava/lang/String;", "GetGetCopyURlTextHandler")]
			get {
				const string __id = "getCopyURlText.()Ljava/lang/String;";

				// A string comes back from Java as an object reference, so the object form of the
				// virtual call is used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string, and TransferLocalRef lets
				// it release the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getCopyUrlIcon.
		/// </summary>
		static Delegate cb_getCopyUrlIcon;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getCopyUrlIcon delegate on first request and reuses it after that.
		/// </summary>
		static Delegate GetGetCopyUrlIconHandler ()
		{
			if (cb_getCopyUrlIcon == null)
				cb_getCopyUrlIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCopyUrlIcon);
			return cb_getCopyUrlIcon;
		}

		/// <summary>
		/// Returns the overridable CopyUrlIcon to Java as a local reference to the Drawable.
		/// </summary>
		static IntPtr n_GetCopyUrlIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CopyUrlIcon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getCopyUrlIcon' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Drawables.Drawable CopyUrlIcon {
			// Signature ()Landroid/graphics/drawable/Drawable;: no arguments, returns an Android
			// Drawable.
			[Register ("getCopyUrlIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetCopyUrlIconHandler")]
			get {
				const string __id = "getCopyUrlIcon.()Landroid/graphics/drawable/Drawable;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Drawable handle and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getDefaultURL.
		/// </summary>
		static Delegate cb_getDefaultURL;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and returns the getDefaultURL callback delegate.
		/// </summary>
		static Delegate GetGetDefaultURLHandler ()
		{
			if (cb_getDefaultURL == null)
				cb_getDefaultURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultURL);
			return cb_getDefaultURL;
		}

		/// <summary>
		/// Converts the managed DefaultURL into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetDefaultURL (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DefaultURL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getDefaultURL' and count(parameter)=0]"
		public virtual unsafe string DefaultURL {
			// Binds the getter to Java's getDefaultURL, which takes nothing and returns a String.
			[Register ("getDefaultURL", "()Ljava/lang/String;", "GetGetDefaultURLHandler")]
			get {
				const string __id = "getDefaultURL.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getDialogThemeResourceID.
		/// </summary>
		static Delegate cb_getDialogThemeResourceID;
#pragma warning disable 0169
		/// <summary>
		/// The int-returning marshal delegate type matches n_GetDialogThemeResourceID's int result.
		/// </summary>
		static Delegate GetGetDialogThemeResourceIDHandler ()
		{
			if (cb_getDialogThemeResourceID == null)
				cb_getDialogThemeResourceID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDialogThemeResourceID);
			return cb_getDialogThemeResourceID;
		}

		/// <summary>
		/// A primitive int needs no handle conversion, so the property value goes straight back to
		/// Java.
		/// </summary>
		static int n_GetDialogThemeResourceID (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DialogThemeResourceID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getDialogThemeResourceID' and count(parameter)=0]"
		public virtual unsafe int DialogThemeResourceID {
			// Signature ()I: no arguments, int result.
			[Register ("getDialogThemeResourceID", "()I", "GetGetDialogThemeResourceIDHandler")]
			get {
				const string __id = "getDialogThemeResourceID.()I";

				// InvokeVirtualInt32Method returns the int directly, so there is no reference to
				// wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getDividerHeight.
		/// </summary>
		static Delegate cb_getDividerHeight;
#pragma warning disable 0169
		/// <summary>
		/// Creates the int-returning delegate for getDividerHeight once.
		/// </summary>
		static Delegate GetGetDividerHeightHandler ()
		{
			if (cb_getDividerHeight == null)
				cb_getDividerHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDividerHeight);
			return cb_getDividerHeight;
		}

		/// <summary>
		/// Returns DividerHeight, possibly from a managed override, to Java as a plain int.
		/// </summary>
		static int n_GetDividerHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DividerHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getDividerHeight' and count(parameter)=0]"
		public virtual unsafe int DividerHeight {
			// Ties the DividerHeight getter to Java's getDividerHeight, signature ()I.
			[Register ("getDividerHeight", "()I", "GetGetDividerHeightHandler")]
			get {
				const string __id = "getDividerHeight.()I";

				// Plain int result; this getter needs no reference management.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getIconSize.
		/// </summary>
		static Delegate cb_getIconSize;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the getIconSize callback and returns the cached instance.
		/// </summary>
		static Delegate GetGetIconSizeHandler ()
		{
			if (cb_getIconSize == null)
				cb_getIconSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIconSize);
			return cb_getIconSize;
		}

		/// <summary>
		/// Passes the int from IconSize straight back to Java; no handle is involved.
		/// </summary>
		static int n_GetIconSize (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IconSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getIconSize' and count(parameter)=0]"
		public virtual unsafe int IconSize {
			// Signature ()I, the same shape as DividerHeight and DialogThemeResourceID.
			[Register ("getIconSize", "()I", "GetGetIconSizeHandler")]
			get {
				const string __id = "getIconSize.()I";

				// Returns the int from the Java call directly.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getIsFullWidthStyle.
		/// </summary>
		static Delegate cb_getIsFullWidthStyle;
#pragma warning disable 0169
		/// <summary>
		/// The boolean-returning marshal delegate matches n_GetIsFullWidthStyle's bool result.
		/// </summary>
		static Delegate GetGetIsFullWidthStyleHandler ()
		{
			if (cb_getIsFullWidthStyle == null)
				cb_getIsFullWidthStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsFullWidthStyle);
			return cb_getIsFullWidthStyle;
		}

		/// <summary>
		/// Returns the managed bool for IsFullWidthStyle to Java without any reference conversion.
		/// </summary>
		static bool n_GetIsFullWidthStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFullWidthStyle;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getIsFullWidthStyle' and count(parameter)=0]"
		public virtual unsafe bool IsFullWidthStyle {
			// Signature ()Z: Z is the JNI code for boolean.
			[Register ("getIsFullWidthStyle", "()Z", "GetGetIsFullWidthStyleHandler")]
			get {
				const string __id = "getIsFullWidthStyle.()Z";

				// The boolean form of the virtual call returns a bool, so nothing needs wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for getMoreOptionIcon.
		/// </summary>
		static Delegate cb_getMoreOptionIcon;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getMoreOptionIcon delegate on first request.
		/// </summary>
		static Delegate GetGetMoreOptionIconHandler ()
		{
			if (cb_getMoreOptionIcon == null)
				cb_getMoreOptionIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMoreOptionIcon);
			return cb_getMoreOptionIcon;
		}

		/// <summary>
		/// Returns the overridable MoreOptionIcon Drawable to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMoreOptionIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MoreOptionIcon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getMoreOptionIcon' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Drawables.Drawable MoreOptionIcon {
			// Signature ()Landroid/graphics/drawable/Drawable;, the same return type as
			// getCopyUrlIcon.
			[Register ("getMoreOptionIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetMoreOptionIconHandler")]
			get {
				const string __id = "getMoreOptionIcon.()Landroid/graphics/drawable/Drawable;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Drawable handle and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getMoreOptionText.
		/// </summary>
		static Delegate cb_getMoreOptionText;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the getMoreOptionText callback.
		/// </summary>
		static Delegate GetGetMoreOptionTextHandler ()
		{
			if (cb_getMoreOptionText == null)
				cb_getMoreOptionText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMoreOptionText);
			return cb_getMoreOptionText;
		}

		/// <summary>
		/// Creates a Java string from the managed MoreOptionText for the Java caller.
		/// </summary>
		static IntPtr n_GetMoreOptionText (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MoreOptionText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getMoreOptionText' and count(parameter)=0]"
		public virtual unsafe string MoreOptionText {
			// Binds the getter to Java's getMoreOptionText, which returns a String.
			[Register ("getMoreOptionText", "()Ljava/lang/String;", "GetGetMoreOptionTextHandler")]
			get {
				const string __id = "getMoreOptionText.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getPreferredOptions.
		/// </summary>
		static Delegate cb_getPreferredOptions;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getPreferredOptions delegate, creating it on first use.
		/// </summary>
		static Delegate GetGetPreferredOptionsHandler ()
		{
			if (cb_getPreferredOptions == null)
				cb_getPreferredOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreferredOptions);
			return cb_getPreferredOptions;
		}

		/// <summary>
		/// A managed list has no handle of its own, so JavaList.ToLocalJniHandle converts
		/// PreferredOptions into a Java list handle before returning it.
		/// </summary>
		static IntPtr n_GetPreferredOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH>.ToLocalJniHandle (__this.PreferredOptions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getPreferredOptions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH> PreferredOptions {
			// The Java method returns an ArrayList (signature ()Ljava/util/ArrayList;), while the
			// C# property exposes it as IList<SHARE_WITH>.
			[Register ("getPreferredOptions", "()Ljava/util/ArrayList;", "GetGetPreferredOptionsHandler")]
			get {
				const string __id = "getPreferredOptions.()Ljava/util/ArrayList;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaList.FromJniHandle turns the returned ArrayList handle into a managed IList
				// of SHARE_WITH and takes over the local reference.
				return global::Android.Runtime.JavaList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getShareMsg.
		/// </summary>
		static Delegate cb_getShareMsg;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getShareMsg delegate once and hands back the cached copy after that.
		/// </summary>
		static Delegate GetGetShareMsgHandler ()
		{
			if (cb_getShareMsg == null)
				cb_getShareMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShareMsg);
			return cb_getShareMsg;
		}

		/// <summary>
		/// Converts the managed ShareMsg into a new Java string returned to Java.
		/// </summary>
		static IntPtr n_GetShareMsg (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ShareMsg);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getShareMsg' and count(parameter)=0]"
		public virtual unsafe string ShareMsg {
			// Signature ()Ljava/lang/String;: no arguments, String result.
			[Register ("getShareMsg", "()Ljava/lang/String;", "GetGetShareMsgHandler")]
			get {
				const string __id = "getShareMsg.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string into managed memory and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getShareSub.
		/// </summary>
		static Delegate cb_getShareSub;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getShareSub callback delegate.
		/// </summary>
		static Delegate GetGetShareSubHandler ()
		{
			if (cb_getShareSub == null)
				cb_getShareSub = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShareSub);
			return cb_getShareSub;
		}

		/// <summary>
		/// Returns ShareSub to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetShareSub (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ShareSub);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getShareSub' and count(parameter)=0]"
		public virtual unsafe string ShareSub {
			// Binds the ShareSub getter to Java's getShareSub.
			[Register ("getShareSub", "()Ljava/lang/String;", "GetGetShareSubHandler")]
			get {
				const string __id = "getShareSub.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getSharingTitle.
		/// </summary>
		static Delegate cb_getSharingTitle;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the getSharingTitle delegate on first request.
		/// </summary>
		static Delegate GetGetSharingTitleHandler ()
		{
			if (cb_getSharingTitle == null)
				cb_getSharingTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSharingTitle);
			return cb_getSharingTitle;
		}

		/// <summary>
		/// Returns the managed SharingTitle string to Java through NewString.
		/// </summary>
		static IntPtr n_GetSharingTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SharingTitle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getSharingTitle' and count(parameter)=0]"
		public virtual unsafe string SharingTitle {
			// Binds the getter to Java's getSharingTitle, which returns the title as a String. The
			// title view is read separately through getSharingTitleView.
			[Register ("getSharingTitle", "()Ljava/lang/String;", "GetGetSharingTitleHandler")]
			get {
				const string __id = "getSharingTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getSharingTitleView.
		/// </summary>
		static Delegate cb_getSharingTitleView;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the getSharingTitleView callback delegate.
		/// </summary>
		static Delegate GetGetSharingTitleViewHandler ()
		{
			if (cb_getSharingTitleView == null)
				cb_getSharingTitleView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSharingTitleView);
			return cb_getSharingTitleView;
		}

		/// <summary>
		/// Returns the overridable SharingTitleView to Java as a local reference to the View.
		/// </summary>
		static IntPtr n_GetSharingTitleView (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SharingTitleView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getSharingTitleView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View SharingTitleView {
			// Signature ()Landroid/view/View;: no arguments, returns an Android View.
			[Register ("getSharingTitleView", "()Landroid/view/View;", "GetGetSharingTitleViewHandler")]
			get {
				const string __id = "getSharingTitleView.()Landroid/view/View;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned View handle and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getShortLinkBuilder.
		/// </summary>
		static Delegate cb_getShortLinkBuilder;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getShortLinkBuilder delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetGetShortLinkBuilderHandler ()
		{
			if (cb_getShortLinkBuilder == null)
				cb_getShortLinkBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShortLinkBuilder);
			return cb_getShortLinkBuilder;
		}

		/// <summary>
		/// Returns the managed ShortLinkBuilder to Java as a local handle, so a subclass override
		/// decides what Java sees.
		/// </summary>
		static IntPtr n_GetShortLinkBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ShortLinkBuilder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getShortLinkBuilder' and count(parameter)=0]"
		public virtual unsafe global::IO.Branch.Referral.BranchShortLinkBuilder ShortLinkBuilder {
			// Binds the getter to Java's getShortLinkBuilder, which returns a
			// BranchShortLinkBuilder.
			[Register ("getShortLinkBuilder", "()Lio/branch/referral/BranchShortLinkBuilder;", "GetGetShortLinkBuilderHandler")]
			get {
				const string __id = "getShortLinkBuilder.()Lio/branch/referral/BranchShortLinkBuilder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned builder handle and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShortLinkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for getStyleResourceID, the getter half of the only property in this
		/// class that also has a setter.
		/// </summary>
		static Delegate cb_getStyleResourceID;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the int-returning getStyleResourceID delegate.
		/// </summary>
		static Delegate GetGetStyleResourceIDHandler ()
		{
			if (cb_getStyleResourceID == null)
				cb_getStyleResourceID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStyleResourceID);
			return cb_getStyleResourceID;
		}

		/// <summary>
		/// Returns StyleResourceID to Java as a plain int.
		/// </summary>
		static int n_GetStyleResourceID (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StyleResourceID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setStyleResourceID. Unlike the chaining setters below, that Java
		/// method returns void, which is why it appears here as a property setter rather than a
		/// method returning the builder.
		/// </summary>
		static Delegate cb_setStyleResourceID_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for setStyleResourceID, whose marshal type takes an int and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetStyleResourceID_IHandler ()
		{
			if (cb_setStyleResourceID_I == null)
				cb_setStyleResourceID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStyleResourceID_I);
			return cb_setStyleResourceID_I;
		}

		/// <summary>
		/// Java passes the new value as a raw int. Assigning it through the property lets a
		/// subclass that overrides the setter see the value.
		/// </summary>
		static void n_SetStyleResourceID_I (IntPtr jnienv, IntPtr native__this, int resourceID)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StyleResourceID = resourceID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getStyleResourceID' and count(parameter)=0]"
		public virtual unsafe int StyleResourceID {
			[Register ("getStyleResourceID", "()I", "GetGetStyleResourceIDHandler")]
			get {
				const string __id = "getStyleResourceID.()I";

				// Returns the int straight from the Java call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Signature (I)V: one int argument, no return value.
			[Register ("setStyleResourceID", "(I)V", "GetSetStyleResourceID_IHandler")]
			set {
				const string __id = "setStyleResourceID.(I)V";
				// A single stack slot carries the int, so there is no reference to release
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Void call: the setter returns nothing and wraps nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getUrlCopiedMessage.
		/// </summary>
		static Delegate cb_getUrlCopiedMessage;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the getUrlCopiedMessage delegate.
		/// </summary>
		static Delegate GetGetUrlCopiedMessageHandler ()
		{
			if (cb_getUrlCopiedMessage == null)
				cb_getUrlCopiedMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrlCopiedMessage);
			return cb_getUrlCopiedMessage;
		}

		/// <summary>
		/// Converts the managed UrlCopiedMessage into a Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetUrlCopiedMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UrlCopiedMessage);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='getUrlCopiedMessage' and count(parameter)=0]"
		public virtual unsafe string UrlCopiedMessage {
			// Binds the getter to Java's getUrlCopiedMessage, which returns a String.
			[Register ("getUrlCopiedMessage", "()Ljava/lang/String;", "GetGetUrlCopiedMessageHandler")]
			get {
				const string __id = "getUrlCopiedMessage.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for addParam. The suffix in its name follows the two String parameter
		/// types so that other overloads could get their own cache.
		/// </summary>
		static Delegate cb_addParam_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the addParam delegate, whose marshal type takes two object handles and returns
		/// one.
		/// </summary>
		static Delegate GetAddParam_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addParam_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddParam_Ljava_lang_String_Ljava_lang_String_);
			return cb_addParam_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for addParam. It converts both Java strings into managed strings,
		/// calls the virtual AddParam, and returns the resulting builder as a local handle.
		/// </summary>
		static IntPtr n_AddParam_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the key and value references belong to the Java caller and
			// must not be released here.
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The ! after key and value only quiets nullable analysis; a null Java string still
			// arrives here as null.
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.AddParam (key!, value!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='addParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addParam", "(Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetAddParam_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder AddParam (string key, string value)
		{
			// Both strings become Java local references before the try block. The finally block
			// releases them whether the call returns or throws, keeping the thread's
			// local-reference table from filling up.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Signature
				// (Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;:
				// key and value in, builder out.
				const string __id = "addParam.(Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order must follow the signature: key in slot 0, value in slot 1.
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java method returns a builder, so the result is wrapped and handed back,
				// which lets calls be chained.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the two local references created for key and value above.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate cache for addPreferredSharingOption, the single-option variant.
		/// </summary>
		static Delegate cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the one-argument addPreferredSharingOption.
		/// </summary>
		static Delegate GetAddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_Handler ()
		{
			if (cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_ == null)
				cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_);
			return cb_addPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_;
		}

		/// <summary>
		/// Maps the incoming SHARE_WITH handle to its managed wrapper, calls the virtual method,
		/// and returns the builder as a local handle.
		/// </summary>
		static IntPtr n_AddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredOption)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// SHARE_WITH is a Java object, so it arrives as a handle and is wrapped through
			// GetObject without taking ownership.
			global::IO.Branch.Referral.SharingHelper.SHARE_WITH preferredOption = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.SharingHelper.SHARE_WITH> (native_preferredOption, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.AddPreferredSharingOption (preferredOption);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='addPreferredSharingOption' and count(parameter)=1 and parameter[1][@type='io.branch.referral.SharingHelper.SHARE_WITH']]"
		[Register ("addPreferredSharingOption", "(Lio/branch/referral/SharingHelper$SHARE_WITH;)Lio/branch/referral/BranchShareSheetBuilder;", "GetAddPreferredSharingOption_Lio_branch_referral_SharingHelper_SHARE_WITH_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder AddPreferredSharingOption (global::IO.Branch.Referral.SharingHelper.SHARE_WITH preferredOption)
		{
			const string __id = "addPreferredSharingOption.(Lio/branch/referral/SharingHelper$SHARE_WITH;)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The option passes its wrapper's existing handle, so nothing is released afterwards;
			// null becomes IntPtr.Zero.
			__args [0] = new JniArgumentValue ((preferredOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferredOption).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned builder so this call can be chained with other setters.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for addPreferredSharingOptions, the list variant.
		/// </summary>
		static Delegate cb_addPreferredSharingOptions_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the ArrayList overload on first use.
		/// </summary>
		static Delegate GetAddPreferredSharingOptions_Ljava_util_ArrayList_Handler ()
		{
			if (cb_addPreferredSharingOptions_Ljava_util_ArrayList_ == null)
				cb_addPreferredSharingOptions_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPreferredSharingOptions_Ljava_util_ArrayList_);
			return cb_addPreferredSharingOptions_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Turns the incoming Java ArrayList into a managed IList of SHARE_WITH before calling the
		/// virtual method.
		/// </summary>
		static IntPtr n_AddPreferredSharingOptions_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preferredOptions)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's list reference alone; the managed list is used
			// only for this call.
			global::System.Collections.Generic.IList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH>? preferredOptions = global::Android.Runtime.JavaList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH>.FromJniHandle (native_preferredOptions, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.AddPreferredSharingOptions (preferredOptions!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='addPreferredSharingOptions' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;io.branch.referral.SharingHelper.SHARE_WITH&gt;']]"
		[Register ("addPreferredSharingOptions", "(Ljava/util/ArrayList;)Lio/branch/referral/BranchShareSheetBuilder;", "GetAddPreferredSharingOptions_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder AddPreferredSharingOptions (global::System.Collections.Generic.IList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH> preferredOptions)
		{
			// Converts the managed list into a Java list local reference. The finally block
			// releases it even if the Java call throws.
			IntPtr native_preferredOptions = global::Android.Runtime.JavaList<global::IO.Branch.Referral.SharingHelper.SHARE_WITH>.ToLocalJniHandle (preferredOptions);
			try {
				// Signature (Ljava/util/ArrayList;)Lio/branch/referral/BranchShareSheetBuilder;:
				// the Java side takes an ArrayList, not just any List.
				const string __id = "addPreferredSharingOptions.(Ljava/util/ArrayList;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_preferredOptions);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the builder from Java wrapped for chaining.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the list reference made by ToLocalJniHandle.
				JNIEnv.DeleteLocalRef (native_preferredOptions);
			}
		}

		/// <summary>
		/// Delegate cache for addTag, the single-string variant.
		/// </summary>
		static Delegate cb_addTag_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the addTag delegate.
		/// </summary>
		static Delegate GetAddTag_Ljava_lang_String_Handler ()
		{
			if (cb_addTag_Ljava_lang_String_ == null)
				cb_addTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddTag_Ljava_lang_String_);
			return cb_addTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java tag string into a managed string and calls the virtual AddTag.
		/// </summary>
		static IntPtr n_AddTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.AddTag (tag!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='addTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTag", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetAddTag_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder AddTag (string tag)
		{
			// The tag becomes a Java string local reference, which the finally block releases.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// Signature (Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;: one
				// String in, builder out.
				const string __id = "addTag.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the builder that Java returns so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Delegate cache for addTags, the list variant of addTag.
		/// </summary>
		static Delegate cb_addTags_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for addTags on first request.
		/// </summary>
		static Delegate GetAddTags_Ljava_util_ArrayList_Handler ()
		{
			if (cb_addTags_Ljava_util_ArrayList_ == null)
				cb_addTags_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddTags_Ljava_util_ArrayList_);
			return cb_addTags_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Turns the Java ArrayList of strings into a managed IList&lt;string&gt; and passes it to
		/// the virtual AddTags.
		/// </summary>
		static IntPtr n_AddTags_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tags)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? tags = global::Android.Runtime.JavaList<string>.FromJniHandle (native_tags, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.AddTags (tags!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='addTags' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
		[Register ("addTags", "(Ljava/util/ArrayList;)Lio/branch/referral/BranchShareSheetBuilder;", "GetAddTags_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder AddTags (global::System.Collections.Generic.IList<string> tags)
		{
			// Converts the managed tag list into a Java list local reference, released in finally.
			IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (tags);
			try {
				// The Java method takes an ArrayList, so the signature names java/util/ArrayList.
				const string __id = "addTags.(Ljava/util/ArrayList;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tags);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the Java list reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_tags);
			}
		}

		/// <summary>
		/// Delegate cache for the single-string excludeFromShareSheet overload. Each of the three
		/// overloads keeps its own cache and handler.
		/// </summary>
		static Delegate cb_excludeFromShareSheet_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the String overload of excludeFromShareSheet.
		/// </summary>
		static Delegate GetExcludeFromShareSheet_Ljava_lang_String_Handler ()
		{
			if (cb_excludeFromShareSheet_Ljava_lang_String_ == null)
				cb_excludeFromShareSheet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExcludeFromShareSheet_Ljava_lang_String_);
			return cb_excludeFromShareSheet_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the package name from Java and calls the virtual string overload of
		/// ExcludeFromShareSheet.
		/// </summary>
		static IntPtr n_ExcludeFromShareSheet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.ExcludeFromShareSheet (packageName!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='excludeFromShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("excludeFromShareSheet", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetExcludeFromShareSheet_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder ExcludeFromShareSheet (string packageName)
		{
			// The package name becomes a Java string local reference, released in finally.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				const string __id = "excludeFromShareSheet.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned builder for chaining.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Delegate cache for the array overload of excludeFromShareSheet.
		/// </summary>
		static Delegate cb_excludeFromShareSheet_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the String[] overload on first use.
		/// </summary>
		static Delegate GetExcludeFromShareSheet_arrayLjava_lang_String_Handler ()
		{
			if (cb_excludeFromShareSheet_arrayLjava_lang_String_ == null)
				cb_excludeFromShareSheet_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExcludeFromShareSheet_arrayLjava_lang_String_);
			return cb_excludeFromShareSheet_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls the array overload on an overriding subclass. It reads the Java
		/// array into a managed string[], calls the override, then copies the managed elements
		/// back.
		/// </summary>
		static IntPtr n_ExcludeFromShareSheet_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with typeof(string) builds a managed string[] from the Java array; a null
			// Java array gives null.
			string[]? packageName = (string[]?) JNIEnv.GetArray (native_packageName, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.ExcludeFromShareSheet (packageName!);
			// Writing the elements back makes any change the managed override made to the array
			// visible to the Java caller. It is skipped when the array was null.
			if (packageName != null)
				JNIEnv.CopyArray (packageName, native_packageName);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='excludeFromShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("excludeFromShareSheet", "([Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetExcludeFromShareSheet_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder ExcludeFromShareSheet (string[] packageName)
		{
			// NewArray builds a Java String[] holding the managed elements.
			IntPtr native_packageName = JNIEnv.NewArray (packageName);
			try {
				const string __id = "excludeFromShareSheet.([Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only a non-null array is copied back and released. For a null argument there is
				// nothing to copy, and the finally block does nothing.
				if (packageName != null) {
					// Copies the Java array back into the managed array, so changes Java made to
					// its elements show up in the caller's array.
					JNIEnv.CopyArray (native_packageName, packageName);
					// Releases the Java array reference after the copy-back.
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the List overload of excludeFromShareSheet.
		/// </summary>
		static Delegate cb_excludeFromShareSheet_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the List overload on first request.
		/// </summary>
		static Delegate GetExcludeFromShareSheet_Ljava_util_List_Handler ()
		{
			if (cb_excludeFromShareSheet_Ljava_util_List_ == null)
				cb_excludeFromShareSheet_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExcludeFromShareSheet_Ljava_util_List_);
			return cb_excludeFromShareSheet_Ljava_util_List_;
		}

		/// <summary>
		/// Turns the incoming Java List into a managed IList&lt;string&gt; and calls the matching
		/// virtual overload.
		/// </summary>
		static IntPtr n_ExcludeFromShareSheet_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.ExcludeFromShareSheet (packageNames!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='excludeFromShareSheet' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("excludeFromShareSheet", "(Ljava/util/List;)Lio/branch/referral/BranchShareSheetBuilder;", "GetExcludeFromShareSheet_Ljava_util_List_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder ExcludeFromShareSheet (global::System.Collections.Generic.IList<string> packageNames)
		{
			// Unlike the ArrayList methods above, this overload's signature takes the
			// java/util/List interface. The managed list is converted into a Java list local
			// reference.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				const string __id = "excludeFromShareSheet.(Ljava/util/List;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the list reference made for this call.
				JNIEnv.DeleteLocalRef (native_packageNames);
			}
		}

		/// <summary>
		/// Delegate cache for the String overload of includeInShareSheet.
		/// </summary>
		static Delegate cb_includeInShareSheet_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the single-string includeInShareSheet.
		/// </summary>
		static Delegate GetIncludeInShareSheet_Ljava_lang_String_Handler ()
		{
			if (cb_includeInShareSheet_Ljava_lang_String_ == null)
				cb_includeInShareSheet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IncludeInShareSheet_Ljava_lang_String_);
			return cb_includeInShareSheet_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java package name and calls the virtual string overload of
		/// IncludeInShareSheet.
		/// </summary>
		static IntPtr n_IncludeInShareSheet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.IncludeInShareSheet (packageName!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='includeInShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("includeInShareSheet", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetIncludeInShareSheet_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder IncludeInShareSheet (string packageName)
		{
			// The package name becomes a Java string local reference that the finally block frees.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				const string __id = "includeInShareSheet.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the builder wrapped for chaining.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Delegate cache for the array overload of includeInShareSheet.
		/// </summary>
		static Delegate cb_includeInShareSheet_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the String[] overload on first use.
		/// </summary>
		static Delegate GetIncludeInShareSheet_arrayLjava_lang_String_Handler ()
		{
			if (cb_includeInShareSheet_arrayLjava_lang_String_ == null)
				cb_includeInShareSheet_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IncludeInShareSheet_arrayLjava_lang_String_);
			return cb_includeInShareSheet_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Reads the Java array into managed memory, calls the override, then writes the elements
		/// back so Java sees any changes.
		/// </summary>
		static IntPtr n_IncludeInShareSheet_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? packageName = (string[]?) JNIEnv.GetArray (native_packageName, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.IncludeInShareSheet (packageName!);
			// The copy-back is skipped when Java passed a null array.
			if (packageName != null)
				JNIEnv.CopyArray (packageName, native_packageName);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='includeInShareSheet' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("includeInShareSheet", "([Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetIncludeInShareSheet_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder IncludeInShareSheet (string[] packageName)
		{
			// Builds a Java String[] from the managed array for the call.
			IntPtr native_packageName = JNIEnv.NewArray (packageName);
			try {
				const string __id = "includeInShareSheet.([Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copy-back and release happen only for a non-null array, the same pattern as the
				// ExcludeFromShareSheet array overload.
				if (packageName != null) {
					// Copies the Java array's elements back into the managed array.
					JNIEnv.CopyArray (native_packageName, packageName);
					JNIEnv.DeleteLocalRef (native_packageName);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the List overload of includeInShareSheet.
		/// </summary>
		static Delegate cb_includeInShareSheet_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the List-overload delegate.
		/// </summary>
		static Delegate GetIncludeInShareSheet_Ljava_util_List_Handler ()
		{
			if (cb_includeInShareSheet_Ljava_util_List_ == null)
				cb_includeInShareSheet_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IncludeInShareSheet_Ljava_util_List_);
			return cb_includeInShareSheet_Ljava_util_List_;
		}

		/// <summary>
		/// Turns the incoming Java List into a managed IList&lt;string&gt; for the virtual call.
		/// </summary>
		static IntPtr n_IncludeInShareSheet_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageNames)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? packageNames = global::Android.Runtime.JavaList<string>.FromJniHandle (native_packageNames, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.IncludeInShareSheet (packageNames!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='includeInShareSheet' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("includeInShareSheet", "(Ljava/util/List;)Lio/branch/referral/BranchShareSheetBuilder;", "GetIncludeInShareSheet_Ljava_util_List_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder IncludeInShareSheet (global::System.Collections.Generic.IList<string> packageNames)
		{
			// Converts the managed list into a Java list reference that the finally block
			// releases.
			IntPtr native_packageNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (packageNames);
			try {
				const string __id = "includeInShareSheet.(Ljava/util/List;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageNames);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the Java list reference.
				JNIEnv.DeleteLocalRef (native_packageNames);
			}
		}

		/// <summary>
		/// Delegate cache for setAlias.
		/// </summary>
		static Delegate cb_setAlias_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setAlias delegate on first request.
		/// </summary>
		static Delegate GetSetAlias_Ljava_lang_String_Handler ()
		{
			if (cb_setAlias_Ljava_lang_String_ == null)
				cb_setAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAlias_Ljava_lang_String_);
			return cb_setAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the alias string from Java; the @ prefix lets the parameter use the word alias,
		/// which C# treats as a keyword in some places.
		/// </summary>
		static IntPtr n_SetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? @alias = JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetAlias (@alias!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAlias", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetAlias_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetAlias (string alias)
		{
			// The alias becomes a Java string local reference that the finally block releases.
			IntPtr native_alias = JNIEnv.NewString (alias);
			try {
				const string __id = "setAlias.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alias);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the builder so alias setting can be chained.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_alias);
			}
		}

		/// <summary>
		/// Delegate cache for setAsFullWidthStyle.
		/// </summary>
		static Delegate cb_setAsFullWidthStyle_Z;
#pragma warning disable 0169
		/// <summary>
		/// The marshal delegate takes a boolean argument and returns an object handle.
		/// </summary>
		static Delegate GetSetAsFullWidthStyle_ZHandler ()
		{
			if (cb_setAsFullWidthStyle_Z == null)
				cb_setAsFullWidthStyle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAsFullWidthStyle_Z);
			return cb_setAsFullWidthStyle_Z;
		}

		/// <summary>
		/// Java passes the flag as a bool; it goes straight to the virtual method with no
		/// conversion.
		/// </summary>
		static IntPtr n_SetAsFullWidthStyle_Z (IntPtr jnienv, IntPtr native__this, bool setFullWidthStyle)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetAsFullWidthStyle (setFullWidthStyle);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setAsFullWidthStyle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAsFullWidthStyle", "(Z)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetAsFullWidthStyle_ZHandler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetAsFullWidthStyle (bool setFullWidthStyle)
		{
			const string __id = "setAsFullWidthStyle.(Z)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool argument needs no local reference, so this method has no try/finally.
			__args [0] = new JniArgumentValue (setFullWidthStyle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned builder for chaining.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for setCallback.
		/// </summary>
		static Delegate cb_setCallback_Lio_branch_referral_Branch_BranchLinkShareListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setCallback delegate.
		/// </summary>
		static Delegate GetSetCallback_Lio_branch_referral_Branch_BranchLinkShareListener_Handler ()
		{
			if (cb_setCallback_Lio_branch_referral_Branch_BranchLinkShareListener_ == null)
				cb_setCallback_Lio_branch_referral_Branch_BranchLinkShareListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCallback_Lio_branch_referral_Branch_BranchLinkShareListener_);
			return cb_setCallback_Lio_branch_referral_Branch_BranchLinkShareListener_;
		}

		/// <summary>
		/// Wraps the incoming listener handle as IBranchLinkShareListener and passes it to the
		/// virtual SetCallback.
		/// </summary>
		static IntPtr n_SetCallback_Lio_branch_referral_Branch_BranchLinkShareListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.Branch.IBranchLinkShareListener _callback = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IBranchLinkShareListener> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetCallback (_callback);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='io.branch.referral.Branch.BranchLinkShareListener']]"
		[Register ("setCallback", "(Lio/branch/referral/Branch$BranchLinkShareListener;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetCallback_Lio_branch_referral_Branch_BranchLinkShareListener_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetCallback (global::IO.Branch.Referral.Branch.IBranchLinkShareListener callback)
		{
			const string __id = "setCallback.(Lio/branch/referral/Branch$BranchLinkShareListener;)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The explicit cast to Java.Lang.Object requires a non-null listener to be a
			// Java-backed object. A plain managed class that only implements the interface makes
			// the cast throw InvalidCastException before the Java call.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns the builder from Java wrapped for chaining.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for setChannelProperties.
		/// </summary>
		static Delegate cb_setChannelProperties_Lio_branch_referral_Branch_IChannelProperties_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setChannelProperties delegate once.
		/// </summary>
		static Delegate GetSetChannelProperties_Lio_branch_referral_Branch_IChannelProperties_Handler ()
		{
			if (cb_setChannelProperties_Lio_branch_referral_Branch_IChannelProperties_ == null)
				cb_setChannelProperties_Lio_branch_referral_Branch_IChannelProperties_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetChannelProperties_Lio_branch_referral_Branch_IChannelProperties_);
			return cb_setChannelProperties_Lio_branch_referral_Branch_IChannelProperties_;
		}

		/// <summary>
		/// Wraps the incoming IChannelProperties handle without taking ownership and calls the
		/// virtual setter.
		/// </summary>
		static IntPtr n_SetChannelProperties_Lio_branch_referral_Branch_IChannelProperties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelPropertiesCallback)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.Branch.IChannelProperties channelPropertiesCallback = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IChannelProperties> (native_channelPropertiesCallback, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetChannelProperties (channelPropertiesCallback);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setChannelProperties' and count(parameter)=1 and parameter[1][@type='io.branch.referral.Branch.IChannelProperties']]"
		[Register ("setChannelProperties", "(Lio/branch/referral/Branch$IChannelProperties;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetChannelProperties_Lio_branch_referral_Branch_IChannelProperties_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetChannelProperties (global::IO.Branch.Referral.Branch.IChannelProperties channelPropertiesCallback)
		{
			const string __id = "setChannelProperties.(Lio/branch/referral/Branch$IChannelProperties;)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As with SetCallback, a non-null argument must be a Java.Lang.Object or the cast
			// throws; null passes as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((channelPropertiesCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelPropertiesCallback).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned builder for chaining.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the Drawable/String/String overload of setCopyUrlStyle.
		/// </summary>
		static Delegate cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate whose marshal type takes three object handles.
		/// </summary>
		static Delegate GetSetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_);
			return cb_setCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts icon, label and message from Java handles, calls the virtual overload, and
		/// returns the builder handle.
		/// </summary>
		static IntPtr n_SetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_icon, IntPtr native_label, IntPtr native_message)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.Drawable icon = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_icon, JniHandleOwnership.DoNotTransfer)!;
			string? label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetCopyUrlStyle (icon, label!, message!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setCopyUrlStyle' and count(parameter)=3 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setCopyUrlStyle", "(Landroid/graphics/drawable/Drawable;Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetCopyUrlStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetCopyUrlStyle (global::Android.Graphics.Drawables.Drawable icon, string label, string message)
		{
			// Only the two strings need new local references; the icon already has a handle
			// through its wrapper.
			IntPtr native_label = JNIEnv.NewString (label);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				const string __id = "setCopyUrlStyle.(Landroid/graphics/drawable/Drawable;Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				// Three slots in signature order: Drawable icon, label, message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The icon passes its existing handle, so the finally block has nothing to release
				// for it; null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue (native_label);
				__args [2] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the label and message references even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_label);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for the resource-ID overload of setCopyUrlStyle.
		/// </summary>
		static Delegate cb_setCopyUrlStyle_III;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type takes three ints and returns an object handle.
		/// </summary>
		static Delegate GetSetCopyUrlStyle_IIIHandler ()
		{
			if (cb_setCopyUrlStyle_III == null)
				cb_setCopyUrlStyle_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_SetCopyUrlStyle_III);
			return cb_setCopyUrlStyle_III;
		}

		/// <summary>
		/// Passes the three int resource IDs from Java straight to the virtual overload.
		/// </summary>
		static IntPtr n_SetCopyUrlStyle_III (IntPtr jnienv, IntPtr native__this, int drawableIconID, int stringLabelID, int stringMessageID)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetCopyUrlStyle (drawableIconID, stringLabelID, stringMessageID);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setCopyUrlStyle' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setCopyUrlStyle", "(III)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetCopyUrlStyle_IIIHandler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetCopyUrlStyle (int drawableIconID, int stringLabelID, int stringMessageID)
		{
			const string __id = "setCopyUrlStyle.(III)Lio/branch/referral/BranchShareSheetBuilder;";

			// Ints need no reference management, so this overload has no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (drawableIconID);
			__args [1] = new JniArgumentValue (stringLabelID);
			__args [2] = new JniArgumentValue (stringMessageID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns the builder for chaining.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for setDefaultURL.
		/// </summary>
		static Delegate cb_setDefaultURL_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setDefaultURL delegate.
		/// </summary>
		static Delegate GetSetDefaultURL_Ljava_lang_String_Handler ()
		{
			if (cb_setDefaultURL_Ljava_lang_String_ == null)
				cb_setDefaultURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDefaultURL_Ljava_lang_String_);
			return cb_setDefaultURL_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the URL string from Java and calls the virtual SetDefaultURL.
		/// </summary>
		static IntPtr n_SetDefaultURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetDefaultURL (url!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setDefaultURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDefaultURL", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetDefaultURL_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetDefaultURL (string url)
		{
			// The URL becomes a Java string local reference, freed in finally.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				const string __id = "setDefaultURL.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned builder for chaining.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate cache for setDialogThemeResourceID.
		/// </summary>
		static Delegate cb_setDialogThemeResourceID_I;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type takes one int and returns an object handle, unlike setStyleResourceID,
		/// which returns void.
		/// </summary>
		static Delegate GetSetDialogThemeResourceID_IHandler ()
		{
			if (cb_setDialogThemeResourceID_I == null)
				cb_setDialogThemeResourceID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetDialogThemeResourceID_I);
			return cb_setDialogThemeResourceID_I;
		}

		/// <summary>
		/// Passes the int resource ID from Java to the virtual setter.
		/// </summary>
		static IntPtr n_SetDialogThemeResourceID_I (IntPtr jnienv, IntPtr native__this, int styleResourceID)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetDialogThemeResourceID (styleResourceID);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setDialogThemeResourceID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDialogThemeResourceID", "(I)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetDialogThemeResourceID_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetDialogThemeResourceID (int styleResourceID)
		{
			const string __id = "setDialogThemeResourceID.(I)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One int slot; there is no reference to free.
			__args [0] = new JniArgumentValue (styleResourceID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for setDividerHeight.
		/// </summary>
		static Delegate cb_setDividerHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setDividerHeight delegate once.
		/// </summary>
		static Delegate GetSetDividerHeight_IHandler ()
		{
			if (cb_setDividerHeight_I == null)
				cb_setDividerHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetDividerHeight_I);
			return cb_setDividerHeight_I;
		}

		/// <summary>
		/// Passes the height from Java straight to the virtual SetDividerHeight.
		/// </summary>
		static IntPtr n_SetDividerHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetDividerHeight (height);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setDividerHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDividerHeight", "(I)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetDividerHeight_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetDividerHeight (int height)
		{
			const string __id = "setDividerHeight.(I)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The height is passed to Java as it is; this binding neither checks nor changes the
			// value.
			__args [0] = new JniArgumentValue (height);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for setFeature.
		/// </summary>
		static Delegate cb_setFeature_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setFeature delegate.
		/// </summary>
		static Delegate GetSetFeature_Ljava_lang_String_Handler ()
		{
			if (cb_setFeature_Ljava_lang_String_ == null)
				cb_setFeature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFeature_Ljava_lang_String_);
			return cb_setFeature_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the feature string and calls the virtual SetFeature.
		/// </summary>
		static IntPtr n_SetFeature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? feature = JNIEnv.GetString (native_feature, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetFeature (feature!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setFeature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFeature", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetFeature_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetFeature (string feature)
		{
			// The feature becomes a Java string local reference released in finally.
			IntPtr native_feature = JNIEnv.NewString (feature);
			try {
				const string __id = "setFeature.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_feature);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned builder for chaining.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_feature);
			}
		}

		/// <summary>
		/// Delegate cache for setIconSize.
		/// </summary>
		static Delegate cb_setIconSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setIconSize delegate on first use.
		/// </summary>
		static Delegate GetSetIconSize_IHandler ()
		{
			if (cb_setIconSize_I == null)
				cb_setIconSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetIconSize_I);
			return cb_setIconSize_I;
		}

		/// <summary>
		/// Passes the int icon size from Java to the virtual setter.
		/// </summary>
		static IntPtr n_SetIconSize_I (IntPtr jnienv, IntPtr native__this, int iconSize)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetIconSize (iconSize);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setIconSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIconSize", "(I)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetIconSize_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetIconSize (int iconSize)
		{
			const string __id = "setIconSize.(I)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value goes to Java as it is; this binding neither checks nor changes its range.
			__args [0] = new JniArgumentValue (iconSize);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for setMatchDuration. No getter for this value exists in this class.
		/// </summary>
		static Delegate cb_setMatchDuration_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setMatchDuration delegate.
		/// </summary>
		static Delegate GetSetMatchDuration_IHandler ()
		{
			if (cb_setMatchDuration_I == null)
				cb_setMatchDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetMatchDuration_I);
			return cb_setMatchDuration_I;
		}

		/// <summary>
		/// Passes the int duration from Java to the virtual SetMatchDuration.
		/// </summary>
		static IntPtr n_SetMatchDuration_I (IntPtr jnienv, IntPtr native__this, int matchDuration)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetMatchDuration (matchDuration);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setMatchDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMatchDuration", "(I)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetMatchDuration_IHandler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetMatchDuration (int matchDuration)
		{
			const string __id = "setMatchDuration.(I)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The duration goes to Java as a plain int.
			__args [0] = new JniArgumentValue (matchDuration);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for setMessage.
		/// </summary>
		static Delegate cb_setMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setMessage delegate once.
		/// </summary>
		static Delegate GetSetMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setMessage_Ljava_lang_String_ == null)
				cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMessage_Ljava_lang_String_);
			return cb_setMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the message string from Java and calls the virtual SetMessage.
		/// </summary>
		static IntPtr n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetMessage (message!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setMessage", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetMessage (string message)
		{
			// The message becomes a Java string local reference freed in finally.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				const string __id = "setMessage.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned builder so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate cache for the Drawable/String overload of setMoreOptionStyle.
		/// </summary>
		static Delegate cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type takes two object handles, for the icon and the label.
		/// </summary>
		static Delegate GetSetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Handler ()
		{
			if (cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_ == null)
				cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_);
			return cb_setMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the icon handle, converts the label string, and calls the virtual overload.
		/// </summary>
		static IntPtr n_SetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_icon, IntPtr native_label)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.Drawable icon = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_icon, JniHandleOwnership.DoNotTransfer)!;
			string? label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetMoreOptionStyle (icon, label!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setMoreOptionStyle' and count(parameter)=2 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='java.lang.String']]"
		[Register ("setMoreOptionStyle", "(Landroid/graphics/drawable/Drawable;Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetMoreOptionStyle_Landroid_graphics_drawable_Drawable_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetMoreOptionStyle (global::Android.Graphics.Drawables.Drawable icon, string label)
		{
			// Only the label needs a new local reference; the icon passes its wrapper's handle.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				const string __id = "setMoreOptionStyle.(Landroid/graphics/drawable/Drawable;Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null icon becomes IntPtr.Zero; otherwise its existing handle is used, with
				// nothing to free later.
				__args [0] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
				__args [1] = new JniArgumentValue (native_label);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the label reference after the call.
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		/// <summary>
		/// Delegate cache for the resource-ID overload of setMoreOptionStyle.
		/// </summary>
		static Delegate cb_setMoreOptionStyle_II;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type takes two ints.
		/// </summary>
		static Delegate GetSetMoreOptionStyle_IIHandler ()
		{
			if (cb_setMoreOptionStyle_II == null)
				cb_setMoreOptionStyle_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SetMoreOptionStyle_II);
			return cb_setMoreOptionStyle_II;
		}

		/// <summary>
		/// Passes both resource IDs from Java straight to the virtual overload.
		/// </summary>
		static IntPtr n_SetMoreOptionStyle_II (IntPtr jnienv, IntPtr native__this, int drawableIconID, int stringLabelID)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetMoreOptionStyle (drawableIconID, stringLabelID);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setMoreOptionStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setMoreOptionStyle", "(II)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetMoreOptionStyle_IIHandler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetMoreOptionStyle (int drawableIconID, int stringLabelID)
		{
			const string __id = "setMoreOptionStyle.(II)Lio/branch/referral/BranchShareSheetBuilder;";

			// Two int slots; there are no references to release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (drawableIconID);
			__args [1] = new JniArgumentValue (stringLabelID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the View overload of setSharingTitle.
		/// </summary>
		static Delegate cb_setSharingTitle_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the View overload on first use.
		/// </summary>
		static Delegate GetSetSharingTitle_Landroid_view_View_Handler ()
		{
			if (cb_setSharingTitle_Landroid_view_View_ == null)
				cb_setSharingTitle_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSharingTitle_Landroid_view_View_);
			return cb_setSharingTitle_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps the incoming View handle without taking ownership and calls the virtual View
		/// overload.
		/// </summary>
		static IntPtr n_SetSharingTitle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleView)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View titleView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_titleView, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetSharingTitle (titleView);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setSharingTitle' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setSharingTitle", "(Landroid/view/View;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetSharingTitle_Landroid_view_View_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetSharingTitle (global::Android.Views.View titleView)
		{
			const string __id = "setSharingTitle.(Landroid/view/View;)Lio/branch/referral/BranchShareSheetBuilder;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The title view passes its wrapper's handle; null becomes IntPtr.Zero.
			__args [0] = new JniArgumentValue ((titleView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) titleView).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned builder for chaining.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for the String overload of setSharingTitle.
		/// </summary>
		static Delegate cb_setSharingTitle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the string overload.
		/// </summary>
		static Delegate GetSetSharingTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setSharingTitle_Ljava_lang_String_ == null)
				cb_setSharingTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSharingTitle_Ljava_lang_String_);
			return cb_setSharingTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the title string from Java and calls the virtual string overload.
		/// </summary>
		static IntPtr n_SetSharingTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetSharingTitle (title!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setSharingTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSharingTitle", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetSharingTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetSharingTitle (string title)
		{
			// The title becomes a Java string local reference freed in finally.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				const string __id = "setSharingTitle.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the title reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Delegate cache for setShortLinkBuilderInternal.
		/// </summary>
		static Delegate cb_setShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type takes one object handle and returns nothing, matching the void Java
		/// method.
		/// </summary>
		static Delegate GetSetShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_Handler ()
		{
			if (cb_setShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_ == null)
				cb_setShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_);
			return cb_setShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_;
		}

		/// <summary>
		/// Wraps the incoming builder handle and calls the virtual method. There is no result to
		/// hand back to Java.
		/// </summary>
		static void n_SetShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shortLinkBuilder)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Branch.Referral.BranchShortLinkBuilder shortLinkBuilder = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShortLinkBuilder> (native_shortLinkBuilder, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShortLinkBuilderInternal (shortLinkBuilder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setShortLinkBuilderInternal' and count(parameter)=1 and parameter[1][@type='io.branch.referral.BranchShortLinkBuilder']]"
		[Register ("setShortLinkBuilderInternal", "(Lio/branch/referral/BranchShortLinkBuilder;)V", "GetSetShortLinkBuilderInternal_Lio_branch_referral_BranchShortLinkBuilder_Handler")]
		public virtual unsafe void SetShortLinkBuilderInternal (global::IO.Branch.Referral.BranchShortLinkBuilder shortLinkBuilder)
		{
			const string __id = "setShortLinkBuilderInternal.(Lio/branch/referral/BranchShortLinkBuilder;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The short-link builder passes its wrapper's handle; null becomes IntPtr.Zero.
			__args [0] = new JniArgumentValue ((shortLinkBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shortLinkBuilder).Handle);
			// The void form of the call, since nothing is returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setStage.
		/// </summary>
		static Delegate cb_setStage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setStage delegate once.
		/// </summary>
		static Delegate GetSetStage_Ljava_lang_String_Handler ()
		{
			if (cb_setStage_Ljava_lang_String_ == null)
				cb_setStage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetStage_Ljava_lang_String_);
			return cb_setStage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the stage string from Java and calls the virtual SetStage.
		/// </summary>
		static IntPtr n_SetStage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stage)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? stage = JNIEnv.GetString (native_stage, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetStage (stage!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setStage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStage", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetStage_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetStage (string stage)
		{
			// The stage becomes a Java string local reference freed in finally.
			IntPtr native_stage = JNIEnv.NewString (stage);
			try {
				const string __id = "setStage.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stage);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns the builder for chaining.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_stage);
			}
		}

		/// <summary>
		/// Delegate cache for setSubject.
		/// </summary>
		static Delegate cb_setSubject_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setSubject delegate.
		/// </summary>
		static Delegate GetSetSubject_Ljava_lang_String_Handler ()
		{
			if (cb_setSubject_Ljava_lang_String_ == null)
				cb_setSubject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSubject_Ljava_lang_String_);
			return cb_setSubject_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the subject string and calls the virtual SetSubject.
		/// </summary>
		static IntPtr n_SetSubject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subject)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? subject = JNIEnv.GetString (native_subject, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.BranchShareSheetBuilder? __ret = __this.SetSubject (subject!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='setSubject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSubject", "(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;", "GetSetSubject_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.BranchShareSheetBuilder SetSubject (string subject)
		{
			// The subject becomes a Java string local reference freed in finally.
			IntPtr native_subject = JNIEnv.NewString (subject);
			try {
				const string __id = "setSubject.(Ljava/lang/String;)Lio/branch/referral/BranchShareSheetBuilder;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_subject);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned builder for chaining.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_subject);
			}
		}

		/// <summary>
		/// Delegate cache for shareLink.
		/// </summary>
		static Delegate cb_shareLink;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type takes only the environment and the object, and returns nothing.
		/// </summary>
		static Delegate GetShareLinkHandler ()
		{
			if (cb_shareLink == null)
				cb_shareLink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShareLink);
			return cb_shareLink;
		}

		/// <summary>
		/// Java-facing entry for shareLink. It finds the managed wrapper and calls the virtual
		/// ShareLink so a subclass override runs.
		/// </summary>
		static void n_ShareLink (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.BranchShareSheetBuilder __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchShareSheetBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShareLink ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShareSheetBuilder']/method[@name='shareLink' and count(parameter)=0]"
		[Register ("shareLink", "()V", "GetShareLinkHandler")]
		public virtual unsafe void ShareLink ()
		{
			const string __id = "shareLink.()V";

			// Invokes the Java shareLink with a null argument pointer and ignores nothing, since
			// it returns void.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Shared member table that every constructor, property and method above uses to look up
		/// Java method IDs by "name.signature". It is keyed by the Java class name and the managed
		/// type, so both must name the same class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/BranchShareSheetBuilder", typeof (BranchShareSheetBuilder));
	}
}
