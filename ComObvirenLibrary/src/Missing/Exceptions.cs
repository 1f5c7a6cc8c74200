using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obviren.Library.Exceptions {

	/// <summary>
	/// The Java throwable that carries a managed exception to the SDK: its Java side is made with
	/// the managed type and message and the serialized exception (ExceptionSerializer), which the
	/// SDK reports in place of a Java stack trace.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obviren.library.exceptions']/class[@name='XamarinManagedException']"
	[global::Android.Runtime.Register ("com/obviren/library/exceptions/XamarinManagedException", DoNotGenerateAcw=true)]
	public partial class XamarinManagedException : global::Java.Lang.Throwable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obviren/library/exceptions/XamarinManagedException", typeof (XamarinManagedException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		readonly string message;

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public XamarinManagedException (Exception exception, string serializedException)
			: this (exception.GetType ().FullName + ": " + exception.Message, serializedException)
		{
			ManagedException = exception;
		}

		XamarinManagedException (string message, string serializedException)
			: base (CreateInstance (message, serializedException), JniHandleOwnership.TransferLocalRef)
		{
			this.message = message;
			SerializedException = serializedException;
		}

		static unsafe IntPtr CreateInstance (string message, string serializedException)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_serializedException = JNIEnv.NewString (serializedException);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_serializedException);
				return _members.InstanceMethods.StartCreateInstance (__id, typeof (XamarinManagedException), __args).Handle;
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_serializedException);
			}
		}

		/// <summary>"Type: message" of the managed exception, as Java's Throwable.toString shows it.</summary>
		public override string Message => message;

		public Exception ManagedException { get; }

		public string SerializedException { get; }
	}
}
