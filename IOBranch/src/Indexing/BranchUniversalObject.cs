using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Branch.Indexing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']"
	[Register ("io/branch/indexing/BranchUniversalObject", DoNotGenerateAcw=true)]
	public class BranchUniversalObject : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Delegates handed to the runtime when Java methods are bound to managed overrides. Each
		/// field stays null until its Get...Handler method first runs, and from then on holds the
		/// same delegate. Keeping it in a static field keeps a reference to it alive for as long as
		/// Java can call through it.
		/// </summary>
		static Delegate cb_getCanonicalIdentifier;
		static Delegate cb_getCanonicalUrl;
		static Delegate cb_getContentMetadata;
		static Delegate cb_getCurrencyType;
		static Delegate cb_getDescription;
		static Delegate cb_getExpirationTime;
		static Delegate cb_getImageUrl;
		static Delegate cb_isLocallyIndexable;
		static Delegate cb_isPublicallyIndexable;
		static Delegate cb_getKeywords;
		static Delegate cb_getKeywordsJsonArray;
		static Delegate cb_getMetadata;
		static Delegate cb_getPrice;
		static Delegate cb_getTitle;
		static Delegate cb_getType;
		/// <summary>
		/// Overloads of one Java method get separate fields. The fields are told apart by the JNI
		/// parameter types spelled into their names, because each overload has its own signature
		/// and its own handler.
		/// </summary>
		static Delegate cb_addContentMetadata_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_addContentMetadata_Ljava_util_HashMap_;
		static Delegate cb_addKeyWord_Ljava_lang_String_;
		static Delegate cb_addKeyWords_Ljava_util_ArrayList_;
		static Delegate cb_convertToJson;
		static Delegate cb_describeContents;
		/// <summary>
		/// Two generateShortUrl overloads share a prefix; the trailing Z on the next field marks
		/// the variant with an extra boolean parameter.
		/// </summary>
		static Delegate cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_;
		static Delegate cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Z;
		static Delegate cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_;
		static Delegate cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Z;
		static Delegate cb_listOnGoogleSearch_Landroid_content_Context_;
		static Delegate cb_listOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_;
		static Delegate cb_registerView;
		static Delegate cb_registerView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_;
		static Delegate cb_removeFromLocalIndexing_Landroid_content_Context_;
		static Delegate cb_removeFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_;
		static Delegate cb_setCanonicalIdentifier_Ljava_lang_String_;
		static Delegate cb_setCanonicalUrl_Ljava_lang_String_;
		static Delegate cb_setContentDescription_Ljava_lang_String_;
		static Delegate cb_setContentExpiration_Ljava_util_Date_;
		static Delegate cb_setContentImageUrl_Ljava_lang_String_;
		static Delegate cb_setContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_;
		static Delegate cb_setContentMetadata_Lio_branch_referral_util_ContentMetadata_;
		static Delegate cb_setContentType_Ljava_lang_String_;
		static Delegate cb_setLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_;
		/// <summary>
		/// In this field name the D ahead of the class type reflects the double price parameter,
		/// which comes first in the setPrice signature.
		/// </summary>
		static Delegate cb_setPrice_DLio_branch_referral_util_CurrencyType_;
		static Delegate cb_setTitle_Ljava_lang_String_;
		static Delegate cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_;
		static Delegate cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_;
		static Delegate cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_;
		static Delegate cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_;
		static Delegate cb_userCompletedAction_Ljava_lang_String_;
		static Delegate cb_userCompletedAction_Ljava_lang_String_Ljava_util_HashMap_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Exposes the static CREATOR field that IParcelable types provide so a Parcel can rebuild
		/// instances. The field is read through JNI on each access rather than cached on the
		/// managed side.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// The key joins the field name and its JNI type descriptor, the form _members expects
			// for field lookups. TransferLocalRef lets the returned wrapper own the local
			// reference produced by the field read.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	/// <summary>
	/// The new modifier hides the inherited class_ref. Code that reads class_ref on this type gets
	/// the handle of the Java class io/branch/indexing/BranchUniversalObject, taken from _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table. It is the table that the
		/// InstanceMethods and StaticMethods calls below resolve method ids against.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class the Java class and managed type
		/// this binding stands for. The base class compares them with the runtime type of an
		/// instance when deciding how to reach Java methods for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether the new
		/// wrapper takes over the JNI reference it is given or leaves it with the caller. GetObject
		/// activates wrappers through this signature when a Java call returns an instance that has
		/// no managed peer yet.
		/// </summary>
		protected BranchUniversalObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/constructor[@name='BranchUniversalObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BranchUniversalObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object came first and the runtime is
			// creating this managed peer for it. Going on would create a second Java instance, so
			// the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets an instance of the Java class
			// registered for that subclass, not of the plain Java class. The "()V" signature
			// selects the Java constructor that takes no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached to this peer before FinishCreateInstance runs the Java
			// constructor. Any call Java makes back into managed code during construction can then
			// find the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named in the Register attribute on the CanonicalIdentifier getter; the runtime calls it
		/// when binding a managed override of that property. JNINativeWrapper.CreateDelegate wraps
		/// n_GetCanonicalIdentifier with the exception handling the JNI boundary needs. The
		/// delegate is built on the first call and returned from the cache afterwards.
		/// </summary>
		static Delegate GetGetCanonicalIdentifierHandler ()
		{
			if (cb_getCanonicalIdentifier == null)
				cb_getCanonicalIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCanonicalIdentifier);
			return cb_getCanonicalIdentifier;
		}

		/// <summary>
		/// Runs when Java calls getCanonicalIdentifier on an instance whose managed class overrides
		/// CanonicalIdentifier. DoNotTransfer is used because native__this belongs to the calling
		/// Java frame, so the peer lookup must not take ownership of it.
		/// </summary>
		static IntPtr n_GetCanonicalIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property here runs the managed override. NewString turns its result into
			// a new local Java string that becomes the native method's return value.
			return JNIEnv.NewString (__this.CanonicalIdentifier);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getCanonicalIdentifier' and count(parameter)=0]"
		public virtual unsafe string CanonicalIdentifier {
			// The third Register argument is the connector. It names the static handler method
			// above, so a managed override of this getter can be bound to the Java method.
			[Register ("getCanonicalIdentifier", "()Ljava/lang/String;", "GetGetCanonicalIdentifierHandler")]
			get {
				// InvokeVirtualObjectMethod yields a JniObjectReference. GetString copies the Java
				// string into a .NET string, and TransferLocalRef makes it delete the local
				// reference afterwards, so repeated reads do not pile up references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCanonicalIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for CanonicalUrl. The first call creates the delegate for
		/// n_GetCanonicalUrl and stores it in cb_getCanonicalUrl; later calls return the stored
		/// delegate.
		/// </summary>
		static Delegate GetGetCanonicalUrlHandler ()
		{
			if (cb_getCanonicalUrl == null)
				cb_getCanonicalUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCanonicalUrl);
			return cb_getCanonicalUrl;
		}

		/// <summary>
		/// Bridges a Java call of getCanonicalUrl to the managed CanonicalUrl property of the peer
		/// found for native__this.
		/// </summary>
		static IntPtr n_GetCanonicalUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string is copied into a fresh Java string that Java receives as the
			// return value.
			return JNIEnv.NewString (__this.CanonicalUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getCanonicalUrl' and count(parameter)=0]"
		public virtual unsafe string CanonicalUrl {
			[Register ("getCanonicalUrl", "()Ljava/lang/String;", "GetGetCanonicalUrlHandler")]
			get {
				// Each read crosses into Java and nothing is cached on the managed side, so a
				// value changed by Java code shows up on the next read.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCanonicalUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for the ContentMetadata property. It builds the delegate once with the
		/// marshaling type for an object-returning method without arguments.
		/// </summary>
		static Delegate GetGetContentMetadataHandler ()
		{
			if (cb_getContentMetadata == null)
				cb_getContentMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentMetadata);
			return cb_getContentMetadata;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides ContentMetadata; the override's
		/// result is passed back as a Java object reference.
		/// </summary>
		static IntPtr n_GetContentMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed ContentMetadata wrapper, leaving the wrapper's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.ContentMetadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getContentMetadata' and count(parameter)=0]"
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata ContentMetadata {
			[Register ("getContentMetadata", "()Lio/branch/referral/util/ContentMetadata;", "GetGetContentMetadataHandler")]
			get {
				// GetObject returns the existing managed wrapper when the Java object already has
				// one. Otherwise it builds a ContentMetadata wrapper that takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentMetadata.()Lio/branch/referral/util/ContentMetadata;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The handler and the n_ method are marked Obsolete because they use the deprecated
		/// CurrencyType property. Using an obsolete member inside another obsolete member does not
		/// raise the compiler warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetCurrencyTypeHandler ()
		{
			if (cb_getCurrencyType == null)
				cb_getCurrencyType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrencyType);
			return cb_getCurrencyType;
		}

		/// <summary>
		/// Lets a managed override of CurrencyType answer Java's getCurrencyType; the string result
		/// goes back as a new Java string.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetCurrencyType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrencyType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getCurrencyType' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe string CurrencyType {
			// The JNI signature declares a java.lang.String result. That is why this property is a
			// string while SetPrice takes a CurrencyType wrapper.
			[Register ("getCurrencyType", "()Ljava/lang/String;", "GetGetCurrencyTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrencyType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for Description, built lazily with the same marshaling type as the other
		/// string getters.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Entry from Java for getDescription on a managed subclass; the managed override supplies
		/// the value.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getDescription' and count(parameter)=0]"
		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The description is fetched from Java on every access and converted to a .NET
				// string. The temporary local reference is released by GetString.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for ExpirationTime. Its delegate type returns a Java long, matching the J
		/// in the "()J" signature.
		/// </summary>
		static Delegate GetGetExpirationTimeHandler ()
		{
			if (cb_getExpirationTime == null)
				cb_getExpirationTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetExpirationTime);
			return cb_getExpirationTime;
		}

		/// <summary>
		/// Primitive return: the override's long value is handed back to Java directly, with no
		/// reference to create or release.
		/// </summary>
		static long n_GetExpirationTime (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpirationTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getExpirationTime' and count(parameter)=0]"
		public virtual unsafe long ExpirationTime {
			[Register ("getExpirationTime", "()J", "GetGetExpirationTimeHandler")]
			get {
				// The key is a compile-time constant combining the Java method name and its JNI
				// signature; _members resolves it to a method id for this class.
				const string __id = "getExpirationTime.()J";
				// Primitive results come back as plain values, so unlike the object getters there
				// is no local reference to wrap or delete.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler getter for ImageUrl, cached in cb_getImageUrl after the first call.
		/// </summary>
		static Delegate GetGetImageUrlHandler ()
		{
			if (cb_getImageUrl == null)
				cb_getImageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageUrl);
			return cb_getImageUrl;
		}

		/// <summary>
		/// Java-to-managed bridge for getImageUrl, used when a managed subclass overrides ImageUrl.
		/// </summary>
		static IntPtr n_GetImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getImageUrl' and count(parameter)=0]"
		public virtual unsafe string ImageUrl {
			[Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler")]
			get {
				// The image URL is read from the Java object as a string on each access; the local
				// reference is released after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getImageUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for IsLocallyIndexable. Its delegate type returns a JNI boolean, matching
		/// the Z in the signature.
		/// </summary>
		static Delegate GetIsLocallyIndexableHandler ()
		{
			if (cb_isLocallyIndexable == null)
				cb_isLocallyIndexable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocallyIndexable);
			return cb_isLocallyIndexable;
		}

		/// <summary>
		/// Returns the override's bool; the marshaling delegate passes it to the Java caller as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsLocallyIndexable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocallyIndexable;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='isLocallyIndexable' and count(parameter)=0]"
		public virtual unsafe bool IsLocallyIndexable {
			[Register ("isLocallyIndexable", "()Z", "GetIsLocallyIndexableHandler")]
			get {
				const string __id = "isLocallyIndexable.()Z";
				// InvokeVirtualBooleanMethod returns the Java boolean as a .NET bool; no reference
				// handling is involved.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler getter for IsPublicallyIndexable, created on first use and reused afterwards.
		/// </summary>
		static Delegate GetIsPublicallyIndexableHandler ()
		{
			if (cb_isPublicallyIndexable == null)
				cb_isPublicallyIndexable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPublicallyIndexable);
			return cb_isPublicallyIndexable;
		}

		/// <summary>
		/// Bridges Java's isPublicallyIndexable to a managed override of IsPublicallyIndexable.
		/// </summary>
		static bool n_IsPublicallyIndexable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPublicallyIndexable;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='isPublicallyIndexable' and count(parameter)=0]"
		public virtual unsafe bool IsPublicallyIndexable {
			[Register ("isPublicallyIndexable", "()Z", "GetIsPublicallyIndexableHandler")]
			get {
				const string __id = "isPublicallyIndexable.()Z";
				// Reads the Java boolean directly; the property has no setter here, so the value
				// can only change through Java methods.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler getter for Keywords, binding a managed override of that property to Java's
		/// getKeywords.
		/// </summary>
		static Delegate GetGetKeywordsHandler ()
		{
			if (cb_getKeywords == null)
				cb_getKeywords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeywords);
			return cb_getKeywords;
		}

		/// <summary>
		/// The override's list has to reach Java as a list object, so it is converted rather than
		/// returned as a managed value.
		/// </summary>
		static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.ToLocalJniHandle turns the override's IList<string> into a local
			// reference to a Java list, which Java receives as the return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Keywords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getKeywords' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> Keywords {
			// The JNI signature names java.util.ArrayList as the return type, and the binding
			// exposes it as IList<string>.
			[Register ("getKeywords", "()Ljava/util/ArrayList;", "GetGetKeywordsHandler")]
			get {
				// FromJniHandle presents the returned Java ArrayList as an IList<string> and takes
				// over the local reference from the call.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeywords.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for KeywordsJsonArray, created lazily like the others.
		/// </summary>
		static Delegate GetGetKeywordsJsonArrayHandler ()
		{
			if (cb_getKeywordsJsonArray == null)
				cb_getKeywordsJsonArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeywordsJsonArray);
			return cb_getKeywordsJsonArray;
		}

		/// <summary>
		/// Java-to-managed bridge for getKeywordsJsonArray; the override's JSONArray is returned as
		/// a Java object reference.
		/// </summary>
		static IntPtr n_GetKeywordsJsonArray (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle yields a new local reference to the JSONArray's Java object for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.KeywordsJsonArray);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getKeywordsJsonArray' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONArray KeywordsJsonArray {
			[Register ("getKeywordsJsonArray", "()Lorg/json/JSONArray;", "GetGetKeywordsJsonArrayHandler")]
			get {
				// The result is wrapped as an Org.Json.JSONArray, reusing an existing managed
				// wrapper when the Java object already has one.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getKeywordsJsonArray.()Lorg/json/JSONArray;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Obsolete because it reads the deprecated Metadata property; the marker keeps the
		/// compiler from warning about that use.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadata);
			return cb_getMetadata;
		}

		/// <summary>
		/// Converts the override's dictionary into a Java map for a Java caller of getMetadata.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary<string, string>.ToLocalJniHandle produces a local reference to a Java
			// map for the managed dictionary.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Metadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getMetadata' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Metadata {
			// The Java method is declared to return java.util.HashMap, which the binding exposes
			// as IDictionary<string, string>.
			[Register ("getMetadata", "()Ljava/util/HashMap;", "GetGetMetadataHandler")]
			get {
				// FromJniHandle presents the returned HashMap as an IDictionary and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for the deprecated Price property. Its delegate type returns a Java
		/// double, matching "()D".
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetPriceHandler ()
		{
			if (cb_getPrice == null)
				cb_getPrice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPrice);
			return cb_getPrice;
		}

		/// <summary>
		/// Obsolete bridge that returns the override's double to Java unchanged.
		/// </summary>
		[global::System.Obsolete]
		static double n_GetPrice (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Price;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getPrice' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe double Price {
			[Register ("getPrice", "()D", "GetGetPriceHandler")]
			get {
				const string __id = "getPrice.()D";
				// The double comes back directly from InvokeVirtualDoubleMethod; there is no
				// reference to manage.
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getReferredBranchUniversalObject' and count(parameter)=0]"
		public static unsafe global::IO.Branch.Indexing.BranchUniversalObject ReferredBranchUniversalObject {
			// The empty connector means there is no managed handler. A static Java method cannot
			// be overridden, so Java never calls back into managed code for it.
			[Register ("getReferredBranchUniversalObject", "()Lio/branch/indexing/BranchUniversalObject;", "")]
			get {
				// StaticMethods.InvokeObjectMethod calls the method on the class itself with no
				// instance and no arguments; the returned reference is wrapped with GetObject.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (_members.StaticMethods.InvokeObjectMethod ("getReferredBranchUniversalObject.()Lio/branch/indexing/BranchUniversalObject;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler getter for Title, cached in cb_getTitle.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Runs when Java calls getTitle on a managed subclass that overrides Title.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed title is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.Title);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// Fetches the title from Java on each access; GetString deletes the temporary
				// local reference after copying.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Obsolete handler getter for the deprecated Type property. The n_ method it wraps is
		/// unrelated to object.GetType despite its name.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Bridges Java's getType to a managed override of Type.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getType' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				// Reads the Java string returned by getType; the signature "()Ljava/lang/String;"
				// fixes the result to a string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Obsolete handler for the two-string AddContentMetadata overload. Its delegate type takes
		/// two object references and returns one.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetAddContentMetadata_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addContentMetadata_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addContentMetadata_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddContentMetadata_Ljava_lang_String_Ljava_lang_String_);
			return cb_addContentMetadata_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for addContentMetadata(String, String) on a managed subclass.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_AddContentMetadata_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership, because the argument references
			// belong to the calling Java frame and are released when it returns.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The override's result is turned into a new local reference that Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddContentMetadata (key, value));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='addContentMetadata' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addContentMetadata", "(Ljava/lang/String;Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetAddContentMetadata_Ljava_lang_String_Ljava_lang_String_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject AddContentMetadata (string key, string value)
		{
			// Both Java strings are created before the try, so the finally block below deletes
			// each of them once the call returns or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// stackalloc keeps the argument array on the stack for this call only; it needs no
				// heap allocation and nothing to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The slot order must follow the JNI signature, because Java reads arguments by
				// position: key first, then value.
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addContentMetadata.(Ljava/lang/String;Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The returned handle is wrapped with TransferLocalRef. The result is whichever
				// object the Java method returns, wrapped as a managed BranchUniversalObject.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// A thread has a limited JNI local reference table. Deleting the argument
				// references here keeps repeated calls on the same thread from filling it.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Obsolete handler for the map overload of AddContentMetadata, built with a one-argument,
		/// object-returning delegate type.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetAddContentMetadata_Ljava_util_HashMap_Handler ()
		{
			if (cb_addContentMetadata_Ljava_util_HashMap_ == null)
				cb_addContentMetadata_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddContentMetadata_Ljava_util_HashMap_);
			return cb_addContentMetadata_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Called from Java for addContentMetadata(HashMap) when a managed subclass overrides it.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_AddContentMetadata_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java map is presented as an IDictionary without taking ownership. The trailing !
			// only silences nullable analysis and has no effect at run time.
			global::System.Collections.Generic.IDictionary<string, string> metadata = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_metadata, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddContentMetadata (metadata));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='addContentMetadata' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("addContentMetadata", "(Ljava/util/HashMap;)Lio/branch/indexing/BranchUniversalObject;", "GetAddContentMetadata_Ljava_util_HashMap_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject AddContentMetadata (global::System.Collections.Generic.IDictionary<string, string> metadata)
		{
			// JavaDictionary.ToLocalJniHandle produces a local reference to a Java map for the
			// dictionary. The finally block below deletes it once the call is done.
			IntPtr native_metadata = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (metadata);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_metadata);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addContentMetadata.(Ljava/util/HashMap;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The Java method's return value is wrapped as a BranchUniversalObject that owns
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_metadata);
			}
		}

		/// <summary>
		/// Handler getter for AddKeyWord, binding a managed override to Java's addKeyWord.
		/// </summary>
		static Delegate GetAddKeyWord_Ljava_lang_String_Handler ()
		{
			if (cb_addKeyWord_Ljava_lang_String_ == null)
				cb_addKeyWord_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKeyWord_Ljava_lang_String_);
			return cb_addKeyWord_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the keyword argument without taking ownership and returns the override's result as
		/// a new local reference.
		/// </summary>
		static IntPtr n_AddKeyWord_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyword)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string keyword = JNIEnv.GetString (native_keyword, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeyWord (keyword));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='addKeyWord' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addKeyWord", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetAddKeyWord_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject AddKeyWord (string keyword)
		{
			// The keyword becomes a local Java string before the try so the finally block can
			// always delete it.
			IntPtr native_keyword = JNIEnv.NewString (keyword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyword);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addKeyWord.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The returned Java object is wrapped with TransferLocalRef, so no separate delete
				// is needed for the result.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyword);
			}
		}

		/// <summary>
		/// Handler getter for AddKeyWords, whose Java parameter is a java.util.ArrayList.
		/// </summary>
		static Delegate GetAddKeyWords_Ljava_util_ArrayList_Handler ()
		{
			if (cb_addKeyWords_Ljava_util_ArrayList_ == null)
				cb_addKeyWords_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKeyWords_Ljava_util_ArrayList_);
			return cb_addKeyWords_Ljava_util_ArrayList_;
		}

		static IntPtr n_AddKeyWords_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keywords)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming ArrayList is seen through an IList<string> that does not own the
			// caller's reference.
			global::System.Collections.Generic.IList<string> keywords = global::Android.Runtime.JavaList<string>.FromJniHandle (native_keywords, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeyWords (keywords));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='addKeyWords' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("addKeyWords", "(Ljava/util/ArrayList;)Lio/branch/indexing/BranchUniversalObject;", "GetAddKeyWords_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject AddKeyWords (global::System.Collections.Generic.IList<string> keywords)
		{
			// JavaList.ToLocalJniHandle produces a local reference to a Java list for the managed
			// keywords, released in the finally block.
			IntPtr native_keywords = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (keywords);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keywords);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addKeyWords.(Ljava/util/ArrayList;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The result handle is wrapped as a BranchUniversalObject that takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keywords);
			}
		}

		/// <summary>
		/// Handler getter for ConvertToJson, for managed subclasses that override it.
		/// </summary>
		static Delegate GetConvertToJsonHandler ()
		{
			if (cb_convertToJson == null)
				cb_convertToJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ConvertToJson);
			return cb_convertToJson;
		}

		/// <summary>
		/// The override's JSONObject is returned to Java as a new local reference to its Java
		/// object.
		/// </summary>
		static IntPtr n_ConvertToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='convertToJson' and count(parameter)=0]"
		[Register ("convertToJson", "()Lorg/json/JSONObject;", "GetConvertToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ConvertToJson ()
		{
			// Asks the Java object to build its JSON form and wraps the returned
			// org.json.JSONObject; each call returns whatever Java builds at that moment.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("convertToJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='createInstance' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("createInstance", "(Lorg/json/JSONObject;)Lio/branch/indexing/BranchUniversalObject;", "")]
		public static unsafe global::IO.Branch.Indexing.BranchUniversalObject CreateInstance (global::Org.Json.JSONObject jsonObject)
		{
			// Static factory: the key names createInstance and its signature, taking a JSONObject
			// and returning a BranchUniversalObject.
			const string __id = "createInstance.(Lorg/json/JSONObject;)Lio/branch/indexing/BranchUniversalObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null jsonObject is passed to Java as a null reference rather than being rejected
			// here; what follows is up to the Java method.
			__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
			// StaticMethods invokes the factory on the class, with no instance involved.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for DescribeContents, part of the IParcelable contract. Its delegate type
		/// returns a Java int.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets a managed override of DescribeContents answer Java's describeContents with a plain
		/// int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// The Java int comes back directly; Parcelable treats it as a bit mask describing
			// special contents.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Handler getter for the three-argument GenerateShortUrl, whose Java method returns void.
		/// </summary>
		static Delegate GetGenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Handler ()
		{
			if (cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_ == null)
				cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_);
			return cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_;
		}

		/// <summary>
		/// Each Java argument is looked up as a managed peer without taking ownership, and the
		/// callback comes back typed as IBranchLinkCreateListener for the override.
		/// </summary>
		static void n_GenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_linkProperties, IntPtr native__callback)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Branch.IBranchLinkCreateListener _callback = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IBranchLinkCreateListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GenerateShortUrl (context, linkProperties, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='generateShortUrl' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.branch.referral.util.LinkProperties'] and parameter[3][@type='io.branch.referral.Branch.BranchLinkCreateListener']]"
		[Register ("generateShortUrl", "(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/Branch$BranchLinkCreateListener;)V", "GetGenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Handler")]
		public virtual unsafe void GenerateShortUrl (global::Android.Content.Context context, global::IO.Branch.Referral.Util.LinkProperties linkProperties, global::IO.Branch.Referral.Branch.IBranchLinkCreateListener callback)
		{
			const string __id = "generateShortUrl.(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/Branch$BranchLinkCreateListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each object argument becomes its existing JNI handle, or IntPtr.Zero for null. No
			// references are created here, so no finally block is needed.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			// The callback is cast to Java.Lang.Object to reach its handle. A non-null callback
			// therefore has to be a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// The void call returns as soon as the Java method returns; any result is delivered
			// later through the callback object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for the four-argument GenerateShortUrl, whose extra boolean parameter
		/// shows as the Z suffix.
		/// </summary>
		static Delegate GetGenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_ZHandler ()
		{
			if (cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Z == null)
				cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_GenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Z);
			return cb_generateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Z;
		}

		/// <summary>
		/// The trailing bool arrives as a plain value and is passed straight to the override,
		/// alongside the three wrapped objects.
		/// </summary>
		static void n_GenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_linkProperties, IntPtr native__callback, bool defaultToLongUrl)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Branch.IBranchLinkCreateListener _callback = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IBranchLinkCreateListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GenerateShortUrl (context, linkProperties, _callback, defaultToLongUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='generateShortUrl' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.branch.referral.util.LinkProperties'] and parameter[3][@type='io.branch.referral.Branch.BranchLinkCreateListener'] and parameter[4][@type='boolean']]"
		[Register ("generateShortUrl", "(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/Branch$BranchLinkCreateListener;Z)V", "GetGenerateShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_Branch_BranchLinkCreateListener_ZHandler")]
		public virtual unsafe void GenerateShortUrl (global::Android.Content.Context context, global::IO.Branch.Referral.Util.LinkProperties linkProperties, global::IO.Branch.Referral.Branch.IBranchLinkCreateListener callback, bool defaultToLongUrl)
		{
			const string __id = "generateShortUrl.(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/Branch$BranchLinkCreateListener;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// The bool fills the Z slot of the signature; JniArgumentValue carries it to Java as a
			// JNI boolean.
			__args [3] = new JniArgumentValue (defaultToLongUrl);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for the two-argument GetShortUrl, whose Java method returns a String.
		/// </summary>
		static Delegate GetGetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Handler ()
		{
			if (cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ == null)
				cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_);
			return cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_;
		}

		/// <summary>
		/// The context and link properties are wrapped without taking ownership of the caller's
		/// references before the override runs.
		/// </summary>
		static IntPtr n_GetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_linkProperties)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			// The override's string is copied into a new Java string returned to the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetShortUrl (context, linkProperties));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getShortUrl' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.branch.referral.util.LinkProperties']]"
		[Register ("getShortUrl", "(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;)Ljava/lang/String;", "GetGetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Handler")]
		public virtual unsafe string GetShortUrl (global::Android.Content.Context context, global::IO.Branch.Referral.Util.LinkProperties linkProperties)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			// Unlike GenerateShortUrl, this overload returns its result directly; GetString copies
			// the Java string and releases its local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getShortUrl.(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for the GetShortUrl overload with the extra boolean parameter.
		/// </summary>
		static Delegate GetGetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ZHandler ()
		{
			if (cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Z == null)
				cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_GetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Z);
			return cb_getShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Z;
		}

		/// <summary>
		/// Bridges the three-argument getShortUrl, passing the bool through unchanged.
		/// </summary>
		static IntPtr n_GetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_linkProperties, bool defaultToLongUrl)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetShortUrl (context, linkProperties, defaultToLongUrl));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='getShortUrl' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.branch.referral.util.LinkProperties'] and parameter[3][@type='boolean']]"
		[Register ("getShortUrl", "(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;Z)Ljava/lang/String;", "GetGetShortUrl_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ZHandler")]
		public virtual unsafe string GetShortUrl (global::Android.Content.Context context, global::IO.Branch.Referral.Util.LinkProperties linkProperties, bool defaultToLongUrl)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			// The bool sits in the third slot to match the Z at the end of the parameter list in
			// the signature.
			__args [2] = new JniArgumentValue (defaultToLongUrl);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getShortUrl.(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;Z)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for the one-argument ListOnGoogleSearch, a void Java method taking a
		/// Context.
		/// </summary>
		static Delegate GetListOnGoogleSearch_Landroid_content_Context_Handler ()
		{
			if (cb_listOnGoogleSearch_Landroid_content_Context_ == null)
				cb_listOnGoogleSearch_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ListOnGoogleSearch_Landroid_content_Context_);
			return cb_listOnGoogleSearch_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context argument and calls the managed override of ListOnGoogleSearch.
		/// </summary>
		static void n_ListOnGoogleSearch_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ListOnGoogleSearch (context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='listOnGoogleSearch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("listOnGoogleSearch", "(Landroid/content/Context;)V", "GetListOnGoogleSearch_Landroid_content_Context_Handler")]
		public virtual unsafe void ListOnGoogleSearch (global::Android.Content.Context context)
		{
			const string __id = "listOnGoogleSearch.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a null reference; there is no check on the managed side.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for the ListOnGoogleSearch overload that also takes LinkProperties.
		/// </summary>
		static Delegate GetListOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Handler ()
		{
			if (cb_listOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ == null)
				cb_listOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ListOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_);
			return cb_listOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_;
		}

		/// <summary>
		/// Wraps both arguments without ownership and forwards them to the override.
		/// </summary>
		static void n_ListOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_linkProperties)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			__this.ListOnGoogleSearch (context, linkProperties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='listOnGoogleSearch' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.branch.referral.util.LinkProperties']]"
		[Register ("listOnGoogleSearch", "(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;)V", "GetListOnGoogleSearch_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Handler")]
		public virtual unsafe void ListOnGoogleSearch (global::Android.Content.Context context, global::IO.Branch.Referral.Util.LinkProperties linkProperties)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			// The two handles are passed in signature order, Context then LinkProperties, to the
			// void Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("listOnGoogleSearch.(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;)V", this, __args);
		}

		/// <summary>
		/// Handler getter for the argument-free RegisterView.
		/// </summary>
		static Delegate GetRegisterViewHandler ()
		{
			if (cb_registerView == null)
				cb_registerView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterView);
			return cb_registerView;
		}

		/// <summary>
		/// Java-to-managed bridge for registerView() on a managed subclass.
		/// </summary>
		static void n_RegisterView (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterView ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='registerView' and count(parameter)=0]"
		[Register ("registerView", "()V", "GetRegisterViewHandler")]
		public virtual unsafe void RegisterView ()
		{
			const string __id = "registerView.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler getter for the RegisterView overload that takes a RegisterViewStatusListener.
		/// </summary>
		static Delegate GetRegisterView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_Handler ()
		{
			if (cb_registerView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_ == null)
				cb_registerView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_);
			return cb_registerView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_;
		}

		/// <summary>
		/// Bridges registerView(listener) and wraps the listener for the override.
		/// </summary>
		static void n_RegisterView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For a Java listener with no managed peer, the Register attribute on
			// IRegisterViewStatusListener points GetObject at IRegisterViewStatusListenerInvoker
			// to wrap it.
			global::IO.Branch.Indexing.BranchUniversalObject.IRegisterViewStatusListener _callback = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject.IRegisterViewStatusListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterView (_callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='registerView' and count(parameter)=1 and parameter[1][@type='io.branch.indexing.BranchUniversalObject.RegisterViewStatusListener']]"
		[Register ("registerView", "(Lio/branch/indexing/BranchUniversalObject$RegisterViewStatusListener;)V", "GetRegisterView_Lio_branch_indexing_BranchUniversalObject_RegisterViewStatusListener_Handler")]
		public virtual unsafe void RegisterView (global::IO.Branch.Indexing.BranchUniversalObject.IRegisterViewStatusListener callback)
		{
			const string __id = "registerView.(Lio/branch/indexing/BranchUniversalObject$RegisterViewStatusListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// To receive the outcome in managed code, pass an object that is both a
			// Java.Lang.Object and an IRegisterViewStatusListener, such as
			// IRegisterViewStatusListenerImplementor with a Handler attached.
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for the one-argument RemoveFromLocalIndexing.
		/// </summary>
		static Delegate GetRemoveFromLocalIndexing_Landroid_content_Context_Handler ()
		{
			if (cb_removeFromLocalIndexing_Landroid_content_Context_ == null)
				cb_removeFromLocalIndexing_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFromLocalIndexing_Landroid_content_Context_);
			return cb_removeFromLocalIndexing_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context and forwards it to the managed override.
		/// </summary>
		static void n_RemoveFromLocalIndexing_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFromLocalIndexing (context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='removeFromLocalIndexing' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("removeFromLocalIndexing", "(Landroid/content/Context;)V", "GetRemoveFromLocalIndexing_Landroid_content_Context_Handler")]
		public virtual unsafe void RemoveFromLocalIndexing (global::Android.Content.Context context)
		{
			const string __id = "removeFromLocalIndexing.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The context's handle, or IntPtr.Zero for null, is passed to the void Java method.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for the RemoveFromLocalIndexing overload that also takes LinkProperties.
		/// </summary>
		static Delegate GetRemoveFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Handler ()
		{
			if (cb_removeFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ == null)
				cb_removeFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_);
			return cb_removeFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_;
		}

		/// <summary>
		/// Wraps the Context and LinkProperties arguments without ownership before calling the
		/// override.
		/// </summary>
		static void n_RemoveFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_linkProperties)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFromLocalIndexing (context, linkProperties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='removeFromLocalIndexing' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.branch.referral.util.LinkProperties']]"
		[Register ("removeFromLocalIndexing", "(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;)V", "GetRemoveFromLocalIndexing_Landroid_content_Context_Lio_branch_referral_util_LinkProperties_Handler")]
		public virtual unsafe void RemoveFromLocalIndexing (global::Android.Content.Context context, global::IO.Branch.Referral.Util.LinkProperties linkProperties)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			// Both handles are passed in signature order; nothing is created, so nothing needs
			// deleting afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeFromLocalIndexing.(Landroid/content/Context;Lio/branch/referral/util/LinkProperties;)V", this, __args);
		}

		/// <summary>
		/// Handler getter for SetCanonicalIdentifier, a setter whose Java method returns a
		/// BranchUniversalObject.
		/// </summary>
		static Delegate GetSetCanonicalIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setCanonicalIdentifier_Ljava_lang_String_ == null)
				cb_setCanonicalIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCanonicalIdentifier_Ljava_lang_String_);
			return cb_setCanonicalIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a .NET string and returns the override's result as
		/// a new local reference.
		/// </summary>
		static IntPtr n_SetCanonicalIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canonicalIdentifier)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string canonicalIdentifier = JNIEnv.GetString (native_canonicalIdentifier, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCanonicalIdentifier (canonicalIdentifier));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setCanonicalIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCanonicalIdentifier", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetSetCanonicalIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetCanonicalIdentifier (string canonicalIdentifier)
		{
			// The identifier becomes a local Java string ahead of the try; the finally block
			// deletes it whether or not Java throws.
			IntPtr native_canonicalIdentifier = JNIEnv.NewString (canonicalIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_canonicalIdentifier);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCanonicalIdentifier.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The returned object is wrapped for the caller; if it is this same Java object,
				// GetObject finds this existing wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string's local reference once Java no longer needs it.
				JNIEnv.DeleteLocalRef (native_canonicalIdentifier);
			}
		}

		/// <summary>
		/// Handler getter for SetCanonicalUrl.
		/// </summary>
		static Delegate GetSetCanonicalUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setCanonicalUrl_Ljava_lang_String_ == null)
				cb_setCanonicalUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCanonicalUrl_Ljava_lang_String_);
			return cb_setCanonicalUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java's setCanonicalUrl to a managed override, copying the string argument first.
		/// </summary>
		static IntPtr n_SetCanonicalUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canonicalUrl)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string canonicalUrl = JNIEnv.GetString (native_canonicalUrl, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCanonicalUrl (canonicalUrl));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setCanonicalUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCanonicalUrl", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetSetCanonicalUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetCanonicalUrl (string canonicalUrl)
		{
			// Creates the Java string that is released in the finally block after the call.
			IntPtr native_canonicalUrl = JNIEnv.NewString (canonicalUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_canonicalUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCanonicalUrl.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// Wraps the Java method's return value, transferring the local reference to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_canonicalUrl);
			}
		}

		/// <summary>
		/// Handler getter for SetContentDescription.
		/// </summary>
		static Delegate GetSetContentDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setContentDescription_Ljava_lang_String_ == null)
				cb_setContentDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentDescription_Ljava_lang_String_);
			return cb_setContentDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the description argument without owning it and returns the override's result to
		/// Java.
		/// </summary>
		static IntPtr n_SetContentDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentDescription (description));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setContentDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentDescription", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetSetContentDescription_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetContentDescription (string description)
		{
			// The Java string for the description is made before the try, so it is deleted even if
			// the call throws.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentDescription.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The Java result is wrapped as a managed BranchUniversalObject.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Handler getter for SetContentExpiration, whose parameter is a java.util.Date.
		/// </summary>
		static Delegate GetSetContentExpiration_Ljava_util_Date_Handler ()
		{
			if (cb_setContentExpiration_Ljava_util_Date_ == null)
				cb_setContentExpiration_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentExpiration_Ljava_util_Date_);
			return cb_setContentExpiration_Ljava_util_Date_;
		}

		static IntPtr n_SetContentExpiration_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expirationDate)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Date argument is wrapped as Java.Util.Date without taking ownership of the
			// caller's reference.
			global::Java.Util.Date expirationDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_expirationDate, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentExpiration (expirationDate));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setContentExpiration' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setContentExpiration", "(Ljava/util/Date;)Lio/branch/indexing/BranchUniversalObject;", "GetSetContentExpiration_Ljava_util_Date_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetContentExpiration (global::Java.Util.Date expirationDate)
		{
			// No finally block is needed here: the Date is passed by its existing handle and no
			// new local reference is created.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (expirationDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) expirationDate).Handle);
			// The return value is wrapped in one expression; its local reference passes to the
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setContentExpiration.(Ljava/util/Date;)Lio/branch/indexing/BranchUniversalObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for SetContentImageUrl.
		/// </summary>
		static Delegate GetSetContentImageUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setContentImageUrl_Ljava_lang_String_ == null)
				cb_setContentImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentImageUrl_Ljava_lang_String_);
			return cb_setContentImageUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the URL argument into a .NET string and forwards it to the override.
		/// </summary>
		static IntPtr n_SetContentImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageUrl)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string imageUrl = JNIEnv.GetString (native_imageUrl, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentImageUrl (imageUrl));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setContentImageUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentImageUrl", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetSetContentImageUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetContentImageUrl (string imageUrl)
		{
			// The URL becomes a Java string before the try, so the finally block can release it.
			IntPtr native_imageUrl = JNIEnv.NewString (imageUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imageUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentImageUrl.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The object Java returns is wrapped with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_imageUrl);
			}
		}

		/// <summary>
		/// Handler getter for SetContentIndexingMode, whose parameter is the nested
		/// CONTENT_INDEX_MODE enum.
		/// </summary>
		static Delegate GetSetContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_Handler ()
		{
			if (cb_setContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_ == null)
				cb_setContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_);
			return cb_setContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_;
		}

		static IntPtr n_SetContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indexMode)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped as CONTENT_INDEX_MODE, reusing the wrapper already
			// registered for that constant if one exists.
			global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE indexMode = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE> (native_indexMode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentIndexingMode (indexMode));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setContentIndexingMode' and count(parameter)=1 and parameter[1][@type='io.branch.indexing.BranchUniversalObject.CONTENT_INDEX_MODE']]"
		[Register ("setContentIndexingMode", "(Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;)Lio/branch/indexing/BranchUniversalObject;", "GetSetContentIndexingMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetContentIndexingMode (global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE indexMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The mode is a Java enum object, such as CONTENT_INDEX_MODE.Public or
			// CONTENT_INDEX_MODE.Private, and is passed by handle; null becomes a null reference.
			__args [0] = new JniArgumentValue (indexMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) indexMode).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setContentIndexingMode.(Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;)Lio/branch/indexing/BranchUniversalObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for SetContentMetadata, which takes a ContentMetadata object.
		/// </summary>
		static Delegate GetSetContentMetadata_Lio_branch_referral_util_ContentMetadata_Handler ()
		{
			if (cb_setContentMetadata_Lio_branch_referral_util_ContentMetadata_ == null)
				cb_setContentMetadata_Lio_branch_referral_util_ContentMetadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentMetadata_Lio_branch_referral_util_ContentMetadata_);
			return cb_setContentMetadata_Lio_branch_referral_util_ContentMetadata_;
		}

		/// <summary>
		/// Wraps the ContentMetadata argument and returns the override's result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetContentMetadata_Lio_branch_referral_util_ContentMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.ContentMetadata metadata = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentMetadata (metadata));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setContentMetadata' and count(parameter)=1 and parameter[1][@type='io.branch.referral.util.ContentMetadata']]"
		[Register ("setContentMetadata", "(Lio/branch/referral/util/ContentMetadata;)Lio/branch/indexing/BranchUniversalObject;", "GetSetContentMetadata_Lio_branch_referral_util_ContentMetadata_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetContentMetadata (global::IO.Branch.Referral.Util.ContentMetadata metadata)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The metadata object is passed by handle, so whatever Java does with it applies to
			// that Java object.
			__args [0] = new JniArgumentValue (metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setContentMetadata.(Lio/branch/referral/util/ContentMetadata;)Lio/branch/indexing/BranchUniversalObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Obsolete handler getter for the deprecated SetContentType.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetContentType_Ljava_lang_String_Handler ()
		{
			if (cb_setContentType_Ljava_lang_String_ == null)
				cb_setContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentType_Ljava_lang_String_);
			return cb_setContentType_Ljava_lang_String_;
		}

		/// <summary>
		/// Obsolete bridge for setContentType; it copies the type string and calls the override.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_SetContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetContentType (type));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setContentType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentType", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetSetContentType_Ljava_lang_String_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetContentType (string type)
		{
			// The type string is converted before the try so its local reference is always
			// released.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentType.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// Wraps the returned BranchUniversalObject for the caller.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Handler getter for SetLocalIndexMode, which takes the same enum type as
		/// SetContentIndexingMode.
		/// </summary>
		static Delegate GetSetLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_Handler ()
		{
			if (cb_setLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_ == null)
				cb_setLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_);
			return cb_setLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_;
		}

		static IntPtr n_SetLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localIndexMode)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The local index mode arrives as an enum object reference and is wrapped without
			// ownership.
			global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE localIndexMode = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE> (native_localIndexMode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLocalIndexMode (localIndexMode));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setLocalIndexMode' and count(parameter)=1 and parameter[1][@type='io.branch.indexing.BranchUniversalObject.CONTENT_INDEX_MODE']]"
		[Register ("setLocalIndexMode", "(Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;)Lio/branch/indexing/BranchUniversalObject;", "GetSetLocalIndexMode_Lio_branch_indexing_BranchUniversalObject_CONTENT_INDEX_MODE_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetLocalIndexMode (global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE localIndexMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As with SetContentIndexingMode, the enum constant is passed by its handle.
			__args [0] = new JniArgumentValue (localIndexMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) localIndexMode).Handle);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setLocalIndexMode.(Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;)Lio/branch/indexing/BranchUniversalObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Obsolete handler for SetPrice. Its delegate type takes a double and an object reference
		/// and returns an object reference.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetPrice_DLio_branch_referral_util_CurrencyType_Handler ()
		{
			if (cb_setPrice_DLio_branch_referral_util_CurrencyType_ == null)
				cb_setPrice_DLio_branch_referral_util_CurrencyType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDL_L) n_SetPrice_DLio_branch_referral_util_CurrencyType_);
			return cb_setPrice_DLio_branch_referral_util_CurrencyType_;
		}

		/// <summary>
		/// The price arrives as a plain double and only the currency needs wrapping before the
		/// override runs.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_SetPrice_DLio_branch_referral_util_CurrencyType_ (IntPtr jnienv, IntPtr native__this, double price, IntPtr native_currency)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.CurrencyType currency = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.CurrencyType> (native_currency, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPrice (price, currency));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setPrice' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='io.branch.referral.util.CurrencyType']]"
		[Register ("setPrice", "(DLio/branch/referral/util/CurrencyType;)Lio/branch/indexing/BranchUniversalObject;", "GetSetPrice_DLio_branch_referral_util_CurrencyType_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetPrice (double price, global::IO.Branch.Referral.Util.CurrencyType currency)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The double goes in the first slot, matching the leading D in the signature; JNI
			// reads the slots by position.
			__args [0] = new JniArgumentValue (price);
			// The CurrencyType object follows in the second slot, or a null reference when
			// currency is null.
			__args [1] = new JniArgumentValue (currency == null ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPrice.(DLio/branch/referral/util/CurrencyType;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for SetTitle.
		/// </summary>
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the title argument without taking ownership and calls the override.
		/// </summary>
		static IntPtr n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTitle (title));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTitle", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", "GetSetTitle_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Indexing.BranchUniversalObject SetTitle (string title)
		{
			// The title becomes a local Java string before the try, released in the finally block.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTitle.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject;", this, __args);
				// The Java method's result is wrapped as a BranchUniversalObject that owns the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Handler getter for the four-argument ShowShareSheet, built with a delegate type taking
		/// four object references and returning void.
		/// </summary>
		static Delegate GetShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Handler ()
		{
			if (cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_ == null)
				cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_);
			return cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_;
		}

		/// <summary>
		/// Wraps the activity, link properties, style and callback, each without owning the
		/// caller's reference, and forwards them to the override.
		/// </summary>
		static void n_ShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_linkProperties, IntPtr native_style, IntPtr native__callback)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.ShareSheetStyle style = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Branch.IBranchLinkShareListener _callback = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IBranchLinkShareListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.ShowShareSheet (activity, linkProperties, style, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='showShareSheet' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='io.branch.referral.util.LinkProperties'] and parameter[3][@type='io.branch.referral.util.ShareSheetStyle'] and parameter[4][@type='io.branch.referral.Branch.BranchLinkShareListener']]"
		[Register ("showShareSheet", "(Landroid/app/Activity;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/util/ShareSheetStyle;Lio/branch/referral/Branch$BranchLinkShareListener;)V", "GetShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Handler")]
		public virtual unsafe void ShowShareSheet (global::Android.App.Activity activity, global::IO.Branch.Referral.Util.LinkProperties linkProperties, global::IO.Branch.Referral.Util.ShareSheetStyle style, global::IO.Branch.Referral.Branch.IBranchLinkShareListener callback)
		{
			const string __id = "showShareSheet.(Landroid/app/Activity;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/util/ShareSheetStyle;Lio/branch/referral/Branch$BranchLinkShareListener;)V";
			// Four slots in signature order: Activity, LinkProperties, ShareSheetStyle,
			// BranchLinkShareListener.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			__args [2] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			// The listener must be a Java.Lang.Object for the cast to succeed; null is allowed and
			// sent as a null reference.
			__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for the five-argument ShowShareSheet that adds an IChannelProperties
		/// parameter.
		/// </summary>
		static Delegate GetShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_Handler ()
		{
			if (cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_ == null)
				cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_);
			return cb_showShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_;
		}

		/// <summary>
		/// Same wrapping as the four-argument bridge, with the channel properties wrapped as
		/// IChannelProperties as well.
		/// </summary>
		static void n_ShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_linkProperties, IntPtr native_style, IntPtr native__callback, IntPtr native_channelProperties)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.LinkProperties linkProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.LinkProperties> (native_linkProperties, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.ShareSheetStyle style = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ShareSheetStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Branch.IBranchLinkShareListener _callback = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IBranchLinkShareListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Branch.IChannelProperties channelProperties = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Branch.IChannelProperties> (native_channelProperties, JniHandleOwnership.DoNotTransfer);
			__this.ShowShareSheet (activity, linkProperties, style, _callback, channelProperties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='showShareSheet' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='io.branch.referral.util.LinkProperties'] and parameter[3][@type='io.branch.referral.util.ShareSheetStyle'] and parameter[4][@type='io.branch.referral.Branch.BranchLinkShareListener'] and parameter[5][@type='io.branch.referral.Branch.IChannelProperties']]"
		[Register ("showShareSheet", "(Landroid/app/Activity;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/util/ShareSheetStyle;Lio/branch/referral/Branch$BranchLinkShareListener;Lio/branch/referral/Branch$IChannelProperties;)V", "GetShowShareSheet_Landroid_app_Activity_Lio_branch_referral_util_LinkProperties_Lio_branch_referral_util_ShareSheetStyle_Lio_branch_referral_Branch_BranchLinkShareListener_Lio_branch_referral_Branch_IChannelProperties_Handler")]
		public virtual unsafe void ShowShareSheet (global::Android.App.Activity activity, global::IO.Branch.Referral.Util.LinkProperties linkProperties, global::IO.Branch.Referral.Util.ShareSheetStyle style, global::IO.Branch.Referral.Branch.IBranchLinkShareListener callback, global::IO.Branch.Referral.Branch.IChannelProperties channelProperties)
		{
			const string __id = "showShareSheet.(Landroid/app/Activity;Lio/branch/referral/util/LinkProperties;Lio/branch/referral/util/ShareSheetStyle;Lio/branch/referral/Branch$BranchLinkShareListener;Lio/branch/referral/Branch$IChannelProperties;)V";
			// Five slots, the fifth carrying the channel properties handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue (linkProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkProperties).Handle);
			__args [2] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Like the listener, channelProperties is cast to Java.Lang.Object, so a non-null
			// value must be one.
			__args [4] = new JniArgumentValue ((channelProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelProperties).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for UserCompletedAction with a BRANCH_STANDARD_EVENT argument.
		/// </summary>
		static Delegate GetUserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Handler ()
		{
			if (cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_ == null)
				cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_);
			return cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_;
		}

		/// <summary>
		/// Wraps the event object and passes it to the managed override.
		/// </summary>
		static void n_UserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.BRANCH_STANDARD_EVENT action = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.BRANCH_STANDARD_EVENT> (native_action, JniHandleOwnership.DoNotTransfer);
			__this.UserCompletedAction (action);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='userCompletedAction' and count(parameter)=1 and parameter[1][@type='io.branch.referral.util.BRANCH_STANDARD_EVENT']]"
		[Register ("userCompletedAction", "(Lio/branch/referral/util/BRANCH_STANDARD_EVENT;)V", "GetUserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Handler")]
		public virtual unsafe void UserCompletedAction (global::IO.Branch.Referral.Util.BRANCH_STANDARD_EVENT action)
		{
			const string __id = "userCompletedAction.(Lio/branch/referral/util/BRANCH_STANDARD_EVENT;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The event value is a Java object and is passed by handle, with no string conversion.
			__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler getter for UserCompletedAction taking a BRANCH_STANDARD_EVENT and a HashMap.
		/// </summary>
		static Delegate GetUserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_Handler ()
		{
			if (cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_ == null)
				cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_);
			return cb_userCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Wraps the event and presents the map as an IDictionary, neither taking ownership of the
		/// caller's references.
		/// </summary>
		static void n_UserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_metadata)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.BRANCH_STANDARD_EVENT action = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.BRANCH_STANDARD_EVENT> (native_action, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> metadata = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_metadata, JniHandleOwnership.DoNotTransfer)!;
			__this.UserCompletedAction (action, metadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='userCompletedAction' and count(parameter)=2 and parameter[1][@type='io.branch.referral.util.BRANCH_STANDARD_EVENT'] and parameter[2][@type='java.util.HashMap']]"
		[Register ("userCompletedAction", "(Lio/branch/referral/util/BRANCH_STANDARD_EVENT;Ljava/util/HashMap;)V", "GetUserCompletedAction_Lio_branch_referral_util_BRANCH_STANDARD_EVENT_Ljava_util_HashMap_Handler")]
		public virtual unsafe void UserCompletedAction (global::IO.Branch.Referral.Util.BRANCH_STANDARD_EVENT action, global::System.Collections.Generic.IDictionary<string, string> metadata)
		{
			// The map reference is made before the try so the finally block can always delete it;
			// the event needs no such step because it is passed by its existing handle.
			IntPtr native_metadata = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (metadata);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [1] = new JniArgumentValue (native_metadata);
				// The Java method returns void, so nothing comes back to wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("userCompletedAction.(Lio/branch/referral/util/BRANCH_STANDARD_EVENT;Ljava/util/HashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_metadata);
			}
		}

		/// <summary>
		/// Handler getter for UserCompletedAction taking the action as a string.
		/// </summary>
		static Delegate GetUserCompletedAction_Ljava_lang_String_Handler ()
		{
			if (cb_userCompletedAction_Ljava_lang_String_ == null)
				cb_userCompletedAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UserCompletedAction_Ljava_lang_String_);
			return cb_userCompletedAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the action string and calls the override.
		/// </summary>
		static void n_UserCompletedAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.UserCompletedAction (action);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='userCompletedAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("userCompletedAction", "(Ljava/lang/String;)V", "GetUserCompletedAction_Ljava_lang_String_Handler")]
		public virtual unsafe void UserCompletedAction (string action)
		{
			// The action becomes a local Java string, released in the finally block after the
			// call.
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("userCompletedAction.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Handler getter for UserCompletedAction taking a string and a HashMap.
		/// </summary>
		static Delegate GetUserCompletedAction_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_userCompletedAction_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_userCompletedAction_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UserCompletedAction_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_userCompletedAction_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Converts the string and wraps the map, then forwards both to the override.
		/// </summary>
		static void n_UserCompletedAction_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_metadata)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> metadata = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_metadata, JniHandleOwnership.DoNotTransfer)!;
			__this.UserCompletedAction (action, metadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='userCompletedAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap']]"
		[Register ("userCompletedAction", "(Ljava/lang/String;Ljava/util/HashMap;)V", "GetUserCompletedAction_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		public virtual unsafe void UserCompletedAction (string action, global::System.Collections.Generic.IDictionary<string, string> metadata)
		{
			// Both the Java string and the Java map are created before the try, and the finally
			// block deletes both after the call.
			IntPtr native_action = JNIEnv.NewString (action);
			IntPtr native_metadata = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (metadata);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_action);
				__args [1] = new JniArgumentValue (native_metadata);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("userCompletedAction.(Ljava/lang/String;Ljava/util/HashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
				JNIEnv.DeleteLocalRef (native_metadata);
			}
		}

		/// <summary>
		/// Handler getter for WriteToParcel, part of the IParcelable contract. Its delegate type
		/// takes an object reference and an int.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Bridges writeToParcel to a managed override, wrapping the Parcel and turning the raw
		/// flags int into the managed enum.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::IO.Branch.Indexing.BranchUniversalObject __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The cast does no validation, so flag bits the enum does not name pass through
			// unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			// The flags enum is cast back to the raw int the "I" in the signature expects.
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Member table for the Java class io/branch/indexing/BranchUniversalObject. Every
		/// outer-class member above resolves its Java methods and fields through it, using the
		/// name-and-signature keys. The nested types keep their own tables.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("io/branch/indexing/BranchUniversalObject", typeof (BranchUniversalObject));
		/// <summary>Metadata.xml XPath interface reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject']/interface[@name='BranchUniversalObject.RegisterViewStatusListener']"</summary>
		[Register ("io/branch/indexing/BranchUniversalObject$RegisterViewStatusListener", DoNotGenerateAcw=true)]
		internal class IRegisterViewStatusListenerInvoker : global::Java.Lang.Object, IRegisterViewStatusListener {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped listener. It is set in
			/// the constructor, released in Dispose, and used to look up the onRegisterViewFinished
			/// method id.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's own class handle, taken from _members; Validate uses it to check
			/// that a handle really implements RegisterViewStatusListener.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, the threshold here is the concrete class of the wrapped
			/// object, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as IRegisterViewStatusListener, returning an existing managed peer
			/// when there is one.
			/// </summary>
			public static IRegisterViewStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRegisterViewStatusListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base(...) argument list, before the base constructor. A handle that
			/// does not implement the interface therefore throws InvalidCastException before any
			/// wrapper state exists, and the message names the object's class and the expected
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.branch.indexing.BranchUniversalObject.RegisterViewStatusListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only when it is set, then zeroes it. A second
			/// Dispose call then skips the delete before base.Dispose releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public unsafe IRegisterViewStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. The wrapper outlives the current JNI
				// frame, so the reference is promoted to a global one and the local copy is
				// deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Named, along with the invoker type and assembly, in the Register attribute on
			/// IRegisterViewStatusListener.OnRegisterViewFinished. It binds Java's
			/// onRegisterViewFinished to n_OnRegisterViewFinished for managed implementations of
			/// the interface.
			/// </summary>
			static Delegate cb_onRegisterViewFinished_ZLio_branch_referral_BranchError_;
			static Delegate GetOnRegisterViewFinished_ZLio_branch_referral_BranchError_Handler ()
			{
				if (cb_onRegisterViewFinished_ZLio_branch_referral_BranchError_ == null)
					cb_onRegisterViewFinished_ZLio_branch_referral_BranchError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnRegisterViewFinished_ZLio_branch_referral_BranchError_);
				return cb_onRegisterViewFinished_ZLio_branch_referral_BranchError_;
			}

			/// <summary>
			/// Wraps the BranchError argument without ownership and passes p0 and p1 to the managed
			/// implementation.
			/// </summary>
			static void n_OnRegisterViewFinished_ZLio_branch_referral_BranchError_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				global::IO.Branch.Indexing.BranchUniversalObject.IRegisterViewStatusListener __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject.IRegisterViewStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IO.Branch.Referral.BranchError p1 = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.BranchError> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnRegisterViewFinished (p0, p1);
			}

			/// <summary>
			/// Method id cached per invoker instance; the first OnRegisterViewFinished call looks
			/// it up against class_ref.
			/// </summary>
			IntPtr id_onRegisterViewFinished_ZLio_branch_referral_BranchError_;
			public unsafe void OnRegisterViewFinished (bool p0, global::IO.Branch.Referral.BranchError p1)
			{
				if (id_onRegisterViewFinished_ZLio_branch_referral_BranchError_ == IntPtr.Zero)
					id_onRegisterViewFinished_ZLio_branch_referral_BranchError_ = JNIEnv.GetMethodID (class_ref, "onRegisterViewFinished", "(ZLio/branch/referral/BranchError;)V");
				// This path uses JValue and JNIEnv.CallVoidMethod directly instead of _members. It
				// makes an ordinary virtual call on the wrapped Java object, so the Java
				// listener's own implementation runs.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The BranchError goes over as its handle, or as a null reference when p1 is null.
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRegisterViewFinished_ZLio_branch_referral_BranchError_, __args);
			}

			/// <summary>
			/// Member table for the interface type; java_class_ref reads its class handle for the
			/// instance-of check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/indexing/BranchUniversalObject$RegisterViewStatusListener", typeof (IRegisterViewStatusListenerInvoker));
		}

		/// <summary>
		/// Carries the two onRegisterViewFinished arguments, unchanged and under the names P0 and
		/// P1, to EventHandler subscribers.
		/// </summary>
		public class RegisterViewStatusEventArgs : global::System.EventArgs
		{
			private bool p0;
			private global::IO.Branch.Referral.BranchError p1;

			public RegisterViewStatusEventArgs (bool p0, global::IO.Branch.Referral.BranchError p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public bool P0 {
				get { return p0; }
			}

			public global::IO.Branch.Referral.BranchError P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed listener that is also a Java object, registered under its own Java class name so
		/// it can be passed to RegisterView. When OnRegisterViewFinished runs, it raises Handler
		/// with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/io/branch/indexing/BranchUniversalObject_RegisterViewStatusListenerImplementor")]
		internal sealed class IRegisterViewStatusListenerImplementor : global::Java.Lang.Object, IRegisterViewStatusListener {

			/// <summary>
			/// Object reported as the event sender, set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java object is started with StartCreateInstance in the base-constructor call and
			/// finished with the no-argument constructor in the body, before sender is stored.
			/// </summary>
			public IRegisterViewStatusListenerImplementor (object sender) : base(
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/io/branch/indexing/BranchUniversalObject_RegisterViewStatusListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// A public field rather than an event: callers combine or replace delegates on it
			/// directly, and when it is null the callback does nothing.
			/// </summary>
			public global::System.EventHandler<global::IO.Branch.Indexing.BranchUniversalObject.RegisterViewStatusEventArgs> Handler;

			public void OnRegisterViewFinished (bool p0, global::IO.Branch.Referral.BranchError p1)
			{
				// Copying Handler into a local means a concurrent change between the null check
				// and the call cannot lead to a call on null.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::IO.Branch.Indexing.BranchUniversalObject.RegisterViewStatusEventArgs (p0, p1));
			}

			/// <summary>
			/// True when no handler is attached, so a caller can tell whether the implementor has
			/// anyone to notify.
			/// </summary>
			internal static bool __IsEmpty (IRegisterViewStatusListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wrapper for the Java enum. Its constants are Java objects, so they are passed to Java
		/// methods by JNI handle rather than as a managed enum value.
		/// </summary>
		[global::Android.Runtime.Register ("io/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE", DoNotGenerateAcw=true)]
		public sealed class CONTENT_INDEX_MODE : global::Java.Lang.Enum {
			/// <summary>
			/// Each read fetches the static PRIVATE field through JNI; if that constant already has
			/// a managed wrapper, GetObject returns it instead of making a new one.
			/// </summary>
			[global::Android.Runtime.Register ("PRIVATE")]
			public static global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE Private {
				get { return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE> (_members.StaticFields.GetObjectValue ("PRIVATE.Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Reads the PUBLIC constant the same way, with the field key made of the name and the
			/// enum's type descriptor.
			/// </summary>
			[global::Android.Runtime.Register ("PUBLIC")]
			public static global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE Public {
				get { return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE> (_members.StaticFields.GetObjectValue ("PUBLIC.Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;").Handle, JniHandleOwnership.TransferLocalRef); }
			}
		/// <summary>
		/// Hides the inherited class_ref with the handle of the enum's own Java class, taken from
		/// the nested _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

			/// <summary>
			/// Internal, so only the runtime's wrapping of existing Java constants creates
			/// instances; managed code obtains constants through Private, Public, ValueOf or
			/// Values.
			/// </summary>
			internal CONTENT_INDEX_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject.CONTENT_INDEX_MODE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;", "")]
			public static unsafe global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE ValueOf (string name)
			{
				// ValueOf looks a constant up by its Java name, such as "PRIVATE" or "PUBLIC". A
				// name that matches no constant makes Java's valueOf throw
				// IllegalArgumentException, which reaches the caller as a Java exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;";
				// The name string is created before the try so the finally block releases it after
				// the static call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.indexing']/class[@name='BranchUniversalObject.CONTENT_INDEX_MODE']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;", "")]
			public static unsafe global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE[] Values ()
			{
				const string __id = "values.()[Lio/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE;";
				// JNIEnv.GetArray turns the returned Java array into a managed CONTENT_INDEX_MODE
				// array and releases the array's local reference; the elements follow Java's
				// declaration order.
				return (global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Branch.Indexing.BranchUniversalObject.CONTENT_INDEX_MODE));
			}

			/// <summary>
			/// Member table for the nested enum class, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/indexing/BranchUniversalObject$CONTENT_INDEX_MODE", typeof (CONTENT_INDEX_MODE));
		}

		/// <summary>
		/// The third Register argument names IRegisterViewStatusListenerInvoker, which the runtime
		/// uses to wrap a Java object implementing this interface when it has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("io/branch/indexing/BranchUniversalObject$RegisterViewStatusListener", "", "IO.Branch.Indexing.BranchUniversalObject/IRegisterViewStatusListenerInvoker")]
		public interface IRegisterViewStatusListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The connector names the handler method together with the invoker type and the
			/// assembly that holds it, so a managed implementation can be bound to Java's
			/// onRegisterViewFinished.
			/// </summary>
			[global::Android.Runtime.Register ("onRegisterViewFinished", "(ZLio/branch/referral/BranchError;)V", "GetOnRegisterViewFinished_ZLio_branch_referral_BranchError_Handler:IO.Branch.Indexing.BranchUniversalObject/IRegisterViewStatusListenerInvoker, CalbeLix.Droid")]
			void OnRegisterViewFinished (bool p0, global::IO.Branch.Referral.BranchError p1);

		}
	}
}
