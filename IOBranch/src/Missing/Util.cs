/*
 * Declares managed peers for one Java class and four Java enums of the SDK's util package, adding
 * no members of their own here. Each type keeps one static JniPeerMembers built from its JNI class
 * name and returns it from JniPeerMembers. ThresholdClass and ThresholdType are read from that
 * same object, so the class handle and the managed type match the registered Java class. The shown
 * constructors only wrap an existing Java reference, so instances here come from wrapping objects
 * handed back by Java rather than from managed code creating them.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Classes of the Branch SDK's util package that the bound signatures name (parameter and return types only).
namespace IO.Branch.Referral.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='LinkProperties']"
	[global::Android.Runtime.Register ("io/branch/referral/util/LinkProperties", DoNotGenerateAcw=true)]
	public partial class LinkProperties : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type and shared by all its instances. The JNI name here has to equal the
		/// one in the Register attribute above, as both point at the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/util/LinkProperties", typeof (LinkProperties));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle from the shared members, the same for every instance;
		/// ThresholdType below gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes an existing JNI reference; transfer tells the base class whether it takes over
		/// that handle or leaves it with the caller. Being protected, it is open only to subclasses
		/// and reflection.
		/// </summary>
		protected LinkProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='CurrencyType']"
	[global::Android.Runtime.Register ("io/branch/referral/util/CurrencyType", DoNotGenerateAcw=true)]
	public sealed partial class CurrencyType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/util/CurrencyType", typeof (CurrencyType));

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
		/// Unlike LinkProperties, the enum peers are sealed and their constructor internal, so
		/// outside this assembly they can only be obtained, not created or subclassed.
		/// </summary>
		internal CurrencyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ProductCategory']"
	[global::Android.Runtime.Register ("io/branch/referral/util/ProductCategory", DoNotGenerateAcw=true)]
	public sealed partial class ProductCategory : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/util/ProductCategory", typeof (ProductCategory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ProductCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='BRANCH_STANDARD_EVENT']"
	[global::Android.Runtime.Register ("io/branch/referral/util/BRANCH_STANDARD_EVENT", DoNotGenerateAcw=true)]
	public sealed partial class BRANCH_STANDARD_EVENT : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/util/BRANCH_STANDARD_EVENT", typeof (BRANCH_STANDARD_EVENT));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BRANCH_STANDARD_EVENT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='BranchContentSchema']"
	[global::Android.Runtime.Register ("io/branch/referral/util/BranchContentSchema", DoNotGenerateAcw=true)]
	public sealed partial class BranchContentSchema : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/util/BranchContentSchema", typeof (BranchContentSchema));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BranchContentSchema (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
