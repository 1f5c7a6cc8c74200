/*
 * Declares managed peers for BaseMessageDialog and CenterPopupOptions of
 * com.alsaro.messagetemplates, so that other bound types can name them. Both follow one pattern. A
 * static XAPeerMembers table is keyed by the JNI class name, overrides hand the table and its
 * class handle to the base, and a protected constructor wraps a handle the runtime passes in.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Message template classes of the Alsaro SDK that the bound templates name: the dialog base of CenterPopup and WebInterstitial, and CenterPopup's options.
namespace Com.Alsaro.Messagetemplates {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='BaseMessageDialog']"
	[global::Android.Runtime.Register ("com/alsaro/messagetemplates/BaseMessageDialog", DoNotGenerateAcw=true)]
	public partial class BaseMessageDialog : global::Java.Lang.Object {
		/// <summary>
		/// BaseMessageDialog's table; Java.Lang.Object reads it through the JniPeerMembers override
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/BaseMessageDialog", typeof (BaseMessageDialog));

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
		/// Wraps a Java BaseMessageDialog; no constructor here makes a new one.
		/// </summary>
		protected BaseMessageDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.messagetemplates']/class[@name='CenterPopupOptions']"
	[global::Android.Runtime.Register ("com/alsaro/messagetemplates/CenterPopupOptions", DoNotGenerateAcw=true)]
	public partial class CenterPopupOptions : global::Java.Lang.Object {
		/// <summary>
		/// Table for com/alsaro/messagetemplates/CenterPopupOptions.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/messagetemplates/CenterPopupOptions", typeof (CenterPopupOptions));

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
		/// The only constructor; instances come from Java handles.
		/// </summary>
		protected CenterPopupOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
