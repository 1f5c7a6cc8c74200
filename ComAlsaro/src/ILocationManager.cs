/*
 * Wraps a Java object implementing com/alsaro/LocationManager so managed code can drive it through
 * ILocationManager, and forwards calls made from Java back to the managed implementation. It
 * follows the same pattern as the editor wrapper: a global class reference made in the constructor
 * and freed in Dispose, method IDs looked up lazily against it, and static callbacks whose
 * delegates are built once and cached. SetRegionsData is the one member with arguments; it
 * converts a dictionary and two string collections to Java Map and Set handles for the call and
 * releases them afterwards.
 */
using Android.Runtime;
using System;

namespace Com.Alsaro
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro']/interface[@name='LocationManager']"
    [Register("com/alsaro/LocationManager", DoNotGenerateAcw=true)]
    internal class ILocationManagerInvoker : global::Java.Lang.Object, global::Com.Alsaro.ILocationManager {

        /// <summary>
        /// Shared peer metadata for the Java LocationManager interface; Validate checks incoming
        /// handles against the interface class it provides.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/alsaro/LocationManager", typeof (ILocationManagerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class; every method ID in this class is
        /// looked up against it.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static new ILocationManager GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Alsaro.ILocationManager> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException before the base constructor runs if the handle is not an
        /// instance of the Java LocationManager interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.alsaro.LocationManager"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference taken in the constructor and zeroes it so a repeated
        /// Dispose skips the deletion.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The object's class is held as a global reference so method lookups stay valid after this
        /// JNI frame ends; the temporary local reference is released right away.
        /// </summary>
        public ILocationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static delegate cache for the three-argument callback, built once by the handler method
        /// below.
        /// </summary>
        static Delegate cb_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_;
#pragma warning disable 0169
        static Delegate GetSetRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_Handler ()
        {
            if (cb_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_ == null)
                cb_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_);
            return cb_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_;
        }

        /// <summary>
        /// Entered from Java with a Map and two Sets; each is wrapped as a managed collection over
        /// the caller's handle without taking ownership, and the three are passed on in the same
        /// order.
        /// </summary>
        static void n_SetRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Alsaro.ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.ICollection<string> p2 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SetRegionsData (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache; zero until the first SetRegionsData call resolves it.
        /// </summary>
        IntPtr id_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_;
        /// <summary>
        /// Converts each argument to a local JNI handle and passes them in the Map, Set, Set order
        /// the signature requires. Afterwards it deletes all three local references so repeated
        /// calls do not fill the local reference table.
        /// </summary>
        public unsafe void SetRegionsData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, global::System.Collections.Generic.ICollection<string> p1, global::System.Collections.Generic.ICollection<string> p2)
        {
            if (id_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_ == IntPtr.Zero)
                id_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setRegionsData", "(Ljava/util/Map;Ljava/util/Set;Ljava/util/Set;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p1);
            IntPtr native_p2 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setRegionsData_Ljava_util_Map_Ljava_util_Set_Ljava_util_Set_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        static Delegate cb_updateGeofencing;
#pragma warning disable 0169
        static Delegate GetUpdateGeofencingHandler ()
        {
            if (cb_updateGeofencing == null)
                cb_updateGeofencing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateGeofencing);
            return cb_updateGeofencing;
        }

        /// <summary>
        /// Forwards a Java updateGeofencing call to the managed implementation; there are no
        /// arguments to convert.
        /// </summary>
        static void n_UpdateGeofencing (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateGeofencing ();
        }
#pragma warning restore 0169

        IntPtr id_updateGeofencing;
        /// <summary>
        /// Calls updateGeofencing with signature ()V and no argument buffer.
        /// </summary>
        public unsafe void UpdateGeofencing ()
        {
            if (id_updateGeofencing == IntPtr.Zero)
                id_updateGeofencing = JNIEnv.GetMethodID (class_ref, "updateGeofencing", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateGeofencing);
        }

        static Delegate cb_updateUserLocation;
#pragma warning disable 0169
        static Delegate GetUpdateUserLocationHandler ()
        {
            if (cb_updateUserLocation == null)
                cb_updateUserLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateUserLocation);
            return cb_updateUserLocation;
        }

        /// <summary>
        /// Resolves the managed peer for the Java caller's handle without owning it and calls
        /// UpdateUserLocation.
        /// </summary>
        static void n_UpdateUserLocation (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.ILocationManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.ILocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateUserLocation ();
        }
#pragma warning restore 0169

        IntPtr id_updateUserLocation;
        /// <summary>
        /// Resolves updateUserLocation once per instance, then calls it on the Java object with no
        /// arguments and no result.
        /// </summary>
        public unsafe void UpdateUserLocation ()
        {
            if (id_updateUserLocation == IntPtr.Zero)
                id_updateUserLocation = JNIEnv.GetMethodID (class_ref, "updateUserLocation", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateUserLocation);
        }
    }
}
