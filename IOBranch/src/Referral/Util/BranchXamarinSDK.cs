/*
 * Wraps the Java class io/branch/referral/util/ContentMetadata and its nested CONDITION enum so C#
 * code can read and write the Java object's fields and call its methods through JNI. Each wrapper
 * type keeps one static _members table bound to its Java class name, and accessors look up fields
 * and methods in it by a "name.descriptor" string. A call from C# packs its arguments into a
 * stack-allocated JniArgumentValue array, invokes the Java member, and wraps the returned local
 * reference in a managed object; strings and arrays passed in become temporary local references
 * that finally blocks delete. For the virtual methods, a static n_ callback and a lazily cached
 * delegate let a call that starts in Java reach a C# override, converting arguments to managed
 * values on the way in. The Set and Add methods return whatever object the Java method returns, so
 * calls can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Branch.Referral.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']"
	[global::Android.Runtime.Register("io/branch/referral/util/ContentMetadata", DoNotGenerateAcw=true)]
	public class ContentMetadata : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']"
		[global::Android.Runtime.Register ("io/branch/referral/util/ContentMetadata$CONDITION", DoNotGenerateAcw=true)]
		public sealed class CONDITION : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='EXCELLENT']"
			[Register ("EXCELLENT")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Excellent {
				// There is no caching: every read asks Java for the static EXCELLENT field.
				// GetObjectValue returns it as a fresh local reference, and TransferLocalRef hands
				// that reference to the returned wrapper, so the getter leaves no reference behind
				// to delete.
				get {
					// The id is the Java field name, a dot, then the JNI type descriptor of the
					// field; the $ in the descriptor names the nested class CONDITION inside
					// ContentMetadata. If the descriptor does not match the Java field's declared
					// type, the lookup fails at run time rather than at compile time.
					const string __id = "EXCELLENT.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='FAIR']"
			[Register ("FAIR")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Fair {
				// Reads the static FAIR constant from Java on each access, in the same way as
				// Excellent; only the field name in the id changes.
				get {
					const string __id = "FAIR.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='GOOD']"
			[Register ("GOOD")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Good {
				// Same lookup as the other constants, keyed by the field name GOOD; the descriptor
				// part of the id must stay identical for all eight constants, because they all
				// share the enum's own type.
				get {
					const string __id = "GOOD.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='NEW']"
			[Register ("NEW")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION New {
				// C# exposes the Java constant NEW as New. The Register attribute above keeps the
				// Java spelling, which is what ties the property to the Java field.
				get {
					const string __id = "NEW.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='OTHER']"
			[Register ("OTHER")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Other {
				// Reads the OTHER constant; like the rest, it goes through _members.StaticFields,
				// so no instance of CONDITION is needed.
				get {
					const string __id = "OTHER.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='POOR']"
			[Register ("POOR")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Poor {
				// Reads the POOR constant from Java on each call and wraps it with
				// TransferLocalRef.
				get {
					const string __id = "POOR.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='REFURBISHED']"
			[Register ("REFURBISHED")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Refurbished {
				// Reads the REFURBISHED constant; the returned wrapper owns the local reference
				// that the field read produced.
				get {
					const string __id = "REFURBISHED.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/field[@name='USED']"
			[Register ("USED")]
			public static global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Used {
				// Reads the USED constant from Java on each access.
				get {
					const string __id = "USED.Lio/branch/referral/util/ContentMetadata$CONDITION;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Member table for CONDITION, shared by every accessor in this nested type. It binds
			/// the Java class name, written with $ for the nesting, to the managed type, and it
			/// resolves the field and method ids used below; that class name has to agree with the
			/// class part of each descriptor string.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/branch/referral/util/ContentMetadata$CONDITION", typeof (CONDITION));

			/// <summary>
			/// Raw JNI handle of the Java CONDITION class, taken from _members; it is internal, so
			/// other types in this assembly can reach it but outside callers cannot.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Object base this type's own member table, so lookups made
			/// through the base resolve against CONDITION rather than java.lang.Enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for this wrapper level, read from the same _members table as every
			/// other member, so it cannot point at a different class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that pairs with ThresholdClass; it comes from _members as well, which
			/// keeps the two in step.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java CONDITION reference that already exists; transfer tells the base
			/// whether the wrapper takes ownership of it. Because the constructor is internal, code
			/// outside the assembly gets instances only from the static properties, GetValue,
			/// ValueOf and Values.
			/// </summary>
			internal CONDITION (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getValue", "(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata$CONDITION;", "")]
			public static unsafe global::IO.Branch.Referral.Util.ContentMetadata.CONDITION GetValue (string name)
			{
				// The C# name becomes a new Java string local reference. The finally block deletes
				// it whether the Java call returns normally or throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					// One stack slot, matching the single String parameter in the descriptor.
					// Stack memory is released when the method returns, so the array itself needs
					// no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static Java getValue(String). The result is a local reference,
					// which the next line passes to a managed CONDITION wrapper with
					// TransferLocalRef.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getValue.(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata$CONDITION;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Drops only this method's handle on the temporary Java string; the returned
					// CONDITION does not depend on it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata$CONDITION;", "")]
			public static unsafe global::IO.Branch.Referral.Util.ContentMetadata.CONDITION ValueOf (string name)
			{
				// Java enums define valueOf(String), which looks up a constant by its exact
				// declared name: for example "USED" gives the same constant as the Used property,
				// and a name with no matching constant makes Java throw IllegalArgumentException,
				// which reaches C# as an exception.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Same static call shape as GetValue, but aimed at valueOf; only the method
					// name in the id differs, and the descriptor is the same.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata$CONDITION;", __args);
					return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The temporary Java string is deleted here even when valueOf throws for an
					// unknown name.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata.CONDITION']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/branch/referral/util/ContentMetadata$CONDITION;", "")]
			public static unsafe global::IO.Branch.Referral.Util.ContentMetadata.CONDITION[] Values ()
			{
				// values() takes no arguments, so null is passed instead of an argument array.
				// Java returns a new array holding every constant in declaration order.
				const string __id = "values.()[Lio/branch/referral/util/ContentMetadata$CONDITION;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray converts the Java array into a managed CONDITION[] element by
					// element, and with TransferLocalRef it takes over the array's local
					// reference.
					return (global::IO.Branch.Referral.Util.ContentMetadata.CONDITION[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Branch.Referral.Util.ContentMetadata.CONDITION));
				} finally {
				}
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// CREATOR is the static factory that Android's Parcel machinery uses to rebuild
			// objects written by WriteToParcel. It is read from Java on each access and exposed
			// through the IParcelableCreator interface.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='addressCity']"
		[Register ("addressCity")]
		public string AddressCity {
			// Reads the Java instance field addressCity of this object directly, without calling
			// any Java getter. GetString builds a C# string from the Java one and, with
			// TransferLocalRef, releases the local reference that the read produced.
			get {
				const string __id = "addressCity.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A write creates a temporary Java string, stores its reference in the field, and then
			// deletes the temporary local reference. The field holds its own reference, so
			// deleting the local one does not clear the stored value.
			set {
				const string __id = "addressCity.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='addressCountry']"
		[Register ("addressCountry")]
		public string AddressCountry {
			// Direct read of the addressCountry field. Like the other Address properties, it
			// bypasses Java methods such as setAddress, so any logic inside those methods does not
			// run here.
			get {
				const string __id = "addressCountry.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes addressCountry with the same temporary-string sequence as AddressCity: create
			// the string, store it, then delete the local handle in finally.
			set {
				const string __id = "addressCountry.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='addressPostalCode']"
		[Register ("addressPostalCode")]
		public string AddressPostalCode {
			// Reads addressPostalCode as a C# string.
			get {
				const string __id = "addressPostalCode.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes addressPostalCode directly to the Java field; SetAddress is the route that
			// goes through the Java method instead.
			set {
				const string __id = "addressPostalCode.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='addressRegion']"
		[Register ("addressRegion")]
		public string AddressRegion {
			// Reads the addressRegion field of this Java object.
			get {
				const string __id = "addressRegion.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes addressRegion; the finally block deletes the temporary string handle even if
			// SetValue throws.
			set {
				const string __id = "addressRegion.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='addressStreet']"
		[Register ("addressStreet")]
		public string AddressStreet {
			// Reads addressStreet; the field descriptor is Ljava/lang/String;, which is why
			// GetString is used instead of GetObject.
			get {
				const string __id = "addressStreet.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes addressStreet by way of a temporary Java string, in the same order as the
			// other string setters.
			set {
				const string __id = "addressStreet.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='condition']"
		[Register ("condition")]
		public global::IO.Branch.Referral.Util.ContentMetadata.CONDITION Condition {
			// Reads the condition field as a CONDITION wrapper; the descriptor names the nested
			// enum type, so the value is one of its constants or a Java null.
			get {
				const string __id = "condition.Lio/branch/referral/util/ContentMetadata$CONDITION;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// For an object-typed field, ToLocalJniHandle makes a new local reference to the Java
			// object behind value. SetValue stores that reference in the field, and finally
			// deletes the temporary one.
			set {
				const string __id = "condition.Lio/branch/referral/util/ContentMetadata$CONDITION;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='currencyType']"
		[Register ("currencyType")]
		public global::IO.Branch.Referral.Util.CurrencyType CurrencyType {
			// Reads currencyType as the CurrencyType wrapper; that type is declared elsewhere in
			// this namespace.
			get {
				const string __id = "currencyType.Lio/branch/referral/util/CurrencyType;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.CurrencyType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a CurrencyType reference directly in the field. SetPrice is the Java-side
			// route that sets the price and the currency together.
			set {
				const string __id = "currencyType.Lio/branch/referral/util/CurrencyType;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='latitude']"
		[Register ("latitude")]
		public global::Java.Lang.Double Latitude {
			// The field type is the boxed java.lang.Double, not a primitive double, so the Java
			// field can hold null as well as a number. The C# property mirrors this by using
			// Java.Lang.Double instead of double.
			get {
				const string __id = "latitude.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes latitude through a temporary local reference to the Double object.
			// SetLocation sets latitude and longitude together through the Java method.
			set {
				const string __id = "latitude.Ljava/lang/Double;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='longitude']"
		[Register ("longitude")]
		public global::Java.Lang.Double Longitude {
			// Reads longitude as a boxed java.lang.Double wrapper.
			get {
				const string __id = "longitude.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes longitude directly; the temporary reference is deleted in finally after the
			// field keeps its own.
			set {
				const string __id = "longitude.Ljava/lang/Double;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='price']"
		[Register ("price")]
		public global::Java.Lang.Double Price {
			// Reads price as a boxed Double. The currency lives in the separate currencyType
			// field, not in this value.
			get {
				const string __id = "price.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes only the price field, leaving currencyType as it was.
			set {
				const string __id = "price.Ljava/lang/Double;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='productBrand']"
		[Register ("productBrand")]
		public string ProductBrand {
			// Reads productBrand as a C# string.
			get {
				const string __id = "productBrand.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes productBrand through a temporary Java string. SetProductBrand is the
			// equivalent that calls Java and returns the object for chaining.
			set {
				const string __id = "productBrand.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='productCategory']"
		[Register ("productCategory")]
		public global::IO.Branch.Referral.Util.ProductCategory ProductCategory {
			// Reads productCategory as the ProductCategory wrapper type.
			get {
				const string __id = "productCategory.Lio/branch/referral/util/ProductCategory;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ProductCategory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the ProductCategory reference directly in the Java field.
			set {
				const string __id = "productCategory.Lio/branch/referral/util/ProductCategory;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='productName']"
		[Register ("productName")]
		public string ProductName {
			// Reads productName as a C# string.
			get {
				const string __id = "productName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes productName; the string conversion and cleanup match the other string fields.
			set {
				const string __id = "productName.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='productVariant']"
		[Register ("productVariant")]
		public string ProductVariant {
			// Reads productVariant.
			get {
				const string __id = "productVariant.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes productVariant directly to the Java field.
			set {
				const string __id = "productVariant.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='quantity']"
		[Register ("quantity")]
		public global::Java.Lang.Double Quantity {
			// quantity is a boxed Double rather than an integer, so fractional amounts such as 1.5
			// can be stored.
			get {
				const string __id = "quantity.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes quantity through a temporary local reference to the Double object.
			set {
				const string __id = "quantity.Ljava/lang/Double;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='rating']"
		[Register ("rating")]
		public global::Java.Lang.Double Rating {
			// Reads the rating field, which is separate from ratingAverage, ratingMax and
			// ratingCount.
			get {
				const string __id = "rating.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes rating alone. The four-argument SetRating sets it together with the other
			// three rating fields.
			set {
				const string __id = "rating.Ljava/lang/Double;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='ratingAverage']"
		[Register ("ratingAverage")]
		public global::Java.Lang.Double RatingAverage {
			// Reads ratingAverage as a boxed Double.
			get {
				const string __id = "ratingAverage.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes ratingAverage directly.
			set {
				const string __id = "ratingAverage.Ljava/lang/Double;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='ratingCount']"
		[Register ("ratingCount")]
		public global::Java.Lang.Integer RatingCount {
			// ratingCount is a boxed java.lang.Integer, unlike the other rating fields, which are
			// Doubles; its descriptor and wrapper type reflect that.
			get {
				const string __id = "ratingCount.Ljava/lang/Integer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes ratingCount through a temporary local reference to the Integer object.
			set {
				const string __id = "ratingCount.Ljava/lang/Integer;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='ratingMax']"
		[Register ("ratingMax")]
		public global::Java.Lang.Double RatingMax {
			// Reads ratingMax as a boxed Double.
			get {
				const string __id = "ratingMax.Ljava/lang/Double;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes ratingMax directly to the Java field.
			set {
				const string __id = "ratingMax.Ljava/lang/Double;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/field[@name='sku']"
		[Register ("sku")]
		public string Sku {
			// Reads the sku field as a C# string.
			get {
				const string __id = "sku.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes sku through a temporary Java string that finally deletes.
			set {
				const string __id = "sku.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table for ContentMetadata itself, shared by every field, method and constructor
		/// below. It binds the Java class name to this managed type and caches the ids resolved
		/// from the name.descriptor strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/branch/referral/util/ContentMetadata", typeof (ContentMetadata));

		/// <summary>
		/// Raw JNI handle of the Java ContentMetadata class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so lookups made through the base resolve
		/// against ContentMetadata.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this wrapper level; it comes from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass, also read from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer saying whether the wrapper takes ownership
		/// of the reference. Being protected, it is open to managed subclasses as well as to the
		/// runtime.
		/// </summary>
		protected ContentMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/constructor[@name='ContentMetadata' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContentMetadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base already attached a Java instance; returning here
			// stops this wrapper from creating and binding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type of this, so a
				// managed subclass can map to its own Java class instead of plain ContentMetadata.
				// SetHandle then takes ownership of the returned local reference.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle,
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above. It comes
				// after SetHandle, so the wrapper is already bound to the Java object while Java
				// constructor code runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for calls from Java into a C# override of CustomMetadata. It stays null until
		/// the handler below first runs and is then reused.
		/// </summary>
		static Delegate cb_getCustomMetadata;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on CustomMetadata. It wraps n_GetCustomMetadata with JNINativeWrapper once and
		/// returns the cached delegate on later calls.
		/// </summary>
		static Delegate GetGetCustomMetadataHandler ()
		{
			if (cb_getCustomMetadata == null)
				cb_getCustomMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomMetadata);
			return cb_getCustomMetadata;
		}

		/// <summary>
		/// Runs when Java calls getCustomMetadata on an object whose managed type handles it.
		/// DoNotTransfer is used because native__this belongs to the Java caller, so the managed
		/// peer is found without taking ownership of it.
		/// </summary>
		static IntPtr n_GetCustomMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the C# dictionary into a Java local reference for the return value; the JNI
			// caller owns that reference from here on.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.CustomMetadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCustomMetadata, which returns a java.util.HashMap, and exposes the result
		/// as IDictionary&lt;string, string&gt; through JavaDictionary.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> CustomMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='getCustomMetadata' and count(parameter)=0]"
			[Register ("getCustomMetadata", "()Ljava/util/HashMap;", "GetGetCustomMetadataHandler")]
			get {
				const string __id = "getCustomMetadata.()Ljava/util/HashMap;";
				try {
					// The call is virtual, so an override of getCustomMetadata in a Java subclass
					// runs instead of the base method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle with TransferLocalRef gives the returned map's local reference
					// to the dictionary wrapper.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of ImageCaptions; it is null until the
		/// first request.
		/// </summary>
		static Delegate cb_getImageCaptions;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ImageCaptions. It creates the delegate once and
		/// reuses it.
		/// </summary>
		static Delegate GetGetImageCaptionsHandler ()
		{
			if (cb_getImageCaptions == null)
				cb_getImageCaptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageCaptions);
			return cb_getImageCaptions;
		}

		/// <summary>
		/// Java-to-C# entry point for getImageCaptions: it finds the managed peer without taking
		/// ownership of the reference, reads ImageCaptions, and returns it as a new Java local
		/// reference.
		/// </summary>
		static IntPtr n_GetImageCaptions (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ImageCaptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getImageCaptions, which returns a java.util.ArrayList, and exposes the result
		/// as IList&lt;string&gt; through JavaList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> ImageCaptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='getImageCaptions' and count(parameter)=0]"
			[Register ("getImageCaptions", "()Ljava/util/ArrayList;", "GetGetImageCaptionsHandler")]
			get {
				const string __id = "getImageCaptions.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, the JavaList wrapper takes the returned local
					// reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of AddCustomMetadata.
		/// </summary>
		static Delegate cb_addCustomMetadata_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddCustomMetadata. It builds the four-IntPtr delegate
		/// once, matching env, this, key and value.
		/// </summary>
		static Delegate GetAddCustomMetadata_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addCustomMetadata_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addCustomMetadata_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCustomMetadata_Ljava_lang_String_Ljava_lang_String_);
			return cb_addCustomMetadata_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming strings belong to the Java caller, so GetString uses DoNotTransfer and
		/// leaves them alone. The C# method's result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddCustomMetadata_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddCustomMetadata (key, value));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='addCustomMetadata' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addCustomMetadata", "(Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;", "GetAddCustomMetadata_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata AddCustomMetadata (string key, string value)
		{
			// Adds one key/value pair to the Java object's custom metadata and returns the object
			// Java hands back, so calls can be chained, for example AddCustomMetadata("a",
			// "1").AddCustomMetadata("b", "2").
			const string __id = "addCustomMetadata.(Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;";
			// Both Java strings are created before the try, and the finally block deletes each of
			// them once the Java call has finished or thrown.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// Two slots in Java parameter order: key first, then value. The descriptor lists
				// two Strings, so swapping them would not be caught.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of AddImageCaptions.
		/// </summary>
		static Delegate cb_addImageCaptions_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddImageCaptions. It builds the delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetAddImageCaptions_arrayLjava_lang_String_Handler ()
		{
			if (cb_addImageCaptions_arrayLjava_lang_String_ == null)
				cb_addImageCaptions_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddImageCaptions_arrayLjava_lang_String_);
			return cb_addImageCaptions_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java String[] into a managed string[] without taking ownership of
		/// the Java array, then calls the C# override with it.
		/// </summary>
		static IntPtr n_AddImageCaptions_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_captions)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] captions = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_captions, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddImageCaptions (captions));
			// After the override runs, the managed array is copied back into the Java array, so
			// element changes made in C# are visible to the Java caller. When the Java argument
			// was null, there is nothing to copy.
			if (captions != null)
				global::Android.Runtime.JNIEnv.CopyArray (captions, native_captions);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='addImageCaptions' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("addImageCaptions", "([Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;", "GetAddImageCaptions_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata AddImageCaptions (params string[] captions)
		{
			// The params array matches the Java varargs String... parameter: AddImageCaptions("a",
			// "b") becomes a Java String[] of length 2, and the descriptor shows one array
			// argument.
			const string __id = "addImageCaptions.([Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;";
			// NewArray builds a Java String[] holding the elements of captions; the local
			// reference is released in the finally block below.
			IntPtr native_captions = global::Android.Runtime.JNIEnv.NewArray (captions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_captions);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array is copied back into captions, so element changes
				// made by Java show up in the caller's array; only then is the local reference
				// deleted. When captions is null, neither step runs.
				if (captions != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_captions, captions);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_captions);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of ConvertToJson.
		/// </summary>
		static Delegate cb_convertToJson;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ConvertToJson. It creates the delegate once.
		/// </summary>
		static Delegate GetConvertToJsonHandler ()
		{
			if (cb_convertToJson == null)
				cb_convertToJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ConvertToJson);
			return cb_convertToJson;
		}

		/// <summary>
		/// Java-to-C# entry point for convertToJson: it calls the managed ConvertToJson and returns
		/// the JSONObject as a new local reference.
		/// </summary>
		static IntPtr n_ConvertToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConvertToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='convertToJson' and count(parameter)=0]"
		[Register ("convertToJson", "()Lorg/json/JSONObject;", "GetConvertToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ConvertToJson ()
		{
			// Java builds the org.json.JSONObject from this object's state, so the key names and
			// layout are decided on the Java side; C# only wraps the result.
			const string __id = "convertToJson.()Lorg/json/JSONObject;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='createFromJson' and count(parameter)=1 and parameter[1][@type='io.branch.referral.BranchUtil.JsonReader']]"
		[Register ("createFromJson", "(Lio/branch/referral/BranchUtil$JsonReader;)Lio/branch/referral/util/ContentMetadata;", "")]
		public static unsafe global::IO.Branch.Referral.Util.ContentMetadata CreateFromJson (global::IO.Branch.Referral.BranchUtil.JsonReader jsonReader)
		{
			// Static factory that builds a new ContentMetadata from a BranchUtil.JsonReader; it
			// uses StaticMethods because no instance exists yet.
			const string __id = "createFromJson.(Lio/branch/referral/BranchUtil$JsonReader;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonReader is sent to Java as a null reference (IntPtr.Zero) rather than
				// being rejected in C#. Otherwise the reader's existing handle is passed as is,
				// without a new reference.
				__args [0] = new JniArgumentValue (((object) jsonReader) == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonReader).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of DescribeContents.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DescribeContents. It builds a delegate that returns
		/// int instead of IntPtr.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Returns the override's int directly; a primitive needs no JNI reference conversion.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// describeContents belongs to the Parcelable contract that this class implements
			// alongside WriteToParcel.
			const string __id = "describeContents.()I";
			try {
				// InvokeVirtualInt32Method returns the primitive directly, so there is no
				// reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of the five-string SetAddress.
		/// </summary>
		static Delegate cb_setAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetAddress. The delegate type lists env and this plus
		/// five string handles, and returns one handle.
		/// </summary>
		static Delegate GetSetAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the five Java strings is read with DoNotTransfer, because the references belong
		/// to the Java caller; they are then passed to the C# override in the same order.
		/// </summary>
		static IntPtr n_SetAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_street, IntPtr native_city, IntPtr native_region, IntPtr native_country, IntPtr native_postalCode)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string street = global::Android.Runtime.JNIEnv.GetString (native_street, JniHandleOwnership.DoNotTransfer);
			string city = global::Android.Runtime.JNIEnv.GetString (native_city, JniHandleOwnership.DoNotTransfer);
			string region = global::Android.Runtime.JNIEnv.GetString (native_region, JniHandleOwnership.DoNotTransfer);
			string country = global::Android.Runtime.JNIEnv.GetString (native_country, JniHandleOwnership.DoNotTransfer);
			string postalCode = global::Android.Runtime.JNIEnv.GetString (native_postalCode, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetAddress (street, city, region, country, postalCode));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setAddress' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("setAddress", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;", "GetSetAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetAddress (string street, string city, string region, string country, string postalCode)
		{
			// Sets all five address parts through the Java setAddress method, unlike the Address
			// properties, which write each field directly; it returns the object Java hands back
			// for chaining.
			const string __id = "setAddress.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;";
			// Five temporary Java strings are created here in parameter order; each one is deleted
			// in finally.
			IntPtr native_street = global::Android.Runtime.JNIEnv.NewString (street);
			IntPtr native_city = global::Android.Runtime.JNIEnv.NewString (city);
			IntPtr native_region = global::Android.Runtime.JNIEnv.NewString (region);
			IntPtr native_country = global::Android.Runtime.JNIEnv.NewString (country);
			IntPtr native_postalCode = global::Android.Runtime.JNIEnv.NewString (postalCode);
			try {
				// The slot order street, city, region, country, postal code must match the Java
				// signature. Every slot is a String, so a swapped pair would still pass the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_street);
				__args [1] = new JniArgumentValue (native_city);
				__args [2] = new JniArgumentValue (native_region);
				__args [3] = new JniArgumentValue (native_country);
				__args [4] = new JniArgumentValue (native_postalCode);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All five temporary handles are deleted, whether setAddress returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_street);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_city);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_region);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_country);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_postalCode);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetContentSchema.
		/// </summary>
		static Delegate cb_setContentSchema_Lio_branch_referral_util_BranchContentSchema_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetContentSchema. It creates the delegate once.
		/// </summary>
		static Delegate GetSetContentSchema_Lio_branch_referral_util_BranchContentSchema_Handler ()
		{
			if (cb_setContentSchema_Lio_branch_referral_util_BranchContentSchema_ == null)
				cb_setContentSchema_Lio_branch_referral_util_BranchContentSchema_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentSchema_Lio_branch_referral_util_BranchContentSchema_);
			return cb_setContentSchema_Lio_branch_referral_util_BranchContentSchema_;
		}

		/// <summary>
		/// Wraps both this and the schema argument without taking ownership, because the Java
		/// caller still holds both references.
		/// </summary>
		static IntPtr n_SetContentSchema_Lio_branch_referral_util_BranchContentSchema_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentSchema)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.BranchContentSchema contentSchema = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.BranchContentSchema> (native_contentSchema, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetContentSchema (contentSchema));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setContentSchema' and count(parameter)=1 and parameter[1][@type='io.branch.referral.util.BranchContentSchema']]"
		[Register ("setContentSchema", "(Lio/branch/referral/util/BranchContentSchema;)Lio/branch/referral/util/ContentMetadata;", "GetSetContentSchema_Lio_branch_referral_util_BranchContentSchema_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetContentSchema (global::IO.Branch.Referral.Util.BranchContentSchema contentSchema)
		{
			// Passes a BranchContentSchema object to Java setContentSchema and returns the object
			// Java hands back.
			const string __id = "setContentSchema.(Lio/branch/referral/util/BranchContentSchema;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The schema's existing handle is passed directly, so no temporary reference is
				// created or deleted; a null schema becomes a Java null.
				__args [0] = new JniArgumentValue (((object) contentSchema) == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentSchema).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetLocation.
		/// </summary>
		static Delegate cb_setLocation_Ljava_lang_Double_Ljava_lang_Double_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetLocation. It builds the delegate once.
		/// </summary>
		static Delegate GetSetLocation_Ljava_lang_Double_Ljava_lang_Double_Handler ()
		{
			if (cb_setLocation_Ljava_lang_Double_Ljava_lang_Double_ == null)
				cb_setLocation_Ljava_lang_Double_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocation_Ljava_lang_Double_Ljava_lang_Double_);
			return cb_setLocation_Ljava_lang_Double_Ljava_lang_Double_;
		}

		/// <summary>
		/// Wraps the two incoming Double references without ownership and forwards them to the C#
		/// override.
		/// </summary>
		static IntPtr n_SetLocation_Ljava_lang_Double_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_latitude, IntPtr native_longitude)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double latitude = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_latitude, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double longitude = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_longitude, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetLocation (latitude, longitude));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setLocation' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
		[Register ("setLocation", "(Ljava/lang/Double;Ljava/lang/Double;)Lio/branch/referral/util/ContentMetadata;", "GetSetLocation_Ljava_lang_Double_Ljava_lang_Double_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetLocation (global::Java.Lang.Double latitude, global::Java.Lang.Double longitude)
		{
			// Sets latitude and longitude in one Java call, in that order, and returns the object
			// for chaining.
			const string __id = "setLocation.(Ljava/lang/Double;Ljava/lang/Double;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Existing Double handles are passed as is; a null coordinate becomes a Java null
				// instead of a number.
				__args [0] = new JniArgumentValue (((object) latitude) == null ? IntPtr.Zero : ((global::Java.Lang.Object) latitude).Handle);
				__args [1] = new JniArgumentValue (((object) longitude) == null ? IntPtr.Zero : ((global::Java.Lang.Object) longitude).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetPrice.
		/// </summary>
		static Delegate cb_setPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetPrice. It builds the delegate once.
		/// </summary>
		static Delegate GetSetPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_Handler ()
		{
			if (cb_setPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_ == null)
				cb_setPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_);
			return cb_setPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_;
		}

		/// <summary>
		/// Wraps the price and currency references without ownership and passes them to the C#
		/// override.
		/// </summary>
		static IntPtr n_SetPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_price, IntPtr native_currency)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double price = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_price, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.CurrencyType currency = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.CurrencyType> (native_currency, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPrice (price, currency));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setPrice' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='io.branch.referral.util.CurrencyType']]"
		[Register ("setPrice", "(Ljava/lang/Double;Lio/branch/referral/util/CurrencyType;)Lio/branch/referral/util/ContentMetadata;", "GetSetPrice_Ljava_lang_Double_Lio_branch_referral_util_CurrencyType_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetPrice (global::Java.Lang.Double price, global::IO.Branch.Referral.Util.CurrencyType currency)
		{
			// Sets the price together with its CurrencyType in one Java call, whereas the Price
			// and CurrencyType properties write the two fields separately.
			const string __id = "setPrice.(Ljava/lang/Double;Lio/branch/referral/util/CurrencyType;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the Double price and slot 1 the currency. Null in either one is
				// sent as a Java null.
				__args [0] = new JniArgumentValue (((object) price) == null ? IntPtr.Zero : ((global::Java.Lang.Object) price).Handle);
				__args [1] = new JniArgumentValue (((object) currency) == null ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetProductBrand.
		/// </summary>
		static Delegate cb_setProductBrand_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetProductBrand. It creates the delegate once.
		/// </summary>
		static Delegate GetSetProductBrand_Ljava_lang_String_Handler ()
		{
			if (cb_setProductBrand_Ljava_lang_String_ == null)
				cb_setProductBrand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProductBrand_Ljava_lang_String_);
			return cb_setProductBrand_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the brand string from a caller-owned reference and forwards it to the C# override.
		/// </summary>
		static IntPtr n_SetProductBrand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productBrand)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productBrand = global::Android.Runtime.JNIEnv.GetString (native_productBrand, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetProductBrand (productBrand));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setProductBrand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProductBrand", "(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;", "GetSetProductBrand_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetProductBrand (string productBrand)
		{
			// Sets productBrand through the Java method rather than the field, and returns the
			// object for chaining.
			const string __id = "setProductBrand.(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;";
			IntPtr native_productBrand = global::Android.Runtime.JNIEnv.NewString (productBrand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_productBrand);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary Java string is released here, after the Java call has finished
				// with it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productBrand);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetProductCategory.
		/// </summary>
		static Delegate cb_setProductCategory_Lio_branch_referral_util_ProductCategory_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetProductCategory. It creates the delegate once.
		/// </summary>
		static Delegate GetSetProductCategory_Lio_branch_referral_util_ProductCategory_Handler ()
		{
			if (cb_setProductCategory_Lio_branch_referral_util_ProductCategory_ == null)
				cb_setProductCategory_Lio_branch_referral_util_ProductCategory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProductCategory_Lio_branch_referral_util_ProductCategory_);
			return cb_setProductCategory_Lio_branch_referral_util_ProductCategory_;
		}

		/// <summary>
		/// Wraps the category reference without ownership before calling the C# override.
		/// </summary>
		static IntPtr n_SetProductCategory_Lio_branch_referral_util_ProductCategory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productCategory)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.ProductCategory productCategory = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ProductCategory> (native_productCategory, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetProductCategory (productCategory));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setProductCategory' and count(parameter)=1 and parameter[1][@type='io.branch.referral.util.ProductCategory']]"
		[Register ("setProductCategory", "(Lio/branch/referral/util/ProductCategory;)Lio/branch/referral/util/ContentMetadata;", "GetSetProductCategory_Lio_branch_referral_util_ProductCategory_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetProductCategory (global::IO.Branch.Referral.Util.ProductCategory productCategory)
		{
			// Sets productCategory through the Java method; the category's existing handle is
			// passed, so nothing needs deleting.
			const string __id = "setProductCategory.(Lio/branch/referral/util/ProductCategory;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) productCategory) == null ? IntPtr.Zero : ((global::Java.Lang.Object) productCategory).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetProductCondition.
		/// </summary>
		static Delegate cb_setProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetProductCondition. It creates the delegate once.
		/// </summary>
		static Delegate GetSetProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_Handler ()
		{
			if (cb_setProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_ == null)
				cb_setProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_);
			return cb_setProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_;
		}

		/// <summary>
		/// Wraps the incoming CONDITION constant without ownership and forwards it.
		/// </summary>
		static IntPtr n_SetProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productCondition)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Branch.Referral.Util.ContentMetadata.CONDITION productCondition = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata.CONDITION> (native_productCondition, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetProductCondition (productCondition));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setProductCondition' and count(parameter)=1 and parameter[1][@type='io.branch.referral.util.ContentMetadata.CONDITION']]"
		[Register ("setProductCondition", "(Lio/branch/referral/util/ContentMetadata$CONDITION;)Lio/branch/referral/util/ContentMetadata;", "GetSetProductCondition_Lio_branch_referral_util_ContentMetadata_CONDITION_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetProductCondition (global::IO.Branch.Referral.Util.ContentMetadata.CONDITION productCondition)
		{
			// Sets the condition through Java setProductCondition. Pass one of the CONDITION
			// constants, such as CONDITION.New; null is sent as a Java null.
			const string __id = "setProductCondition.(Lio/branch/referral/util/ContentMetadata$CONDITION;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) productCondition) == null ? IntPtr.Zero : ((global::Java.Lang.Object) productCondition).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetProductName.
		/// </summary>
		static Delegate cb_setProductName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetProductName. It creates the delegate once.
		/// </summary>
		static Delegate GetSetProductName_Ljava_lang_String_Handler ()
		{
			if (cb_setProductName_Ljava_lang_String_ == null)
				cb_setProductName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProductName_Ljava_lang_String_);
			return cb_setProductName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the name from a caller-owned Java string and forwards it to the C# override.
		/// </summary>
		static IntPtr n_SetProductName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productName)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productName = global::Android.Runtime.JNIEnv.GetString (native_productName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetProductName (productName));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setProductName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProductName", "(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;", "GetSetProductName_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetProductName (string productName)
		{
			// Sets productName through the Java method, using a temporary Java string that finally
			// deletes.
			const string __id = "setProductName.(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;";
			IntPtr native_productName = global::Android.Runtime.JNIEnv.NewString (productName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_productName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productName);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetProductVariant.
		/// </summary>
		static Delegate cb_setProductVariant_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetProductVariant. It creates the delegate once.
		/// </summary>
		static Delegate GetSetProductVariant_Ljava_lang_String_Handler ()
		{
			if (cb_setProductVariant_Ljava_lang_String_ == null)
				cb_setProductVariant_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProductVariant_Ljava_lang_String_);
			return cb_setProductVariant_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the variant string without ownership and forwards it to the C# override.
		/// </summary>
		static IntPtr n_SetProductVariant_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productVariant)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string productVariant = global::Android.Runtime.JNIEnv.GetString (native_productVariant, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetProductVariant (productVariant));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setProductVariant' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProductVariant", "(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;", "GetSetProductVariant_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetProductVariant (string productVariant)
		{
			// Sets productVariant through the Java method and returns the object for chaining.
			const string __id = "setProductVariant.(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;";
			IntPtr native_productVariant = global::Android.Runtime.JNIEnv.NewString (productVariant);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_productVariant);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productVariant);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetQuantity.
		/// </summary>
		static Delegate cb_setQuantity_Ljava_lang_Double_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetQuantity. It creates the delegate once.
		/// </summary>
		static Delegate GetSetQuantity_Ljava_lang_Double_Handler ()
		{
			if (cb_setQuantity_Ljava_lang_Double_ == null)
				cb_setQuantity_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQuantity_Ljava_lang_Double_);
			return cb_setQuantity_Ljava_lang_Double_;
		}

		/// <summary>
		/// Wraps the quantity Double without ownership before calling the C# override.
		/// </summary>
		static IntPtr n_SetQuantity_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quantity)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double quantity = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_quantity, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetQuantity (quantity));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
		[Register ("setQuantity", "(Ljava/lang/Double;)Lio/branch/referral/util/ContentMetadata;", "GetSetQuantity_Ljava_lang_Double_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetQuantity (global::Java.Lang.Double quantity)
		{
			// Sets quantity through the Java method; the boxed Double handle is passed directly,
			// and null is allowed.
			const string __id = "setQuantity.(Ljava/lang/Double;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) quantity) == null ? IntPtr.Zero : ((global::Java.Lang.Object) quantity).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument setRating. The three-argument overload has its own
		/// field, because the two Java descriptors differ.
		/// </summary>
		static Delegate cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the four-argument SetRating. The delegate type
		/// carries env, this and four argument handles.
		/// </summary>
		static Delegate GetSetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_ == null)
				cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_);
			return cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Forwards rating, average, maximum and count in that order to the four-argument C#
		/// override, wrapping each one without ownership.
		/// </summary>
		static IntPtr n_SetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rating, IntPtr native_averageRating, IntPtr native_maximumRating, IntPtr native_ratingCount)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double rating = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_rating, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double averageRating = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_averageRating, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double maximumRating = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_maximumRating, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer ratingCount = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_ratingCount, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetRating (rating, averageRating, maximumRating, ratingCount));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setRating' and count(parameter)=4 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Double'] and parameter[4][@type='java.lang.Integer']]"
		[Register ("setRating", "(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Integer;)Lio/branch/referral/util/ContentMetadata;", "GetSetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetRating (global::Java.Lang.Double rating, global::Java.Lang.Double averageRating, global::Java.Lang.Double maximumRating, global::Java.Lang.Integer ratingCount)
		{
			// The descriptor lists Double, Double, Double, Integer, which is what separates this
			// overload from the three-argument setRating when Java resolves the method.
			const string __id = "setRating.(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Integer;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slots follow the parameter order: rating, averageRating, maximumRating,
				// ratingCount. Any of them may be null and is then sent as a Java null.
				__args [0] = new JniArgumentValue (((object) rating) == null ? IntPtr.Zero : ((global::Java.Lang.Object) rating).Handle);
				__args [1] = new JniArgumentValue (((object) averageRating) == null ? IntPtr.Zero : ((global::Java.Lang.Object) averageRating).Handle);
				__args [2] = new JniArgumentValue (((object) maximumRating) == null ? IntPtr.Zero : ((global::Java.Lang.Object) maximumRating).Handle);
				__args [3] = new JniArgumentValue (((object) ratingCount) == null ? IntPtr.Zero : ((global::Java.Lang.Object) ratingCount).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument setRating, which is kept apart from the
		/// four-argument one.
		/// </summary>
		static Delegate cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_;
#pragma warning disable 0169

		/// <summary>
		/// Marked obsolete together with the three-argument SetRating that it serves.
		/// </summary>
		[global::System.ObsoleteAttribute]
		static Delegate GetSetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_ == null)
				cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_);
			return cb_setRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Forwards average, maximum and count to the three-argument C# override; there is no
		/// separate rating value in this path.
		/// </summary>
		[global::System.ObsoleteAttribute]
		static IntPtr n_SetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_averageRating, IntPtr native_maximumRating, IntPtr native_ratingCount)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double averageRating = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_averageRating, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double maximumRating = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_maximumRating, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer ratingCount = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_ratingCount, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetRating (averageRating, maximumRating, ratingCount));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setRating' and count(parameter)=3 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Integer']]"
		[Obsolete ("deprecated")]
		[Register ("setRating", "(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Integer;)Lio/branch/referral/util/ContentMetadata;", "GetSetRating_Ljava_lang_Double_Ljava_lang_Double_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetRating (global::Java.Lang.Double averageRating, global::Java.Lang.Double maximumRating, global::Java.Lang.Integer ratingCount)
		{
			// Overload without the separate rating value. The Obsolete attribute makes C# callers
			// get a compile-time warning, but the call still goes to Java's three-parameter
			// setRating.
			const string __id = "setRating.(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Integer;)Lio/branch/referral/util/ContentMetadata;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Three slots: averageRating, maximumRating, then ratingCount as an Integer.
				__args [0] = new JniArgumentValue (((object) averageRating) == null ? IntPtr.Zero : ((global::Java.Lang.Object) averageRating).Handle);
				__args [1] = new JniArgumentValue (((object) maximumRating) == null ? IntPtr.Zero : ((global::Java.Lang.Object) maximumRating).Handle);
				__args [2] = new JniArgumentValue (((object) ratingCount) == null ? IntPtr.Zero : ((global::Java.Lang.Object) ratingCount).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of SetSku.
		/// </summary>
		static Delegate cb_setSku_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetSku. It creates the delegate once.
		/// </summary>
		static Delegate GetSetSku_Ljava_lang_String_Handler ()
		{
			if (cb_setSku_Ljava_lang_String_ == null)
				cb_setSku_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSku_Ljava_lang_String_);
			return cb_setSku_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the sku from a caller-owned Java string and forwards it to the C# override.
		/// </summary>
		static IntPtr n_SetSku_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string sku = global::Android.Runtime.JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetSku (sku));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='setSku' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSku", "(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;", "GetSetSku_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Branch.Referral.Util.ContentMetadata SetSku (string sku)
		{
			// Sets sku through the Java method, using a temporary Java string, and returns the
			// object for chaining.
			const string __id = "setSku.(Ljava/lang/String;)Lio/branch/referral/util/ContentMetadata;";
			IntPtr native_sku = global::Android.Runtime.JNIEnv.NewString (sku);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sku);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sku);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a C# override of WriteToParcel. Unlike the others,
		/// it is built from an Action, because the Java method returns void.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WriteToParcel. It creates the delegate once.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps the Parcel without ownership and converts the int flags before calling the C#
		/// override; nothing is returned to Java.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::IO.Branch.Referral.Util.ContentMetadata __this = global::Java.Lang.Object.GetObject<global::IO.Branch.Referral.Util.ContentMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The cast does not check that the int is a defined ParcelableWriteFlags value; any
			// bits Java sends pass through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.branch.referral.util']/class[@name='ContentMetadata']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Writes this object's state into dest in the format that the CREATOR factory reads
			// back on the Java side.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) dest) == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				// A void call, so there is no result to wrap; a Java exception thrown by
				// writeToParcel surfaces here in C#.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
