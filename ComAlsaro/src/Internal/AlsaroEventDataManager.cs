/*
 * Exposes a Java class to .NET through a managed peer that wraps a JNI handle, with one static
 * call that returns the Java-side shared instance. The static member table ties this type to its
 * Java class. It backs the class handle, the threshold properties and the method lookup, so
 * SharedInstance finds the Java method by name and signature and wraps the reference it returns.
 */
using System;
using Android.Runtime;

namespace Com.Alsaro.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroEventDataManager']"
	[global::Android.Runtime.Register ("com/alsaro/internal/AlsaroEventDataManager", DoNotGenerateAcw=true)]
	public class AlsaroEventDataManager : global::Java.Lang.Object
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alsaro/internal/AlsaroEventDataManager", typeof (AlsaroEventDataManager));

		internal static IntPtr @class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says how
		/// this peer treats the incoming reference.
		/// </summary>
		protected AlsaroEventDataManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroEventDataManager']/method[@name='sharedInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sharedInstance", "()Lcom/alsaro/internal/AlsaroEventDataManager;", "")]
		public static unsafe global::Com.Alsaro.Internal.AlsaroEventDataManager SharedInstance ()
		{
			// The key joins the Java method name with its JNI signature, and both must match the
			// Java class or the lookup fails at run time.
			const string __id = "sharedInstance.()Lcom/alsaro/internal/AlsaroEventDataManager;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands the call's local reference to the wrapper, so it is not freed
			// here.
			return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.AlsaroEventDataManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
