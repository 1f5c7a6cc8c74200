/*
 * Declares the managed peer for a Java enum, with a member table keyed by its JNI name and
 * overrides that read it.
 */
using System;
using Android.Runtime;
using Java.Interop;

// The Obviren SDK's log level (a Java enum), named by Obviren.Log.
namespace Com.Obviren.Library.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obviren.library.events']/class[@name='ObvirenLogLevel']"
	[global::Android.Runtime.Register ("com/obviren/library/events/ObvirenLogLevel", DoNotGenerateAcw=true)]
	public sealed partial class ObvirenLogLevel : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obviren/library/events/ObvirenLogLevel", typeof (ObvirenLogLevel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal in a sealed class, so each ObvirenLogLevel is a wrapped Java constant.
		/// </summary>
		internal ObvirenLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
