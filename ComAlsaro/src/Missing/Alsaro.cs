/*
 * Declares managed peers for Java types in com.alsaro, so that bound signatures naming them can
 * compile and marshal. There are three interfaces, two of them with members and one empty, along
 * with three plain classes and two Java enums. Each interface member maps to a Java method through
 * its Register attribute: the name, the JNI signature, and a connector naming a handler on the
 * invoker type in IxviNix.Droid. Each class keeps one static XAPeerMembers table built from its
 * JNI class name, and its JniPeerMembers, ThresholdClass and ThresholdType all read from that
 * table. No class shown has a public constructor, so instances come only from Java handles that
 * the runtime wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Classes and interfaces of the Alsaro SDK that the bound signatures name; the interfaces whose invokers are bound carry the members those invokers implement.
namespace Com.Alsaro {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']"
	[Register ("com/alsaro/AlsaroUIEditor", "", "Com.Alsaro.IAlsaroUIEditorInvoker")]
	public partial interface IAlsaroUIEditor : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Maps one C# property onto two Java methods. The getter calls getMode and returns an
		/// AlsaroEditorMode, and the setter calls setMode with one. Both JNI signature strings name
		/// com/alsaro/AlsaroEditorMode, so moving that enum would mean changing both strings and
		/// both connectors, which point at handlers on IAlsaroUIEditorInvoker.
		/// </summary>
		global::Com.Alsaro.AlsaroEditorMode Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='getMode']"
			[Register ("getMode", "()Lcom/alsaro/AlsaroEditorMode;", "GetGetModeHandler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='setMode']"
			[Register ("setMode", "(Lcom/alsaro/AlsaroEditorMode;)V", "GetSetMode_Lcom_alsaro_AlsaroEditorMode_Handler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='allowInterfaceEditing']"
		[Register ("allowInterfaceEditing", "(Ljava/lang/Boolean;)V", "GetAllowInterfaceEditing_Ljava_lang_Boolean_Handler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")]
		void AllowInterfaceEditing (global::Java.Lang.Boolean p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='applyInterfaceEdits']"
		[Register ("applyInterfaceEdits", "(Landroid/app/Activity;)V", "GetApplyInterfaceEdits_Landroid_app_Activity_Handler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")]
		void ApplyInterfaceEdits (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='sendUpdate']"
		[Register ("sendUpdate", "()V", "GetSendUpdateHandler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")]
		void SendUpdate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='sendUpdateDelayed']"
		[Register ("sendUpdateDelayed", "(I)V", "GetSendUpdateDelayed_IHandler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")]
		void SendUpdateDelayed (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='sendUpdateDelayedDefault']"
		[Register ("sendUpdateDelayedDefault", "()V", "GetSendUpdateDelayedDefaultHandler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")]
		void SendUpdateDelayedDefault ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='startUpdating']"
		[Register ("startUpdating", "()V", "GetStartUpdatingHandler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")]
		void StartUpdating ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']/method[@name='stopUpdating']"
		[Register ("stopUpdating", "()V", "GetStopUpdatingHandler:Com.Alsaro.IAlsaroUIEditorInvoker, IxviNix.Droid")]
		void StopUpdating ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro']/interface[@name='LocationManager']"
	[Register ("com/alsaro/LocationManager", "", "Com.Alsaro.ILocationManagerInvoker")]
	public partial interface ILocationManager : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='LocationManager']/method[@name='setRegionsData']"
		[Register ("setRegionsData", "(Ljava/util/Map;Ljava/util/Set;Ljava/util/Set;)V", "GetSetRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_Handler:Com.Alsaro.ILocationManagerInvoker, IxviNix.Droid")]
		void SetRegionsData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.ICollection<string> p1, global::System.Collections.Generic.ICollection<string> p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='LocationManager']/method[@name='updateGeofencing']"
		[Register ("updateGeofencing", "()V", "GetUpdateGeofencingHandler:Com.Alsaro.ILocationManagerInvoker, IxviNix.Droid")]
		void UpdateGeofencing ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/interface[@name='LocationManager']/method[@name='updateUserLocation']"
		[Register ("updateUserLocation", "()V", "GetUpdateUserLocationHandler:Com.Alsaro.ILocationManagerInvoker, IxviNix.Droid")]
		void UpdateUserLocation ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro']/interface[@name='CacheUpdateBlock']"
	[Register ("com/alsaro/CacheUpdateBlock", "", "")]
	public partial interface ICacheUpdateBlock : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro']/class[@name='ActionContext']"
	[global::Android.Runtime.Register ("com/alsaro/ActionContext", DoNotGenerateAcw=true)]
	public partial class ActionContext : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro']/class[@name='ActionContext.ContextualValues']"
		[global::Android.Runtime.Register ("com/alsaro/ActionContext$ContextualValues", DoNotGenerateAcw=true)]
		public partial class ContextualValues : global::Java.Lang.Object {
			/// <summary>
			/// Member table of the nested Java class. The $ in
			/// com/alsaro/ActionContext$ContextualValues is how JNI names a nested class. This
			/// table is separate from the outer class's _members, so each peer resolves against its
			/// own Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/ActionContext$ContextualValues", typeof (ContextualValues));

			/// <summary>
			/// Gives the base Java.Lang.Object this type's table, so member lookups and instance
			/// handling go to ContextualValues rather than java.lang.Object.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The JNI class handle, read from the same table. Together with ThresholdType, the
			/// runtime uses it to tell whether a call targets exactly this bound type or a managed
			/// subclass of it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type recorded in the table. It is whatever the typeof argument above
			/// names, so that argument must stay the declaring class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor. The runtime calls it with a Java handle when a
			/// ContextualValues instance reaches managed code, and transfer says whether the peer
			/// takes over that reference or leaves it with the caller.
			/// </summary>
			protected ContextualValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// ActionContext's own table, keyed by its JNI name; the nested class above does not share
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/ActionContext", typeof (ActionContext));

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
		/// Protected, so only the runtime's wrapping and managed subclasses construct
		/// ActionContext; no constructor here creates a new Java object.
		/// </summary>
		protected ActionContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro']/class[@name='ActionArgs']"
	[global::Android.Runtime.Register ("com/alsaro/ActionArgs", DoNotGenerateAcw=true)]
	public partial class ActionArgs : global::Java.Lang.Object {
		/// <summary>
		/// Table for com/alsaro/ActionArgs; the three overrides below all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/ActionArgs", typeof (ActionArgs));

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
		/// The only constructor; it wraps an existing Java ActionArgs and never creates one.
		/// </summary>
		protected ActionArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro']/class[@name='AlsaroEditorMode']"
	[global::Android.Runtime.Register ("com/alsaro/AlsaroEditorMode", DoNotGenerateAcw=true)]
	public sealed partial class AlsaroEditorMode : global::Java.Lang.Enum {
		/// <summary>
		/// Table for the Java enum AlsaroEditorMode, which is the value type of
		/// IAlsaroUIEditor.Mode.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/AlsaroEditorMode", typeof (AlsaroEditorMode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle is read from the table on each access, not stored in a field of its
		/// own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal and the class sealed, so code outside this assembly can
		/// neither subclass nor construct an AlsaroEditorMode; each value is a Java enum constant
		/// wrapped by the runtime.
		/// </summary>
		internal AlsaroEditorMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro']/class[@name='AlsaroDeviceIdMode']"
	[global::Android.Runtime.Register ("com/alsaro/AlsaroDeviceIdMode", DoNotGenerateAcw=true)]
	public sealed partial class AlsaroDeviceIdMode : global::Java.Lang.Enum {
		/// <summary>
		/// Table for the Java enum AlsaroDeviceIdMode.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/AlsaroDeviceIdMode", typeof (AlsaroDeviceIdMode));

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
		/// As with AlsaroEditorMode, internal plus sealed limits values to Java constants that the
		/// runtime wraps.
		/// </summary>
		internal AlsaroDeviceIdMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
