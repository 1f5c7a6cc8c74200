/*
 * Declares the managed peer for ExtendedReport and the empty IReportAttachmentsProvider interface
 * of com.obviren.library.attachment, so that bound signatures can name both. ExtendedReport
 * carries only its member table, the overrides reading it, and a wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Classes of the Obviren SDK's attachment package that Obviren's signatures name (parameter types only).
namespace Com.Obviren.Library.Attachment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obviren.library.attachment']/class[@name='ExtendedReport']"
	[global::Android.Runtime.Register ("com/obviren/library/attachment/ExtendedReport", DoNotGenerateAcw=true)]
	public partial class ExtendedReport : global::Java.Lang.Object {
		/// <summary>
		/// Table for com/obviren/library/attachment/ExtendedReport, built on first use of the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obviren/library/attachment/ExtendedReport", typeof (ExtendedReport));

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
		/// Wraps an existing Java ExtendedReport; transfer decides reference ownership.
		/// </summary>
		protected ExtendedReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obviren.library.attachment']/interface[@name='ReportAttachmentsProvider']"
	[Register ("com/obviren/library/attachment/ReportAttachmentsProvider", "", "")]
	public partial interface IReportAttachmentsProvider : IJavaObject, IJavaPeerable {
	}
}
