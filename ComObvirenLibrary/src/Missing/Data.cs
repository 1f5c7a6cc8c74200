/*
 * Declares managed peers for two Java types in com.obviren.library.data: the class
 * ObvirenAppearance and the enum IssueSeverity. Each keeps a static member table keyed by its JNI
 * name, with overrides reading it and a constructor that wraps a Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Classes of the Obviren SDK's data package that Obviren's signatures name (parameter and return types only).
namespace Com.Obviren.Library.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obviren.library.data']/class[@name='ObvirenAppearance']"
	[global::Android.Runtime.Register ("com/obviren/library/data/ObvirenAppearance", DoNotGenerateAcw=true)]
	public partial class ObvirenAppearance : global::Java.Lang.Object {
		/// <summary>
		/// Table for com/obviren/library/data/ObvirenAppearance; its three overrides all read from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obviren/library/data/ObvirenAppearance", typeof (ObvirenAppearance));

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
		/// Protected wrapping constructor; ObvirenAppearance instances come from Java handles.
		/// </summary>
		protected ObvirenAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obviren.library.data']/class[@name='IssueSeverity']"
	[global::Android.Runtime.Register ("com/obviren/library/data/IssueSeverity", DoNotGenerateAcw=true)]
	public sealed partial class IssueSeverity : global::Java.Lang.Enum {
		/// <summary>
		/// Table for the Java enum IssueSeverity.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obviren/library/data/IssueSeverity", typeof (IssueSeverity));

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
		/// Internal in a sealed class, so values cannot be made or subclassed outside this
		/// assembly; each one wraps a Java constant.
		/// </summary>
		internal IssueSeverity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
