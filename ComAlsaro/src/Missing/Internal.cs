/*
 * Declares managed peers for types in com.alsaro.internal. The interface IRequestSequenceRecorder
 * binds four parameterless void Java methods, afterRead, afterWrite, beforeRead and beforeWrite,
 * each with a connector to a handler on IRequestSequenceRecorderInvoker in IxviNix.Droid.
 * CountAggregator and FeatureFlagManager hold only their JNI plumbing: a static member table,
 * overrides reading it, and a wrapping constructor. Because the interface members take and return
 * nothing, each call passes only the target object across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Internal classes and interfaces of the Alsaro SDK that the bound signatures name; the recorder interface carries the members its bound invoker implements.
namespace Com.Alsaro.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='RequestSequenceRecorder']"
	[Register ("com/alsaro/internal/RequestSequenceRecorder", "", "Com.Alsaro.Internal.IRequestSequenceRecorderInvoker")]
	public partial interface IRequestSequenceRecorder : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='RequestSequenceRecorder']/method[@name='afterRead']"
		[Register ("afterRead", "()V", "GetAfterReadHandler:Com.Alsaro.Internal.IRequestSequenceRecorderInvoker, IxviNix.Droid")]
		void AfterRead ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='RequestSequenceRecorder']/method[@name='afterWrite']"
		[Register ("afterWrite", "()V", "GetAfterWriteHandler:Com.Alsaro.Internal.IRequestSequenceRecorderInvoker, IxviNix.Droid")]
		void AfterWrite ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='RequestSequenceRecorder']/method[@name='beforeRead']"
		[Register ("beforeRead", "()V", "GetBeforeReadHandler:Com.Alsaro.Internal.IRequestSequenceRecorderInvoker, IxviNix.Droid")]
		void BeforeRead ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/interface[@name='RequestSequenceRecorder']/method[@name='beforeWrite']"
		[Register ("beforeWrite", "()V", "GetBeforeWriteHandler:Com.Alsaro.Internal.IRequestSequenceRecorderInvoker, IxviNix.Droid")]
		void BeforeWrite ();
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.internal']/class[@name='CountAggregator']"
	[global::Android.Runtime.Register ("com/alsaro/internal/CountAggregator", DoNotGenerateAcw=true)]
	public partial class CountAggregator : global::Java.Lang.Object {
		/// <summary>
		/// Table keyed by com/alsaro/internal/CountAggregator; the slash-separated form is the JNI
		/// class name, not the dotted Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/CountAggregator", typeof (CountAggregator));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of that Java class, read afresh from the table on each access.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CountAggregator; nothing here creates one from managed code.
		/// </summary>
		protected CountAggregator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.internal']/class[@name='FeatureFlagManager']"
	[global::Android.Runtime.Register ("com/alsaro/internal/FeatureFlagManager", DoNotGenerateAcw=true)]
	public partial class FeatureFlagManager : global::Java.Lang.Object {
		/// <summary>
		/// Table for com/alsaro/internal/FeatureFlagManager, kept apart from CountAggregator's even
		/// though both classes have the same shape.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/FeatureFlagManager", typeof (FeatureFlagManager));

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
		/// Protected wrapping constructor; transfer tells whether the peer takes over the Java
		/// reference.
		/// </summary>
		protected FeatureFlagManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
