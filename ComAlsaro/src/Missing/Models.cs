/*
 * Declares managed peers for two Java types in com.alsaro.models: the class MessageArchiveData and
 * the enum GeofenceEventType. Each has a static member table keyed by its JNI name, overrides
 * reading that table, and a constructor that only wraps an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Model classes of the Alsaro SDK that the bound signatures name (parameter types only).
namespace Com.Alsaro.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.models']/class[@name='MessageArchiveData']"
	[global::Android.Runtime.Register ("com/alsaro/models/MessageArchiveData", DoNotGenerateAcw=true)]
	public partial class MessageArchiveData : global::Java.Lang.Object {
		/// <summary>
		/// Table for com/alsaro/models/MessageArchiveData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/models/MessageArchiveData", typeof (MessageArchiveData));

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
		/// Protected, so subclasses can wrap handles too.
		/// </summary>
		protected MessageArchiveData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.models']/class[@name='GeofenceEventType']"
	[global::Android.Runtime.Register ("com/alsaro/models/GeofenceEventType", DoNotGenerateAcw=true)]
	public sealed partial class GeofenceEventType : global::Java.Lang.Enum {
		/// <summary>
		/// Table for the Java enum GeofenceEventType, which derives from Java.Lang.Enum rather than
		/// Java.Lang.Object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/models/GeofenceEventType", typeof (GeofenceEventType));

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
		/// Internal in a sealed class, so every GeofenceEventType is a Java constant wrapped by the
		/// runtime.
		/// </summary>
		internal GeofenceEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
