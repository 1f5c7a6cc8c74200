/*
 * Routes managed calls on a ServerRequest wrapper to the Java object's own implementation. Each
 * override builds a method key of the form name.signature, packs its arguments into a
 * stack-allocated JniArgumentValue array and calls an InvokeAbstract helper on the shared _members
 * table. Reference arguments go as their JNI Handle, or IntPtr.Zero for null. A string argument
 * becomes a temporary Java string that is released after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Branch.Referral {

	/// <summary>
	/// Invoker for a Java ServerRequest that has no managed subclass: GetObject&lt;ServerRequest&gt;
	/// (FromJSON) wraps it in this type, and its abstract members call through to Java.
	/// </summary>
	[global::Android.Runtime.Register ("io/branch/referral/ServerRequest", DoNotGenerateAcw=true)]
	internal partial class ServerRequestInvoker : ServerRequest {

		/// <summary>
		/// Public so the runtime can wrap an existing Java handle; transfer sets who owns that
		/// handle.
		/// </summary>
		public ServerRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Registered under ServerRequest's JNI name but tied to ServerRequestInvoker, so lookups
		/// hit the Java class while ThresholdType reports this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/ServerRequest", typeof (ServerRequestInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsGetRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='isGetRequest' and count(parameter)=0]"
			[Register ("isGetRequest", "()Z", "GetIsGetRequestHandler")]
			get {
				// In the key, ()Z means no parameters and a boolean result; with no arguments,
				// null is passed instead of an array.
				const string __id = "isGetRequest.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='clearCallbacks' and count(parameter)=0]"
		[Register ("clearCallbacks", "()V", "GetClearCallbacksHandler")]
		public override unsafe void ClearCallbacks ()
		{
			// ()V means no parameters and a void result.
			const string __id = "clearCallbacks.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='handleErrors' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("handleErrors", "(Landroid/content/Context;)Z", "GetHandleErrors_Landroid_content_Context_Handler")]
		public override unsafe bool HandleErrors (global::Android.Content.Context p0)
		{
			const string __id = "handleErrors.(Landroid/content/Context;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='handleFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("handleFailure", "(ILjava/lang/String;)V", "GetHandleFailure_ILjava_lang_String_Handler")]
		public override unsafe void HandleFailure (int p0, string p1)
		{
			const string __id = "handleFailure.(ILjava/lang/String;)V";
			// Creates a JNI local reference, which the finally block below releases even when the
			// call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerRequest']/method[@name='onRequestSucceeded' and count(parameter)=2 and parameter[1][@type='io.branch.referral.ServerResponse'] and parameter[2][@type='io.branch.referral.Branch']]"
		[Register ("onRequestSucceeded", "(Lio/branch/referral/ServerResponse;Lio/branch/referral/Branch;)V", "GetOnRequestSucceeded_Lio_branch_referral_ServerResponse_Lio_branch_referral_Branch_Handler")]
		public override unsafe void OnRequestSucceeded (global::IO.Branch.Referral.ServerResponse p0, global::IO.Branch.Referral.Branch p1)
		{
			const string __id = "onRequestSucceeded.(Lio/branch/referral/ServerResponse;Lio/branch/referral/Branch;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Arguments fill the array in signature order, ServerResponse first and then Branch;
			// swapping them would pass the wrong objects to Java.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
