/*
 * Binds the Java class com/alsaro/internal/ActionArg to .NET, so managed code can build its
 * instances and read them. The static factories turn their .NET arguments into JNI values and call
 * a Java static factory. They then wrap the returned local reference as a managed ActionArg and
 * delete their own argument references in a finally block. The instance methods call the Java
 * method virtually. Each one also has a lazily built delegate and an n_ callback through which
 * Java can reach a managed override. Every call resolves through the one shared _members table by
 * a "name.(signature)return" string, which must match the Java method exactly or the lookup fails
 * at run time rather than at build time.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']"
namespace Com.Alsaro.Internal {
	[Register ("com/alsaro/internal/ActionArg", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class ActionArg : global::Java.Lang.Object {
		// The single per-class peer table, built from the JNI class name; every static and
		// instance call below looks up its method ID here by its signature string.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/ActionArg", typeof (ActionArg));

		// Raw handle of the Java class, taken from the peer table; "new" hides the inherited
		// member of the same name.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this class's table makes base-class machinery resolve members against
		// ActionArg rather than a parent type.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The threshold class and type let the runtime tell a plain ActionArg apart from a managed
		// subclass when it dispatches the virtual calls below.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
		// javaReference or only borrows it.
		protected ActionArg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='actionArgNamed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("actionArgNamed", "(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/internal/ActionArg;", "")]
		public unsafe static global::Com.Alsaro.Internal.ActionArg ActionArgNamed (string name, string defaultValue)
		{
			// Each NewString creates a JNI local reference that this method owns and must release
			// in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				// Two slots on the stack, filled in the same order as the parameters in the
				// signature string; swapping them would pass name as the default.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("actionArgNamed.(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/internal/ActionArg;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here, unlike the argument references.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so argument references do not pile up in the
				// thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='argNamed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("argNamed", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/alsaro/internal/ActionArg;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Alsaro.Internal.ActionArg ArgNamed (string name, global::Java.Lang.Object defaultValue)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			// ToLocalJniHandle makes a new local reference to the caller's object, which is why
			// the finally block deletes it; the caller's own wrapper stays usable.
			IntPtr native_defaultValue = JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("argNamed.(Ljava/lang/String;Ljava/lang/Object;)Lcom/alsaro/internal/ActionArg;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='assetArgNamed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("assetArgNamed", "(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/internal/ActionArg;", "")]
		public unsafe static global::Com.Alsaro.Internal.ActionArg AssetArgNamed (string name, string defaultFilename)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_defaultFilename = JNIEnv.NewString (defaultFilename);
			try {
				// Same pattern as ActionArgNamed; only the Java factory name in the lookup string
				// differs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_defaultFilename);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("assetArgNamed.(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/internal/ActionArg;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_defaultFilename);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='colorArgNamed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("colorArgNamed", "(Ljava/lang/String;I)Lcom/alsaro/internal/ActionArg;", "")]
		public unsafe static global::Com.Alsaro.Internal.ActionArg ColorArgNamed (string name, int defaultValue)
		{
			// Only the name needs a reference; the int travels by value. For ColorArgNamed("tint",
			// 255), slot 0 holds the string handle and slot 1 holds 255, so only native_name is
			// released.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (defaultValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("colorArgNamed.(Ljava/lang/String;I)Lcom/alsaro/internal/ActionArg;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

#pragma warning disable 0169
		// Cached delegate for the Java-to-managed path, named by the third Register argument on
		// DefaultStream; it is built on first request and reused after that.
		static Delegate cb_defaultStream;
		static Delegate GetDefaultStreamHandler ()
		{
			if (cb_defaultStream == null)
				cb_defaultStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DefaultStream);
			return cb_defaultStream;
		}

		// Entry point when Java calls defaultStream on an object backed by a managed peer.
		// DoNotTransfer leaves native__this with its caller, and the managed Stream result is
		// wrapped as a Java InputStream local handle that is returned to Java.
		static IntPtr n_DefaultStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Internal.ActionArg __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.DefaultStream ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='defaultStream' and count(parameter)=0]"
		[Register ("defaultStream", "()Ljava/io/InputStream;", "GetDefaultStreamHandler")]
		public unsafe virtual global::System.IO.Stream DefaultStream ()
		{
			// No arguments, so null is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("defaultStream.()Ljava/io/InputStream;", this, null);
			// Wraps the Java InputStream as a System.IO.Stream and takes over its local reference.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		// Cached delegate for the defaultValue callback, following the same lazy pattern as
		// cb_defaultStream.
		static Delegate cb_defaultValue;
		static Delegate GetDefaultValueHandler ()
		{
			if (cb_defaultValue == null)
				cb_defaultValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DefaultValue);
			return cb_defaultValue;
		}

		static IntPtr n_DefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Internal.ActionArg __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the managed result, which Java receives as the
			// method's return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DefaultValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='defaultValue' and count(parameter)=0]"
		[Register ("defaultValue", "()Ljava/lang/Object;", "GetDefaultValueHandler")]
		public unsafe virtual global::Java.Lang.Object DefaultValue ()
		{
			// Dispatches virtually, so a Java subclass's defaultValue runs if one overrides it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("defaultValue.()Ljava/lang/Object;", this, null);
			// Wraps the returned reference as a general Java.Lang.Object; callers cast it to the
			// type they expect.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='fileArgNamed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("fileArgNamed", "(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/internal/ActionArg;", "")]
		public unsafe static global::Com.Alsaro.Internal.ActionArg FileArgNamed (string name, string defaultFilename)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_defaultFilename = JNIEnv.NewString (defaultFilename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_defaultFilename);
				// Identical in shape to AssetArgNamed; only the Java factory called differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fileArgNamed.(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/internal/ActionArg;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_defaultFilename);
			}
		}

#pragma warning disable 0169
		// Cached delegate for the kind callback, named by the third Register argument on Kind.
		static Delegate cb_kind;
		static Delegate GetKindHandler ()
		{
			if (cb_kind == null)
				cb_kind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Kind);
			return cb_kind;
		}

		static IntPtr n_Kind (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Internal.ActionArg __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed override's string into a new local reference that Java
			// takes as the return value.
			return JNIEnv.NewString (__this.Kind ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='kind' and count(parameter)=0]"
		[Register ("kind", "()Ljava/lang/String;", "GetKindHandler")]
		public unsafe virtual string Kind ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("kind.()Ljava/lang/String;", this, null);
			// GetString copies the Java string into a managed string and, with TransferLocalRef,
			// releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		// Cached delegate for the name callback, built the same way as the others.
		static Delegate cb_name;
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alsaro.Internal.ActionArg __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionArg> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the managed Name result as a new local string reference.
			return JNIEnv.NewString (__this.Name ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionArg']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler")]
		public unsafe virtual string Name ()
		{
			// Same lookup-and-invoke path as Kind, keyed by the name signature.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("name.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
