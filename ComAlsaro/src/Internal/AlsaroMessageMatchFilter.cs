/*
 * Binds the Java class com/alsaro/internal/AlsaroMessageMatchFilter, exposing its three integer
 * constants and its no-argument constructor. Construction follows the same order as in
 * AlsaroInternal: allocate, hand the handle to the wrapper, then finish construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal {

	/// <java-name>
	/// com/alsaro/internal/AlsaroMessageMatchFilter
	/// </java-name>
	[global::Android.Runtime.Register ("com/alsaro/internal/AlsaroMessageMatchFilter", DoNotGenerateAcw=true)]
	public class AlsaroMessageMatchFilter : global::Java.Lang.Object {

		static readonly JniPeerMembers  e_members = new XAPeerMembers ("com/alsaro/internal/AlsaroMessageMatchFilter", typeof (AlsaroMessageMatchFilter));

		internal static new IntPtr class_ref {
			get {
				return e_members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return e_members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return e_members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return e_members.ManagedPeerType;
			}
		}

		protected AlsaroMessageMatchFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AlsaroMessageMatchFilter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side made the object first, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance returns a local reference that SetHandle takes over before
			// FinishCreateInstance runs the ()V constructor.
			var __r = e_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			e_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// C# consts are copied into calling code at compile time, so if the Java field values
		/// change, these numbers must be changed here by hand; Register only links each const to
		/// its Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("ALSARO_ACTION_FILTER_ALL")]
		public const int AlsaroActionFilterAll = 3;
		[global::Android.Runtime.Register ("ALSARO_ACTION_FILTER_BACKGROUND")]
		public const int AlsaroActionFilterBackground = 2;
		[global::Android.Runtime.Register ("ALSARO_ACTION_FILTER_FOREGROUND")]
		public const int AlsaroActionFilterForeground = 1;
	}
}
