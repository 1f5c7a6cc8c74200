/*
 * Managed peer classes for Java types in io.branch.referral, each tied to its JNI class name by
 * the Register attribute with DoNotGenerateAcw=true, so no Java wrapper class is produced for it.
 * Every class keeps a static JniPeerMembers table built from that name and its own type. It
 * returns that table through JniPeerMembers, ThresholdClass and ThresholdType, so Java.Interop
 * resolves members and class handles against the Java class rather than a base type. The
 * constructor shown takes an existing JNI reference and an ownership flag. The nested interfaces
 * declare no members beyond their Java bases.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Classes of the Branch SDK that the bound signatures name (parameter, return and element types only).
namespace IO.Branch.Referral {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='Branch']"
	[global::Android.Runtime.Register ("io/branch/referral/Branch", DoNotGenerateAcw=true)]
	public partial class Branch : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.branch.referral']/interface[@name='Branch.BranchLinkCreateListener']"
		[Register ("io/branch/referral/Branch$BranchLinkCreateListener", "", "")]
		public partial interface IBranchLinkCreateListener : IJavaObject, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.branch.referral']/interface[@name='Branch.BranchLinkShareListener']"
		[Register ("io/branch/referral/Branch$BranchLinkShareListener", "", "")]
		public partial interface IBranchLinkShareListener : IJavaObject, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.branch.referral']/interface[@name='Branch.IChannelProperties']"
		[Register ("io/branch/referral/Branch$IChannelProperties", "", "")]
		public partial interface IChannelProperties : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// One table per class, shared by every instance; the name uses the JNI form with '/'
		/// separators and must match the Register name above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/Branch", typeof (Branch));

		/// <summary>
		/// Overridden so base Java.Lang.Object code looks up members on io/branch/referral/Branch
		/// instead of its own class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle comes from the same table, so it always matches the registered
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the table, here Branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the base takes ownership
		/// of that reference (TransferLocalRef, TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected Branch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchError']"
	[global::Android.Runtime.Register ("io/branch/referral/BranchError", DoNotGenerateAcw=true)]
	public partial class BranchError : global::Java.Lang.Object {
		/// <summary>
		/// Same pattern as Branch, keyed by io/branch/referral/BranchError.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/BranchError", typeof (BranchError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Resolved through the peer table on each read rather than cached in a field.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is protected, so code outside the type hierarchy cannot create a
		/// BranchError with it.
		/// </summary>
		protected BranchError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchShortLinkBuilder']"
	[global::Android.Runtime.Register ("io/branch/referral/BranchShortLinkBuilder", DoNotGenerateAcw=true)]
	public partial class BranchShortLinkBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by io/branch/referral/BranchShortLinkBuilder; the table backs JniPeerMembers,
		/// ThresholdClass and ThresholdType below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/BranchShortLinkBuilder", typeof (BranchShortLinkBuilder));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BranchShortLinkBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='ServerResponse']"
	[global::Android.Runtime.Register ("io/branch/referral/ServerResponse", DoNotGenerateAcw=true)]
	public partial class ServerResponse : global::Java.Lang.Object {
		/// <summary>
		/// Table for io/branch/referral/ServerResponse, the type passed to ServerRequest's
		/// onRequestSucceeded.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/ServerResponse", typeof (ServerResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns ServerResponse, the type given to the table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ServerResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='PrefHelper']"
	[global::Android.Runtime.Register ("io/branch/referral/PrefHelper", DoNotGenerateAcw=true)]
	public partial class PrefHelper : global::Java.Lang.Object {
		/// <summary>
		/// Table for io/branch/referral/PrefHelper, built the same way as the others.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/PrefHelper", typeof (PrefHelper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PrefHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchUtil']"
	[global::Android.Runtime.Register ("io/branch/referral/BranchUtil", DoNotGenerateAcw=true)]
	public partial class BranchUtil : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='BranchUtil.JsonReader']"
		[global::Android.Runtime.Register ("io/branch/referral/BranchUtil$JsonReader", DoNotGenerateAcw=true)]
		public partial class JsonReader : global::Java.Lang.Object {
			/// <summary>
			/// Nested Java classes use '$' in the JNI name, so BranchUtil.JsonReader is
			/// io/branch/referral/BranchUtil$JsonReader.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/BranchUtil$JsonReader", typeof (JsonReader));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected JsonReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The outer class has its own table, separate from the nested JsonReader's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/BranchUtil", typeof (BranchUtil));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BranchUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='SharingHelper']"
	[global::Android.Runtime.Register ("io/branch/referral/SharingHelper", DoNotGenerateAcw=true)]
	public partial class SharingHelper : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral']/class[@name='SharingHelper.SHARE_WITH']"
		[global::Android.Runtime.Register ("io/branch/referral/SharingHelper$SHARE_WITH", DoNotGenerateAcw=true)]
		public sealed partial class SHARE_WITH : global::Java.Lang.Enum {
			/// <summary>
			/// SHARE_WITH wraps a Java enum, so it derives from Java.Lang.Enum and uses the
			/// SharingHelper$SHARE_WITH name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/SharingHelper$SHARE_WITH", typeof (SHARE_WITH));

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
			/// Internal, unlike the protected constructors elsewhere: with the class sealed, only
			/// this assembly can call it.
			/// </summary>
			internal SHARE_WITH (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Outer SharingHelper table, distinct from the nested SHARE_WITH table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/branch/referral/SharingHelper", typeof (SharingHelper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SharingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
