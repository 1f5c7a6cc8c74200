/*
 * Exposes Java classes from the com/alsaro package to managed code by forwarding each member over
 * JNI. Every class keeps one static JniPeerMembers table (_members) that resolves and caches the
 * Java class and member IDs, and each call goes through it: arguments are packed into a
 * stack-allocated JniArgumentValue array, the Java member is invoked, and any returned local
 * reference is wrapped in a managed peer that takes ownership of it. For the virtual members of
 * AlsaroInflater, the Register attribute names a connector method that builds and caches a
 * delegate around an n_ callback. Java reaches that callback when the object is a managed
 * subclass, and the callback turns raw handles back into managed objects before calling the
 * virtual member. The static methods of UIEditorBridge also turn strings and dictionaries into
 * temporary Java local references and free them in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro {

	// Metadata.xml XPath class reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroInflater']"
	[global::Android.Runtime.Register ("com/alsaro/AlsaroInflater", DoNotGenerateAcw=true)]
	public class AlsaroInflater : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate for the zero-argument getAlsaroResources; it stays null until
		/// GetGetAlsaroResourcesHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getAlsaroResources;
#pragma warning disable 0169
		/// <summary>
		/// Each cached delegate matches one overload, and its name suffix is the JNI parameter
		/// list: Landroid_content_res_Resources_ means a single Resources argument.
		/// </summary>
		static Delegate cb_getAlsaroResources_Landroid_content_res_Resources_;
		static Delegate cb_inflate_I;
		static Delegate cb_inflate_ILandroid_view_ViewGroup_;
		/// <summary>
		/// Delegate for inflate(int, ViewGroup, boolean); Z is the JNI code for boolean.
		/// </summary>
		static Delegate cb_inflate_ILandroid_view_ViewGroup_Z;
#pragma warning restore 0169

		/// <summary>
		/// JNI handle of the Java class com/alsaro/AlsaroInflater, read from _members; new hides
		/// the class_ref of the base class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the Java.Lang.Object base so that base machinery resolves members
		/// against this Java class and not against java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the peer runtime compares against when it decides how to dispatch
		/// calls on this instance.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, used together with it when the runtime checks
		/// whether an instance is exactly AlsaroInflater or a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper now owns the incoming reference and must release it.
		/// </summary>
		protected AlsaroInflater (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Connector named in the Register attribute of AlsaroResources; it builds the delegate
		/// around n_GetAlsaroResources on first use and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetAlsaroResourcesHandler ()
		{
			if (cb_getAlsaroResources == null)
				cb_getAlsaroResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlsaroResources);
			return cb_getAlsaroResources;
		}

		/// <summary>
		/// Called from Java with raw handles; DoNotTransfer is used because Java still owns
		/// native__this, and the result goes back as a fresh local reference that Java can use.
		/// </summary>
		static nint n_GetAlsaroResources (nint jnienv, nint native__this)
		{
			global::Com.Alsaro.AlsaroInflater __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroInflater> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so an override in a managed subclass supplies the value
			// Java receives.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AlsaroResources);
		}

		/// <summary>
		/// Every read makes a new JNI call; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Alsaro.AlsaroResources? AlsaroResources {
			// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroInflater']/method[@name='getAlsaroResources' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAlsaroResources", "()Lcom/alsaro/AlsaroResources;", "GetGetAlsaroResourcesHandler")]
			get {
				// A null argument pointer means no Java arguments; TransferLocalRef lets the
				// wrapper take over and free the local reference the call returned.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroResources> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAlsaroResources.()Lcom/alsaro/AlsaroResources;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroInflater']/method[@name='from' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("from", "(Landroid/content/Context;)Lcom/alsaro/AlsaroInflater;", "")]
		public static unsafe global::Com.Alsaro.AlsaroInflater? From (global::Android.Content.Context? context)
		{
			// The lookup key is the Java name, a dot, then the JNI signature: this one takes a
			// Context and returns an AlsaroInflater, and _members uses it to find and cache the
			// method ID.
			const string __id = "from.(Landroid/content/Context;)Lcom/alsaro/AlsaroInflater;";
			// One slot per Java parameter, on the stack, so it lives only for this call and needs
			// no heap allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed as a zero handle, which Java sees as null; otherwise the
			// handle of the wrapped Java object is passed.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for the one-argument getAlsaroResources overload, caching its delegate in the
		/// same way as GetGetAlsaroResourcesHandler.
		/// </summary>
		static Delegate GetGetAlsaroResources_Landroid_content_res_Resources_Handler ()
		{
			if (cb_getAlsaroResources_Landroid_content_res_Resources_ == null)
				cb_getAlsaroResources_Landroid_content_res_Resources_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAlsaroResources_Landroid_content_res_Resources_);
			return cb_getAlsaroResources_Landroid_content_res_Resources_;
		}

		/// <summary>
		/// native_baseResources can be a zero handle when Java passes null, which is why
		/// baseResources on the next lines is nullable.
		/// </summary>
		static nint n_GetAlsaroResources_Landroid_content_res_Resources_ (nint jnienv, nint native__this, nint native_baseResources)
		{
			global::Com.Alsaro.AlsaroInflater __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroInflater> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Res.Resources? baseResources = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (native_baseResources, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs instead of forwarding back to
			// Java.
			global::Com.Alsaro.AlsaroResources __ret = __this.GetAlsaroResources (baseResources);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroInflater']/method[@name='getAlsaroResources' and count(parameter)=1 and parameter[1][@type='android.content.res.Resources']]"
		[global::Android.Runtime.Register ("getAlsaroResources", "(Landroid/content/res/Resources;)Lcom/alsaro/AlsaroResources;", "GetGetAlsaroResources_Landroid_content_res_Resources_Handler")]
		public virtual unsafe global::Com.Alsaro.AlsaroResources? GetAlsaroResources (global::Android.Content.Res.Resources? baseResources)
		{
			// The signature takes a Resources and returns an AlsaroResources.
			const string __id = "getAlsaroResources.(Landroid/content/res/Resources;)Lcom/alsaro/AlsaroResources;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((baseResources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseResources).Handle);
			// A virtual Java call on this instance; the receiver is this wrapper's own Java
			// object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroResources> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for inflate(int), cached in cb_inflate_I.
		/// </summary>
		static Delegate GetInflate_IHandler ()
		{
			if (cb_inflate_I == null)
				cb_inflate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Inflate_I);
			return cb_inflate_I;
		}

		/// <summary>
		/// Example trace: a managed subclass that overrides Inflate(int) is called from Java with a
		/// layout ID, lands here, and reaches its own override through __this.Inflate on the next
		/// line.
		/// </summary>
		static nint n_Inflate_I (nint jnienv, nint native__this, int layoutResID)
		{
			global::Com.Alsaro.AlsaroInflater __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroInflater> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Inflate (layoutResID));
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroInflater']/method[@name='inflate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("inflate", "(I)Landroid/view/View;", "GetInflate_IHandler")]
		public virtual unsafe global::Android.Views.View Inflate (int layoutResID)
		{
			// Takes one int (the I) and returns an android.view.View.
			const string __id = "inflate.(I)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int layout ID is passed by value, with no handle conversion.
			__args [0] = new JniArgumentValue (layoutResID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The non-null assertion matches this overload's non-nullable View return type, unlike
			// the two other Inflate overloads.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Connector for inflate(int, ViewGroup), cached in cb_inflate_ILandroid_view_ViewGroup_.
		/// </summary>
		static Delegate GetInflate_ILandroid_view_ViewGroup_Handler ()
		{
			if (cb_inflate_ILandroid_view_ViewGroup_ == null)
				cb_inflate_ILandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Inflate_ILandroid_view_ViewGroup_);
			return cb_inflate_ILandroid_view_ViewGroup_;
		}

		static nint n_Inflate_ILandroid_view_ViewGroup_ (nint jnienv, nint native__this, int layoutResID, nint native_root)
		{
			global::Com.Alsaro.AlsaroInflater __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroInflater> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A zero native_root handle stands for a Java null root.
			global::Android.Views.ViewGroup? root = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_root, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.Inflate (layoutResID, root);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroInflater']/method[@name='inflate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("inflate", "(ILandroid/view/ViewGroup;)Landroid/view/View;", "GetInflate_ILandroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View? Inflate (int layoutResID, global::Android.Views.ViewGroup? root)
		{
			const string __id = "inflate.(ILandroid/view/ViewGroup;)Landroid/view/View;";
			// Two slots, filled in the same order as the Java parameters: the layout ID first,
			// then the root.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (layoutResID);
			// A null root goes to Java as a zero handle.
			__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for the three-argument inflate, cached in
		/// cb_inflate_ILandroid_view_ViewGroup_Z.
		/// </summary>
		static Delegate GetInflate_ILandroid_view_ViewGroup_ZHandler ()
		{
			if (cb_inflate_ILandroid_view_ViewGroup_Z == null)
				cb_inflate_ILandroid_view_ViewGroup_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_L) n_Inflate_ILandroid_view_ViewGroup_Z);
			return cb_inflate_ILandroid_view_ViewGroup_Z;
		}

		/// <summary>
		/// attachToRoot comes through as a managed bool, converted from the JNI boolean by the
		/// marshalling delegate type.
		/// </summary>
		static nint n_Inflate_ILandroid_view_ViewGroup_Z (nint jnienv, nint native__this, int layoutResID, nint native_root, bool attachToRoot)
		{
			global::Com.Alsaro.AlsaroInflater __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroInflater> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? root = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_root, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View __ret = __this.Inflate (layoutResID, root, attachToRoot);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroInflater']/method[@name='inflate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("inflate", "(ILandroid/view/ViewGroup;Z)Landroid/view/View;", "GetInflate_ILandroid_view_ViewGroup_ZHandler")]
		public virtual unsafe global::Android.Views.View? Inflate (int layoutResID, global::Android.Views.ViewGroup? root, bool attachToRoot)
		{
			const string __id = "inflate.(ILandroid/view/ViewGroup;Z)Landroid/view/View;";
			// Three slots, matching the I, L and Z parameters of the signature in that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (layoutResID);
			__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
			// The bool is stored as a JNI boolean in the third slot.
			__args [2] = new JniArgumentValue (attachToRoot);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Per-class table that maps the Java class path to this managed type; as a static readonly
		/// field it is set up when the type is initialized, before any member above can use it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alsaro/AlsaroInflater", typeof (AlsaroInflater));
	}

	// Metadata.xml XPath class reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroLocationAccuracyType']"
	[global::Android.Runtime.Register ("com/alsaro/AlsaroLocationAccuracyType", DoNotGenerateAcw=true)]
	public sealed class AlsaroLocationAccuracyType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroLocationAccuracyType']/field[@name='CELL']"
		[global::Android.Runtime.Register ("CELL")]
		public static global::Com.Alsaro.AlsaroLocationAccuracyType Cell {
			// Wraps the Java enum AlsaroLocationAccuracyType; each of its static properties reads
			// the matching Java static field on every access rather than caching it.
			get {
				const string __id = "CELL.Lcom/alsaro/AlsaroLocationAccuracyType;";
				// Reads the static field CELL through the lookup key built from the field name and
				// its type signature.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The assertion reflects that the property is declared non-nullable; the local
				// reference from the field read passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroLocationAccuracyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroLocationAccuracyType']/field[@name='GPS']"
		[global::Android.Runtime.Register ("GPS")]
		public static global::Com.Alsaro.AlsaroLocationAccuracyType Gps {
			// Same pattern as Cell, reading the Java field GPS.
			get {
				const string __id = "GPS.Lcom/alsaro/AlsaroLocationAccuracyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroLocationAccuracyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroLocationAccuracyType']/field[@name='IP']"
		[global::Android.Runtime.Register ("IP")]
		public static global::Com.Alsaro.AlsaroLocationAccuracyType Ip {
			// Same pattern as Cell, reading the Java field IP.
			get {
				const string __id = "IP.Lcom/alsaro/AlsaroLocationAccuracyType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroLocationAccuracyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Class handle for com/alsaro/AlsaroLocationAccuracyType, hiding the Java.Lang.Enum member
		/// of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly and the runtime can create wrappers; managed code gets
		/// instances through Cell, Gps, Ip, ValueOf or Values.
		/// </summary>
		internal AlsaroLocationAccuracyType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroLocationAccuracyType']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			const string __id = "value.()I";
			// The int comes back directly; no reference has to be released.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroLocationAccuracyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/alsaro/AlsaroLocationAccuracyType;", "")]
		public static unsafe global::Com.Alsaro.AlsaroLocationAccuracyType ValueOf (string name)
		{
			// Creates a Java string as a local reference, which must be freed once the call is
			// done.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __id = "valueOf.(Ljava/lang/String;)Lcom/alsaro/AlsaroLocationAccuracyType;";
				// Static call on the enum class; the result is a local reference to the matching
				// constant.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroLocationAccuracyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees only the argument string; the returned reference was already handed over
				// with TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroLocationAccuracyType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/alsaro/AlsaroLocationAccuracyType;", "")]
		public static unsafe global::Com.Alsaro.AlsaroLocationAccuracyType[] Values ()
		{
			// Takes no arguments and returns a Java array of the enum type, as the [ in the
			// signature shows.
			const string __id = "values.()[Lcom/alsaro/AlsaroLocationAccuracyType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// JNIEnv.GetArray builds a managed array of wrappers from the Java array and takes
			// ownership of the array's local reference.
			return (global::Com.Alsaro.AlsaroLocationAccuracyType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alsaro.AlsaroLocationAccuracyType));
		}
		/// <summary>
		/// Member table for the Java enum class, used by the static fields and methods above.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alsaro/AlsaroLocationAccuracyType", typeof (AlsaroLocationAccuracyType));
	}

	// Metadata.xml XPath class reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroResources']"
	[global::Android.Runtime.Register ("com/alsaro/AlsaroResources", DoNotGenerateAcw=true)]
	public class AlsaroResources : global::Android.Content.Res.Resources {
		/// <summary>
		/// Subclass of Android Resources bound to com/alsaro/AlsaroResources; this property returns
		/// its Java class handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java AlsaroResources object that already exists, used by the runtime and by
		/// GetObject calls elsewhere in this file.
		/// </summary>
		protected AlsaroResources (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='AlsaroResources']/constructor[@name='AlsaroResources' and count(parameter)=1 and parameter[1][@type='android.content.res.Resources']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/res/Resources;)V", "")]
		public unsafe AlsaroResources (global::Android.Content.Res.Resources? @base) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java object was created first and this managed
			// peer is being attached to it; returning here keeps the wrapper from creating and
			// pairing with a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java constructor takes a single Resources and returns void.
			const string __id = "(Landroid/content/res/Resources;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null @base goes to Java as a zero handle.
			__args [0] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
			// Passing the runtime type lets a managed subclass be created as its own Java class
			// and not as plain com/alsaro/AlsaroResources.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound to this wrapper before the Java constructor runs, so a call back
			// from Java during construction can find the managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alsaro/AlsaroResources", typeof (AlsaroResources));
	}

	// Metadata.xml XPath class reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']"
	[global::Android.Runtime.Register ("com/alsaro/UIEditorBridge", DoNotGenerateAcw=true)]
	public class UIEditorBridge : global::Java.Lang.Object {
		/// <summary>
		/// Static wrapper around com/alsaro/UIEditorBridge; this property calls getEventRuleDiffs
		/// on every read and returns the Java list as a managed list of nullable dictionaries.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>?>? EventRuleDiffs {
			// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='getEventRuleDiffs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventRuleDiffs", "()Ljava/util/List;", "")]
			get {
				const string __id = "getEventRuleDiffs.()Ljava/util/List;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// FromJniHandle wraps the returned java.util.List and takes ownership of its local
				// reference.
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read is a fresh JNI call, so two reads in a row can return different values.
		/// </summary>
		public static unsafe bool IsSocketConnected {
			// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='isSocketConnected' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSocketConnected", "()Z", "")]
			get {
				const string __id = "isSocketConnected.()Z";
				// Static boolean call with no arguments, using the ()Z signature.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern as EventRuleDiffs, calling getUpdateRuleDiffs instead.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>?>? UpdateRuleDiffs {
			// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='getUpdateRuleDiffs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUpdateRuleDiffs", "()Ljava/util/List;", "")]
			get {
				const string __id = "getUpdateRuleDiffs.()Ljava/util/List;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle of com/alsaro/UIEditorBridge from _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java UIEditorBridge; transfer decides who releases the reference.
		/// </summary>
		protected UIEditorBridge (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/constructor[@name='UIEditorBridge' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UIEditorBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the AlsaroResources
			// constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The constructor takes no arguments, so null is passed in place of an argument array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor after the handle has been bound on the line
			// above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='fileRelativeToDocuments' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fileRelativeToDocuments", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? FileRelativeToDocuments (string? path)
		{
			// Turns path into a Java string local reference, freed in the finally below.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __id = "fileRelativeToDocuments.(Ljava/lang/String;)Ljava/lang/String;";
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JNIEnv.GetString turns the returned Java string into a managed string and frees
				// its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='handleException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("handleException", "(Ljava/lang/Throwable;)V", "")]
		public static unsafe void HandleException (global::Java.Lang.Throwable? t)
		{
			const string __id = "handleException.(Ljava/lang/Throwable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null t is passed as a zero handle; otherwise the Throwable's own handle is passed.
			__args [0] = new JniArgumentValue ((t == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) t).Handle);
			// A void static call: nothing comes back to wrap or release.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='setEventsUpdateBlock' and count(parameter)=1 and parameter[1][@type='com.alsaro.CacheUpdateBlock']]"
		[global::Android.Runtime.Register ("setEventsUpdateBlock", "(Lcom/alsaro/CacheUpdateBlock;)V", "")]
		public static unsafe void SetEventsUpdateBlock (global::Com.Alsaro.ICacheUpdateBlock? block)
		{
			const string __id = "setEventsUpdateBlock.(Lcom/alsaro/CacheUpdateBlock;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast means block has to be a Java.Lang.Object subclass; any other implementation
			// of ICacheUpdateBlock throws InvalidCastException here.
			__args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='setInterfaceUpdateBlock' and count(parameter)=1 and parameter[1][@type='com.alsaro.CacheUpdateBlock']]"
		[global::Android.Runtime.Register ("setInterfaceUpdateBlock", "(Lcom/alsaro/CacheUpdateBlock;)V", "")]
		public static unsafe void SetInterfaceUpdateBlock (global::Com.Alsaro.ICacheUpdateBlock? block)
		{
			const string __id = "setInterfaceUpdateBlock.(Lcom/alsaro/CacheUpdateBlock;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same rule as SetEventsUpdateBlock: a non-null block must derive from
			// Java.Lang.Object for its handle to be read.
			__args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/android-bind-api-def/package[@name='com.alsaro']/class[@name='UIEditorBridge']/method[@name='socketSendEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("socketSendEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe void SocketSendEvent (string? eventName, global::System.Collections.IDictionary? data)
		{
			// The event name becomes a Java string local reference.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// Produces a local reference to a Java Map holding the contents of data, and it is
			// freed in the finally together with the event name.
			IntPtr native_data = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (data);
			// The Java method is generic in T, but data crosses as a raw java.util.Map, so the
			// keys and values are not type-checked on this side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_data);
				var __id = "socketSendEvent.(Ljava/lang/String;Ljava/util/Map;)V";
				// Static void call taking the string and the map in that order, matching the
				// signature.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both argument references are freed here, after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_data);
			}
		}
		/// <summary>
		/// Member table for com/alsaro/UIEditorBridge, shared by all the static members and
		/// constructors of this class.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alsaro/UIEditorBridge", typeof (UIEditorBridge));
	}
}
