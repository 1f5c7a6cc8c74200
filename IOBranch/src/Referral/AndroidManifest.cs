/*
 * Exposes the Java request base class io/branch/referral/ServerRequest and its nested API-version
 * enum to C#, with every member forwarding to Java through JNI. Calls from C# go through the
 * shared _members table. It looks up each Java method or field by a "name.signature" string and
 * converts arguments and results between managed wrappers and JNI handles. Calls from Java into a
 * managed subclass go the other way: each overridable member's Register attribute names a static
 * Get...Handler method, which lazily builds a delegate to an n_ method that wraps the raw pointers
 * and invokes the C# member. Abstract members have no body here, so a managed subclass must supply
 * them.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace IO.Branch.Referral
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']"
	[global::Android.Runtime.Register("io/branch/referral/ServerRequest", DoNotGenerateAcw=true)]
	public abstract class ServerRequest : global::Java.Lang.Object
	{
		/// <summary>
		/// Managed view of the Java enum nested in ServerRequest. Its constants are not C# enum
		/// values but wrapper objects read from the Java static fields on demand, so there is no
		/// numeric value to switch on.
		/// </summary>
		[global::Android.Runtime.Register ("io/branch/referral/ServerRequest$BRANCH_API_VERSION", DoNotGenerateAcw=true)]
		public sealed class BRANCH_API_VERSION : global::Java.Lang.Enum
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/enum[@name='ServerRequest.BRANCH_API_VERSION']/field[@name='V1']"
			[Register ("V1")]
			public static global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION V1 {
				get {
					// The id joins the Java field name and its JNI type descriptor with a dot.
					// Both halves must match the Java enum exactly, or the static-field lookup
					// fails at run time.
					const string __id = "V1.Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;";
					// GetObjectValue returns a fresh local reference to the constant. Passing
					// TransferLocalRef on the next line hands that reference to the wrapper, so it
					// is not left for the caller to delete.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/enum[@name='ServerRequest.BRANCH_API_VERSION']/field[@name='V1_CPID']"
			[Register ("V1_CPID")]
			public static global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION V1Cpid {
				get {
					// Same pattern as V1, reading the V1_CPID field; nothing is cached, so each
					// get performs a new JNI static-field read.
					const string __id = "V1_CPID.Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/enum[@name='ServerRequest.BRANCH_API_VERSION']/field[@name='V1_LATD']"
			[Register ("V1_LATD")]
			public static global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION V1Latd {
				get {
					// Reads the V1_LATD constant the same way; the descriptor after the dot names
					// the nested enum type, with '$' marking the nesting.
					const string __id = "V1_LATD.Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/enum[@name='ServerRequest.BRANCH_API_VERSION']/field[@name='V2']"
			[Register ("V2")]
			public static global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION V2 {
				get {
					// Reads the V2 constant; compare with ValueOf, which reaches the same constant
					// by name through the Java valueOf method.
					const string __id = "V2.Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the base class_ref so that code asking this type for its JNI class gets the
			/// handle of the nested enum class, resolved through _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the inherited Java.Lang.Object machinery at the enum's own member table, so
			/// operations defined in the base class resolve against this JNI class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType, below, both name this enum as the declaring type,
			/// which the base class uses to tell an exact instance from a subclass instance.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Used by the runtime to wrap a Java enum constant that already exists; there is no
			/// public constructor, because enum instances only come from the Java side.
			/// </summary>
			internal BRANCH_API_VERSION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/enum[@name='ServerRequest.BRANCH_API_VERSION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;", "")]
			public static unsafe global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION ValueOf (string name)
			{
				// NewString creates a Java string and a local reference that must be freed; the
				// finally block deletes it whether valueOf returns or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's Enum.valueOf matches the exact constant name, so ValueOf("V2") yields
					// the same constant as the V2 property. An unknown or differently cased name
					// makes the Java call throw instead of returning null.
					var __retval = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION> (__retval.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/enum[@name='ServerRequest.BRANCH_API_VERSION']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;", "")]
			public static unsafe global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION[] Values ()
			{
				// Java's values() returns a new array holding every constant in the Java enum's
				// declaration order. GetArray copies it into a managed array of wrappers and,
				// through TransferLocalRef, takes over the local reference to the Java array.
				return (global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION));
			}

			/// <summary>
			/// Built once for the type from the JNI class name. Every static field read, method
			/// call and class query in this enum goes through it, so the name must match the Java
			/// binary name, including the '$' for the nesting.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/ServerRequest$BRANCH_API_VERSION", typeof (BRANCH_API_VERSION));
		}

		/// <summary>
		/// Holds the callback delegate Java uses to reach a managed override of
		/// getBranchRemoteAPIVersion; it stays null until the handler below is first asked for it.
		/// </summary>
		static Delegate cb_getBranchRemoteAPIVersion;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on BranchRemoteAPIVersion, which
		/// is how the runtime finds it when it registers native methods for a managed subclass. The
		/// delegate is built on the first call and reused afterwards.
		/// </summary>
		static Delegate GetGetBranchRemoteAPIVersionHandler ()
		{
			// The cast fixes the delegate's shape. It must agree with n_GetBranchRemoteAPIVersion:
			// JNI environment and this pointer in, object handle out, or the registered native
			// method would not match its JNI signature.
			if (cb_getBranchRemoteAPIVersion == null)
				cb_getBranchRemoteAPIVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBranchRemoteAPIVersion);
			return cb_getBranchRemoteAPIVersion;
		}

		/// <summary>
		/// Runs when Java calls getBranchRemoteAPIVersion on an object whose managed type overrides
		/// the property. The this pointer is wrapped with DoNotTransfer because Java still owns
		/// that reference. The property's value is then returned as a new local reference for the
		/// JNI caller.
		/// </summary>
		static IntPtr n_GetBranchRemoteAPIVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BranchRemoteAPIVersion);
		}

#pragma warning restore 0169

		/// <summary>
		/// Abstract in the managed type, so each concrete subclass must decide whether its request
		/// is sent as a GET. The connector GetIsGetRequestHandler, defined below, lets Java read
		/// the subclass's answer.
		/// </summary>
		public abstract bool IsGetRequest {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='isGetRequest' and count(parameter)=0]"
			[Register ("isGetRequest", "()Z", "GetIsGetRequestHandler")]
			get;
		}

		public virtual unsafe global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION BranchRemoteAPIVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='getBranchRemoteAPIVersion' and count(parameter)=0]"
			[Register ("getBranchRemoteAPIVersion", "()Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;", "GetGetBranchRemoteAPIVersionHandler")]
			get {
				// InvokeVirtualObjectMethod dispatches on the Java side, so a Java override runs.
				// When this instance is a managed subclass that calls base, the call goes
				// non-virtually to the Java implementation, so it does not loop back into the
				// managed override.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest.BRANCH_API_VERSION> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBranchRemoteAPIVersion.()Lio/branch/referral/ServerRequest$BRANCH_API_VERSION;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGetParams;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetGetParamsHandler ()
		{
			if (cb_getGetParams == null)
				cb_getGetParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetParams);
			return cb_getGetParams;
		}

		static IntPtr n_GetGetParams (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates the local reference that a JNI object return expects, while
			// the managed wrapper keeps its own reference to the same Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetParams);
		}

#pragma warning restore 0169

		public virtual unsafe global::Org.Json.JSONObject GetParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='getGetParams' and count(parameter)=0]"
			[Register ("getGetParams", "()Lorg/json/JSONObject;", "GetGetGetParamsHandler")]
			get {
				// The wrapper refers to whatever object the Java getGetParams returns; no copy is
				// made on the managed side. Changes made through the wrapper act on that Java
				// object.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGetParams.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isGAdsParamsRequired;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsGAdsParamsRequiredHandler ()
		{
			if (cb_isGAdsParamsRequired == null)
				cb_isGAdsParamsRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGAdsParamsRequired);
			return cb_isGAdsParamsRequired;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so unlike the object callbacks no handle conversion
		/// is needed on return.
		/// </summary>
		static bool n_IsGAdsParamsRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGAdsParamsRequired;
		}

#pragma warning restore 0169

		public virtual unsafe bool IsGAdsParamsRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='isGAdsParamsRequired' and count(parameter)=0]"
			[Register ("isGAdsParamsRequired", "()Z", "GetIsGAdsParamsRequiredHandler")]
			get {
				// Z is the JNI descriptor for boolean. The invoke method, the descriptor and the
				// C# return type must agree, or the call fails at lookup or returns a misread
				// value.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isGAdsParamsRequired.()Z", this, null);
			}
		}

		static Delegate cb_isGetRequest;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsGetRequestHandler ()
		{
			if (cb_isGetRequest == null)
				cb_isGetRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGetRequest);
			return cb_isGetRequest;
		}

		/// <summary>
		/// Reached from Java for each isGetRequest call on a managed subclass. Since the property
		/// is abstract here, the value comes from that subclass's implementation.
		/// </summary>
		static bool n_IsGetRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGetRequest;
		}

#pragma warning restore 0169

		static Delegate cb_isWaitingOnProcessToFinish;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsWaitingOnProcessToFinishHandler ()
		{
			if (cb_isWaitingOnProcessToFinish == null)
				cb_isWaitingOnProcessToFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWaitingOnProcessToFinish);
			return cb_isWaitingOnProcessToFinish;
		}

		static bool n_IsWaitingOnProcessToFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property, overridden or not, decides the value Java sees; without an
			// override the getter below calls straight back into the Java
			// isWaitingOnProcessToFinish.
			return __this.IsWaitingOnProcessToFinish;
		}

#pragma warning restore 0169

		public virtual unsafe bool IsWaitingOnProcessToFinish {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='isWaitingOnProcessToFinish' and count(parameter)=0]"
			[Register ("isWaitingOnProcessToFinish", "()Z", "GetIsWaitingOnProcessToFinishHandler")]
			get {
				// With no managed override, this forwards to the Java isWaitingOnProcessToFinish
				// and returns its boolean unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isWaitingOnProcessToFinish.()Z", this, null);
			}
		}

		static Delegate cb_getPost;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetPostHandler ()
		{
			if (cb_getPost == null)
				cb_getPost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPost);
			return cb_getPost;
		}

		static IntPtr n_GetPost (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Post value back to Java as a new local reference, so a managed
			// override of Post decides what Java's getPost returns.
			return JNIEnv.ToLocalJniHandle (__this.Post);
		}

#pragma warning restore 0169

		public virtual unsafe global::Org.Json.JSONObject Post {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='getPost' and count(parameter)=0]"
			[Register ("getPost", "()Lorg/json/JSONObject;", "GetGetPostHandler")]
			get {
				// Post and SetPost map onto the Java getPost/setPost pair. The getter takes no
				// arguments, hence the null argument pointer.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPost.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getQueueWaitTime;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetQueueWaitTimeHandler ()
		{
			if (cb_getQueueWaitTime == null)
				cb_getQueueWaitTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetQueueWaitTime);
			return cb_getQueueWaitTime;
		}

		/// <summary>
		/// long crosses JNI as a 64-bit primitive, so the override's value reaches Java unchanged.
		/// </summary>
		static long n_GetQueueWaitTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueueWaitTime;
		}

#pragma warning restore 0169

		public virtual unsafe long QueueWaitTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='getQueueWaitTime' and count(parameter)=0]"
			[Register ("getQueueWaitTime", "()J", "GetGetQueueWaitTimeHandler")]
			get {
				// J is the JNI descriptor for long, so the id "getQueueWaitTime.()J" reads as:
				// method getQueueWaitTime, no parameters, returns long.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getQueueWaitTime.()J", this, null);
			}
		}

		public unsafe string RequestPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='getRequestPath' and count(parameter)=0]"
			[Register ("getRequestPath", "()Ljava/lang/String;", "")]
			get {
				// RequestPath is not virtual and has an empty connector, so Java has no callback
				// into managed code for getRequestPath and a managed subclass cannot change it.
				// The non-virtual JNI call runs the ServerRequest implementation, and GetString
				// converts the result and frees its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRequestPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestUrl;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetRequestUrlHandler ()
		{
			if (cb_getRequestUrl == null)
				cb_getRequestUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestUrl);
			return cb_getRequestUrl;
		}

		static IntPtr n_GetRequestUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is returned by creating a new Java string rather than through
			// ToLocalJniHandle. A null RequestUrl from the override comes out of NewString as
			// IntPtr.Zero, which Java reads as null.
			return JNIEnv.NewString (__this.RequestUrl);
		}

#pragma warning restore 0169

		public virtual unsafe string RequestUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='getRequestUrl' and count(parameter)=0]"
			[Register ("getRequestUrl", "()Ljava/lang/String;", "GetGetRequestUrlHandler")]
			get {
				// Converts the returned Java string to a managed string, freeing the local
				// reference; a Java null arrives as a null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRequestUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addGetParam_Ljava_lang_String_Ljava_lang_String_;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetAddGetParam_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addGetParam_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addGetParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddGetParam_Ljava_lang_String_Ljava_lang_String_);
			return cb_addGetParam_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AddGetParam_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paramKey, IntPtr native_paramValue)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java owns the incoming string references, so they are read with DoNotTransfer and
			// copied into managed strings before the override runs.
			string paramKey = JNIEnv.GetString (native_paramKey, JniHandleOwnership.DoNotTransfer);
			string paramValue = JNIEnv.GetString (native_paramValue, JniHandleOwnership.DoNotTransfer);
			__this.AddGetParam (paramKey, paramValue);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='addGetParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addGetParam", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddGetParam_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void AddGetParam (string paramKey, string paramValue)
		{
			// Each argument becomes a new Java string with its own local reference; both are
			// deleted in the finally block once the Java call returns or throws.
			IntPtr native_paramKey = JNIEnv.NewString (paramKey);
			IntPtr native_paramValue = JNIEnv.NewString (paramValue);
			try {
				// stackalloc keeps the argument array on the stack for the length of the call,
				// which is why the method is unsafe. Index order must follow the parameter order
				// in the JNI signature: key first, then value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paramKey);
				__args [1] = new JniArgumentValue (native_paramValue);
				// Virtual on the Java side, so a subclass's addGetParam runs; AddGetParam is
				// protected, so only subclasses call it from C#.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addGetParam.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paramKey);
				JNIEnv.DeleteLocalRef (native_paramValue);
			}
		}

		static Delegate cb_clearCallbacks;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetClearCallbacksHandler ()
		{
			if (cb_clearCallbacks == null)
				cb_clearCallbacks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCallbacks);
			return cb_clearCallbacks;
		}

		static void n_ClearCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ClearCallbacks is abstract here, so this always runs the managed subclass's
			// implementation when Java calls clearCallbacks.
			__this.ClearCallbacks ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='clearCallbacks' and count(parameter)=0]"
		[Register ("clearCallbacks", "()V", "GetClearCallbacksHandler")]
		public abstract void ClearCallbacks ();

		static Delegate cb_doesAppHasInternetPermission_Landroid_content_Context_;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetDoesAppHasInternetPermission_Landroid_content_Context_Handler ()
		{
			if (cb_doesAppHasInternetPermission_Landroid_content_Context_ == null)
				cb_doesAppHasInternetPermission_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DoesAppHasInternetPermission_Landroid_content_Context_);
			return cb_doesAppHasInternetPermission_Landroid_content_Context_;
		}

		static bool n_DoesAppHasInternetPermission_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context arrives as a borrowed Java reference, so its wrapper is made with
			// DoNotTransfer and the reference stays Java's to free.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DoesAppHasInternetPermission (context);
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='doesAppHasInternetPermission' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("doesAppHasInternetPermission", "(Landroid/content/Context;)Z", "GetDoesAppHasInternetPermission_Landroid_content_Context_Handler")]
		protected virtual unsafe bool DoesAppHasInternetPermission (global::Android.Content.Context context)
		{
			const string __id = "doesAppHasInternetPermission.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed as IntPtr.Zero, which Java sees as null. A non-null context
			// passes its existing handle, so no local reference is created here and none needs
			// deleting.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='fromJSON' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='android.content.Context']]"
		[Register ("fromJSON", "(Lorg/json/JSONObject;Landroid/content/Context;)Lio/branch/referral/ServerRequest;", "")]
		public static unsafe global::IO.Branch.Referral.ServerRequest FromJSON (global::Org.Json.JSONObject json, global::Android.Content.Context context)
		{
			// Static call through StaticMethods: no instance is involved, and the Java fromJSON
			// receives only the JSON object and the context.
			const string __id = "fromJSON.(Lorg/json/JSONObject;Landroid/content/Context;)Lio/branch/referral/ServerRequest;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null Java result comes back as null; otherwise the caller gets a managed wrapper
			// around the ServerRequest that the Java code built from the JSON.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_Handler ()
		{
			if (cb_getPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_ == null)
				cb_getPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_);
			return cb_getPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_;
		}

		static IntPtr n_GetPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_instrumentationData)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped without taking ownership, so it stays the same Java object the
			// caller passed, not a managed copy.
			global::Java.Util.Concurrent.ConcurrentHashMap instrumentationData = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (native_instrumentationData, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPostWithInstrumentationValues (instrumentationData));
			return __ret;
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='getPostWithInstrumentationValues' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.ConcurrentHashMap']]"
		[Register ("getPostWithInstrumentationValues", "(Ljava/util/concurrent/ConcurrentHashMap;)Lorg/json/JSONObject;", "GetGetPostWithInstrumentationValues_Ljava_util_concurrent_ConcurrentHashMap_Handler")]
		public virtual unsafe global::Org.Json.JSONObject GetPostWithInstrumentationValues (global::Java.Util.Concurrent.ConcurrentHashMap instrumentationData)
		{
			const string __id = "getPostWithInstrumentationValues.(Ljava/util/concurrent/ConcurrentHashMap;)Lorg/json/JSONObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the map's existing handle, or IntPtr.Zero for null; the JSON object Java
			// builds is returned to C# through TransferLocalRef.
			__args [0] = new JniArgumentValue ((instrumentationData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instrumentationData).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_handleErrors_Landroid_content_Context_;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetHandleErrors_Landroid_content_Context_Handler ()
		{
			if (cb_handleErrors_Landroid_content_Context_ == null)
				cb_handleErrors_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HandleErrors_Landroid_content_Context_);
			return cb_handleErrors_Landroid_content_Context_;
		}

		static bool n_HandleErrors_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed HandleErrors goes straight back to Java as the result of
			// handleErrors; the abstract declaration below means the subclass supplies it.
			bool __ret = __this.HandleErrors (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='handleErrors' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("handleErrors", "(Landroid/content/Context;)Z", "GetHandleErrors_Landroid_content_Context_Handler")]
		public abstract bool HandleErrors (global::Android.Content.Context p0);

		static Delegate cb_handleFailure_ILjava_lang_String_;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetHandleFailure_ILjava_lang_String_Handler ()
		{
			if (cb_handleFailure_ILjava_lang_String_ == null)
				cb_handleFailure_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_HandleFailure_ILjava_lang_String_);
			return cb_handleFailure_ILjava_lang_String_;
		}

		/// <summary>
		/// The int argument crosses JNI as a plain value; only the string needs converting, read
		/// with DoNotTransfer because Java owns it.
		/// </summary>
		static void n_HandleFailure_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HandleFailure (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='handleFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("handleFailure", "(ILjava/lang/String;)V", "GetHandleFailure_ILjava_lang_String_Handler")]
		public abstract void HandleFailure (int p0, string p1);

		static Delegate cb_onPreExecute;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnPreExecuteHandler ()
		{
			if (cb_onPreExecute == null)
				cb_onPreExecute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPreExecute);
			return cb_onPreExecute;
		}

		/// <summary>
		/// Lets a managed override of OnPreExecute run when Java calls onPreExecute on this object.
		/// </summary>
		static void n_OnPreExecute (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPreExecute ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='onPreExecute' and count(parameter)=0]"
		[Register ("onPreExecute", "()V", "GetOnPreExecuteHandler")]
		public virtual unsafe void OnPreExecute ()
		{
			// No arguments and no result, so only the id and this are passed; Java's virtual
			// dispatch picks any Java-side override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPreExecute.()V", this, null);
		}

		static Delegate cb_onRequestQueued;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnRequestQueuedHandler ()
		{
			if (cb_onRequestQueued == null)
				cb_onRequestQueued = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRequestQueued);
			return cb_onRequestQueued;
		}

		static void n_OnRequestQueued (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Invokes the managed OnRequestQueued, which is either a subclass override or the base
			// forwarding call below.
			__this.OnRequestQueued ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='onRequestQueued' and count(parameter)=0]"
		[Register ("onRequestQueued", "()V", "GetOnRequestQueuedHandler")]
		public virtual unsafe void OnRequestQueued ()
		{
			// A subclass override that also needs the Java behaviour must call base, which reaches
			// the Java onRequestQueued non-virtually.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRequestQueued.()V", this, null);
		}

		static Delegate cb_onRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_Handler ()
		{
			if (cb_onRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_ == null)
				cb_onRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_);
			return cb_onRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_;
		}

		static void n_OnRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the response and the second argument are wrapped with DoNotTransfer, so Java
			// keeps ownership of the references it passed in, and the abstract OnRequestSucceeded
			// receives managed wrappers.
			global::IO.Branch.Referral.ServerResponse p0 = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Branch p1 = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestSucceeded (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='onRequestSucceeded' and count(parameter)=2 and parameter[1][@type='io.branch.referral.ServerResponse'] and parameter[2][@type='io.branch.referral.Branch']]"
		[Register ("onRequestSucceeded", "(Lio/branch/referral/ServerResponse;Lio/branch/referral/Branch;)V", "GetOnRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_Handler")]
		public abstract void OnRequestSucceeded (global::IO.Branch.Referral.ServerResponse p0, global::IO.Branch.Referral.Branch p1);

		static Delegate cb_prepareExecuteWithoutTracking;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetPrepareExecuteWithoutTrackingHandler ()
		{
			if (cb_prepareExecuteWithoutTracking == null)
				cb_prepareExecuteWithoutTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PrepareExecuteWithoutTracking);
			return cb_prepareExecuteWithoutTracking;
		}

		static bool n_PrepareExecuteWithoutTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed PrepareExecuteWithoutTracking result to Java, so an override
			// changes what Java's prepareExecuteWithoutTracking reports.
			return __this.PrepareExecuteWithoutTracking ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='prepareExecuteWithoutTracking' and count(parameter)=0]"
		[Register ("prepareExecuteWithoutTracking", "()Z", "GetPrepareExecuteWithoutTrackingHandler")]
		protected virtual unsafe bool PrepareExecuteWithoutTracking ()
		{
			const string __id = "prepareExecuteWithoutTracking.()Z";
			// A protected virtual: subclasses can replace it, and without an override the Java
			// method's boolean is returned as is.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_reportTrackingDisabledError;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetReportTrackingDisabledErrorHandler ()
		{
			if (cb_reportTrackingDisabledError == null)
				cb_reportTrackingDisabledError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReportTrackingDisabledError);
			return cb_reportTrackingDisabledError;
		}

		static void n_ReportTrackingDisabledError (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed ReportTrackingDisabledError, either the subclass's version or the
			// base call into Java.
			__this.ReportTrackingDisabledError ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='reportTrackingDisabledError' and count(parameter)=0]"
		[Register ("reportTrackingDisabledError", "()V", "GetReportTrackingDisabledErrorHandler")]
		public virtual unsafe void ReportTrackingDisabledError ()
		{
			// Forwards to the Java reportTrackingDisabledError with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reportTrackingDisabledError.()V", this, null);
		}

		static Delegate cb_setPost_Lorg_json_JSONObject_;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPost_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setPost_Lorg_json_JSONObject_ == null)
				cb_setPost_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPost_Lorg_json_JSONObject_);
			return cb_setPost_Lorg_json_JSONObject_;
		}

		static void n_SetPost_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_post)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject post = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_post, JniHandleOwnership.DoNotTransfer);
			// The incoming JSON object is wrapped without ownership and handed to the managed
			// SetPost, so an override sees the same Java object Java passed.
			__this.SetPost (post);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='setPost' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("setPost", "(Lorg/json/JSONObject;)V", "GetSetPost_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe void SetPost (global::Org.Json.JSONObject post)
		{
			const string __id = "setPost.(Lorg/json/JSONObject;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null post is sent as IntPtr.Zero, a Java null; what setPost does with null is up
			// to the Java implementation.
			__args [0] = new JniArgumentValue ((post == null) ? IntPtr.Zero : ((global::Java.Lang.Object) post).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_shouldRetryOnFail;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetShouldRetryOnFailHandler ()
		{
			if (cb_shouldRetryOnFail == null)
				cb_shouldRetryOnFail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldRetryOnFail);
			return cb_shouldRetryOnFail;
		}

		static bool n_ShouldRetryOnFail (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's boolean becomes the result of Java's shouldRetryOnFail on this
			// object.
			return __this.ShouldRetryOnFail ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='shouldRetryOnFail' and count(parameter)=0]"
		[Register ("shouldRetryOnFail", "()Z", "GetShouldRetryOnFailHandler")]
		public virtual unsafe bool ShouldRetryOnFail ()
		{
			const string __id = "shouldRetryOnFail.()Z";
			// Without a managed override, the answer comes from the Java shouldRetryOnFail.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_shouldUpdateLimitFacebookTracking;

#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetShouldUpdateLimitFacebookTrackingHandler ()
		{
			if (cb_shouldUpdateLimitFacebookTracking == null)
				cb_shouldUpdateLimitFacebookTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldUpdateLimitFacebookTracking);
			return cb_shouldUpdateLimitFacebookTracking;
		}

		static bool n_ShouldUpdateLimitFacebookTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ShouldUpdateLimitFacebookTracking result to Java for objects
			// whose managed type overrides it.
			return __this.ShouldUpdateLimitFacebookTracking ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='shouldUpdateLimitFacebookTracking' and count(parameter)=0]"
		[Register ("shouldUpdateLimitFacebookTracking", "()Z", "GetShouldUpdateLimitFacebookTrackingHandler")]
		protected virtual unsafe bool ShouldUpdateLimitFacebookTracking ()
		{
			const string __id = "shouldUpdateLimitFacebookTracking.()Z";
			// Protected virtual, forwarding to the same-named Java method when not overridden.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_toJSON;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSON);
			return cb_toJSON;
		}

		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the JSON object produced by the managed
			// ToJSON.
			return JNIEnv.ToLocalJniHandle (__this.ToJSON ());
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSON ()
		{
			const string __id = "toJSON.()Lorg/json/JSONObject;";
			// Serializes through the Java toJSON. FromJSON is the static method that takes a JSON
			// object plus a context and returns a ServerRequest.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_updateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetUpdateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_Handler ()
		{
			if (cb_updateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_ == null)
				cb_updateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_);
			return cb_updateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_;
		}

		static void n_UpdateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_post)
		{
			global::IO.Branch.Referral.ServerRequest __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.ServerRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject post = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_post, JniHandleOwnership.DoNotTransfer);
			// Both the context and the JSON object arrive as borrowed references and are wrapped
			// with DoNotTransfer before the managed UpdateEnvironment runs.
			__this.UpdateEnvironment (context, post);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='updateEnvironment' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("updateEnvironment", "(Landroid/content/Context;Lorg/json/JSONObject;)V", "GetUpdateEnvironment_Landroid_content_Context_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe void UpdateEnvironment (global::Android.Content.Context context, global::Org.Json.JSONObject post)
		{
			const string __id = "updateEnvironment.(Landroid/content/Context;Lorg/json/JSONObject;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null context or post become IntPtr.Zero. Non-null ones pass their existing handles
			// in the order the JNI signature lists: context, then JSON object.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((post == null) ? IntPtr.Zero : ((global::Java.Lang.Object) post).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/field[@name='constructError_']"
		[Register ("constructError_")]
		public bool ConstructError {
			get {
				const string __id = "constructError_.Z";
				// Reads the Java instance field constructError_ directly, bypassing any Java
				// accessor; nothing is cached, so each get sees the field's current value.
				bool __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "constructError_.Z";
				// Writes the boolean straight into the Java field, so Java code that reads
				// constructError_ sees the change at once.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/field[@name='prefHelper_']"
		[Register ("prefHelper_")]
		protected global::IO.Branch.Referral.PrefHelper PrefHelper {
			get {
				const string __id = "prefHelper_.Lio/branch/referral/PrefHelper;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field read yields a local reference that the wrapper takes over through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.PrefHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "prefHelper_.Lio/branch/referral/PrefHelper;";
				// The setter makes a temporary local reference for the value, stores it into the
				// Java field, and deletes the temporary in finally; the Java field holds its own
				// reference to the object afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The one member table for the class, keyed by the Java class name. Every instance method,
		/// static method, field access and constructor above goes through it, so the name and each
		/// id must match the Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/ServerRequest", typeof (ServerRequest));

		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle for
		/// io/branch/referral/ServerRequest.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the inherited Java.Lang.Object code this class's member table, so base operations
		/// resolve against ServerRequest rather than java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType, below, name ServerRequest as the declaring type, which
		/// the base class compares with an instance's runtime type to spot managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Called by the runtime when an existing Java object needs a managed wrapper, including
		/// Java-created instances of managed subclasses; transfer says whether the wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected ServerRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/constructor[@name='ServerRequest' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe ServerRequest (global::Android.Content.Context context, string requestPath)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already bound to a Java instance, as when
			// Java created it and the runtime is activating the managed peer. Creating a second
			// Java object here would leave one managed object tied to two Java ones.
			if (Handle != IntPtr.Zero)
				return;

			// The request path becomes a Java string whose local reference is deleted in finally;
			// the context passes its existing handle, or IntPtr.Zero for null.
			IntPtr native_requestPath = JNIEnv.NewString (requestPath);
			const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_requestPath);
				// Because ServerRequest is abstract, GetType() is always a managed subclass, so
				// StartCreateInstance allocates that subclass's Java counterpart. SetHandle binds
				// it to this wrapper before FinishCreateInstance runs the Java constructor, so
				// Java calls back into overrides during construction can find the managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestPath);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/constructor[@name='ServerRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;Lorg/json/JSONObject;Landroid/content/Context;)V", "")]
		protected unsafe ServerRequest (string requestPath, global::Org.Json.JSONObject post, global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the public constructor: an object already bound to Java skips
			// creation.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_requestPath = JNIEnv.NewString (requestPath);
			const string __id = "(Ljava/lang/String;Lorg/json/JSONObject;Landroid/content/Context;)V";
			try {
				// Three arguments in the order of this constructor's JNI signature: path string,
				// JSON object, context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_requestPath);
				__args [1] = new JniArgumentValue ((post == null) ? IntPtr.Zero : ((global::Java.Lang.Object) post).Handle);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same create, bind, then construct sequence as the two-argument constructor; the
				// order keeps the managed peer reachable while the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestPath);
			}
		}
	}
}
