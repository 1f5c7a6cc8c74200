using System;
using Android.Runtime;
using Java.Interop;

// The Obviren SDK's new-feedback listener and the implementor behind Obviren's NewFeedback event.
namespace Com.Obviren.Library.Feedback {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obviren.library.feedback']/interface[@name='OnNewFeedbackListener']"
	[Register ("com/obviren/library/feedback/OnNewFeedbackListener", "", "")]
	public partial interface IOnNewFeedbackListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obviren.library.feedback']/interface[@name='OnNewFeedbackListener']/method[@name='onNewFeedback' and count(parameter)=0]"
		[Register ("onNewFeedback", "()V", "")]
		void OnNewFeedback ();
	}

	public partial class NewFeedbackEventArgs : global::System.EventArgs {
	}

	/// <summary>
	/// The Java listener made for the NewFeedback event: raises the event's handlers when the SDK
	/// reports new feedback. EventHelper makes it on the first handler and drops it after the last.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/obviren/library/feedback/OnNewFeedbackListenerImplementor")]
	internal sealed partial class IOnNewFeedbackListenerImplementor : global::Java.Lang.Object, IOnNewFeedbackListener {

		object sender;

		public IOnNewFeedbackListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/obviren/library/feedback/OnNewFeedbackListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<NewFeedbackEventArgs> Handler;
#pragma warning restore 0649

		public void OnNewFeedback ()
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new NewFeedbackEventArgs ());
		}

		internal static bool __IsEmpty (IOnNewFeedbackListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
