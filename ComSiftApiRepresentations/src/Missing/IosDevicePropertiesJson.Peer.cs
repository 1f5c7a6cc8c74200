/*
 * Supplies the JNI side of IosDevicePropertiesJson: a static class handle, the peer overrides, a
 * wrapping constructor, and a default constructor that creates the Java object. The static cb_
 * fields cache one delegate per Java with… method. GetWithDeviceHostName_Ljava_lang_String_Handler
 * fills its field on the first call and returns the cached delegate after that, and the runtime
 * uses this when binding the Java method to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

// The peer header of IosDevicePropertiesJson (class registration, peer members, constructors) and the callback
// fields its Get...Handler methods fill, with the handler that withDeviceHostName's connector names.
namespace Com.Sift.Api.Representations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']"
	[global::Android.Runtime.Register ("com/sift/api/representations/IosDevicePropertiesJson", DoNotGenerateAcw=true)]
	public partial class IosDevicePropertiesJson {

		/// <summary>
		/// The new modifier hides the base type's static class_ref, so code in this class gets
		/// IosDevicePropertiesJson's Java class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected IosDevicePropertiesJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/constructor[@name='IosDevicePropertiesJson' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IosDevicePropertiesJson () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means the Java object exists for this peer, so
			// returning here keeps a second one from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Using GetType() instead of a fixed typeof lets a managed subclass get its own
				// Java type. SetHandle takes over the local reference before FinishCreateInstance
				// completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each field caches the native-callable delegate for one Java method. The field is named
		/// after the method and its parameter type, which is String, Long, List or Boolean.
		/// </summary>
		static Delegate cb_withDeviceHostName_Ljava_lang_String_;
		static Delegate cb_withDeviceIfa_Ljava_lang_String_;
		static Delegate cb_withDeviceIfv_Ljava_lang_String_;
		static Delegate cb_withDeviceKernelBootSessionUuid_Ljava_lang_String_;
		static Delegate cb_withDeviceKernelBootSignature_Ljava_lang_String_;
		static Delegate cb_withDeviceKernelUuid_Ljava_lang_String_;
		static Delegate cb_withDeviceKernelVersion_Ljava_lang_String_;
		static Delegate cb_withDeviceLocalizedModel_Ljava_lang_String_;
		static Delegate cb_withDeviceMemorySize_Ljava_lang_Long_;
		static Delegate cb_withDeviceModel_Ljava_lang_String_;
		static Delegate cb_withDeviceName_Ljava_lang_String_;
		static Delegate cb_withDeviceOsRelease_Ljava_lang_String_;
		static Delegate cb_withDeviceOsRevision_Ljava_lang_String_;
		static Delegate cb_withDeviceOsType_Ljava_lang_String_;
		static Delegate cb_withDevicePackageCount_Ljava_lang_Long_;
		static Delegate cb_withDevicePageSize_Ljava_lang_Long_;
		static Delegate cb_withDevicePosix1Version_Ljava_lang_String_;
		static Delegate cb_withDevicePosix2Version_Ljava_lang_String_;
		static Delegate cb_withDeviceScreenHeight_Ljava_lang_Long_;
		static Delegate cb_withDeviceScreenWidth_Ljava_lang_Long_;
		static Delegate cb_withDeviceSystemName_Ljava_lang_String_;
		static Delegate cb_withDeviceSystemVersion_Ljava_lang_String_;
		static Delegate cb_withDeviceTbFrequency_Ljava_lang_Long_;
		static Delegate cb_withEvidenceDirectoriesSymlinked_Ljava_util_List_;
		static Delegate cb_withEvidenceDirectoriesWritable_Ljava_util_List_;
		static Delegate cb_withEvidenceDyldsPresent_Ljava_util_List_;
		static Delegate cb_withEvidenceFilesPresent_Ljava_util_List_;
		static Delegate cb_withEvidenceSyscallsSucceeded_Ljava_util_List_;
		static Delegate cb_withEvidenceUrlSchemesOpenable_Ljava_util_List_;
		static Delegate cb_withIsSimulator_Ljava_lang_Boolean_;
		static Delegate cb_withMobileCarrierName_Ljava_lang_String_;
		static Delegate cb_withMobileCountryCode_Ljava_lang_String_;
		static Delegate cb_withMobileIsoCountryCode_Ljava_lang_String_;
		static Delegate cb_withMobileNetworkCode_Ljava_lang_String_;
		static Delegate cb_withSdkVersion_Ljava_lang_String_;

#pragma warning disable 0169
		static Delegate GetWithDeviceHostName_Ljava_lang_String_Handler ()
		{
			// The delegate is built once and kept in a static field, so it stays reachable while
			// Java may call through it. The Func's first three IntPtrs are the JNI environment,
			// the Java object and the String argument, and its result is a returned handle.
			if (cb_withDeviceHostName_Ljava_lang_String_ == null)
				cb_withDeviceHostName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDeviceHostName_Ljava_lang_String_));
			return cb_withDeviceHostName_Ljava_lang_String_;
		}
#pragma warning restore 0169
	}
}
