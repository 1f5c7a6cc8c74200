/*
 * Declares managed peers for three Java callback classes in com.alsaro.callbacks, so that bound
 * signatures can take them as parameters. Each class only links itself to its Java class. It has a
 * static XAPeerMembers table keyed by the JNI name, three overrides that read from that table, and
 * a protected constructor that wraps a handle. No public constructor exists, so managed code makes
 * no new instances of these types directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Callback classes of the Alsaro SDK that the bound signatures name (parameter types only).
namespace Com.Alsaro.Callbacks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='StartCallback']"
	[global::Android.Runtime.Register ("com/alsaro/callbacks/StartCallback", DoNotGenerateAcw=true)]
	public partial class StartCallback : global::Java.Lang.Object {
		/// <summary>
		/// Built once, when the type is first used; every JNI lookup for StartCallback goes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/StartCallback", typeof (StartCallback));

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
		/// Wraps a Java StartCallback handle; a managed subclass would pass its handle through
		/// here.
		/// </summary>
		protected StartCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='VariableCallback']"
	[global::Android.Runtime.Register ("com/alsaro/callbacks/VariableCallback", DoNotGenerateAcw=true)]
	public partial class VariableCallback : global::Java.Lang.Object {
		/// <summary>
		/// Table keyed by com/alsaro/callbacks/VariableCallback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/VariableCallback", typeof (VariableCallback));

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
		/// Wrapping constructor; transfer decides who owns the incoming reference.
		/// </summary>
		protected VariableCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='VariablesChangedCallback']"
	[global::Android.Runtime.Register ("com/alsaro/callbacks/VariablesChangedCallback", DoNotGenerateAcw=true)]
	public partial class VariablesChangedCallback : global::Java.Lang.Object {
		/// <summary>
		/// Table keyed by com/alsaro/callbacks/VariablesChangedCallback, separate from
		/// VariableCallback's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/VariablesChangedCallback", typeof (VariablesChangedCallback));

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
		/// The only constructor; it wraps a handle and does not create a Java object.
		/// </summary>
		protected VariablesChangedCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
