/*
 * Wraps a Java object that implements com/alsaro/AlsaroUIEditor so managed code can call it
 * through IAlsaroUIEditor, and routes calls made from Java back to the managed implementation.
 * Going out, each public member looks up a JNI method ID on first use, puts any argument in a
 * stack buffer and invokes the Java method on this object's handle. Coming in, each static n_
 * callback finds the managed peer for the incoming handle and forwards to the matching interface
 * member. Each Get...Handler method builds its delegate once and caches it in a static field. The
 * constructor must run first, since every method ID is resolved against the class reference it
 * creates and Dispose releases.
 */
using Android.Runtime;
using System;

namespace Com.Alsaro
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.alsaro']/interface[@name='AlsaroUIEditor']"
    [Register("com/alsaro/AlsaroUIEditor", DoNotGenerateAcw=true)]
    internal class IAlsaroUIEditorInvoker : global::Java.Lang.Object, global::Com.Alsaro.IAlsaroUIEditor {

        /// <summary>
        /// Peer metadata keyed by the Java interface name and this type, shared by every instance;
        /// it is also the source of the interface class reference that Validate tests against.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/alsaro/AlsaroUIEditor", typeof (IAlsaroUIEditorInvoker));

        /// <summary>
        /// Class reference of the Java interface itself, as opposed to class_ref, which holds the
        /// runtime class of the wrapped object.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class; set in the constructor,
        /// released and zeroed in Dispose, and used for every GetMethodID lookup below.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which JNI class and
        /// managed type this peer was bound with.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Hides the base GetObject so callers get the handle back typed as IAlsaroUIEditor, with
        /// ownership handled as transfer says.
        /// </summary>
        public static new IAlsaroUIEditor GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Alsaro.IAlsaroUIEditor> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle that is not an instance of the Java
        /// interface throws InvalidCastException before any wrapper state is set up; the message
        /// names the object's real Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.alsaro.AlsaroUIEditor"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before base disposal; zeroing it afterwards keeps a
        /// second Dispose from deleting the same reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, valid only for the current JNI frame, so it is
        /// promoted to a global reference that later calls can use, and the local one is freed at
        /// once so it does not hold a slot in the local reference table.
        /// </summary>
        public IAlsaroUIEditorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate cache for the getMode callback from Java; it stays null until its handler
        /// method is first asked for it.
        /// </summary>
        static Delegate cb_getMode;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on the first call and returns the same one afterwards; the cast
        /// selects the marshal shape that takes the JNI environment and this pointer and returns an
        /// object handle.
        /// </summary>
        static Delegate GetGetModeHandler ()
        {
            if (cb_getMode == null)
                cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMode);
            return cb_getMode;
        }

        /// <summary>
        /// Entered from Java: wraps the incoming this handle without taking ownership, reads Mode
        /// from the managed implementation and returns it as a new local JNI handle for the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetMode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Mode);
        }
#pragma warning restore 0169

        static Delegate cb_setMode_Lcom_alsaro_AlsaroEditorMode_;
#pragma warning disable 0169
        static Delegate GetSetMode_Lcom_alsaro_AlsaroEditorMode_Handler ()
        {
            if (cb_setMode_Lcom_alsaro_AlsaroEditorMode_ == null)
                cb_setMode_Lcom_alsaro_AlsaroEditorMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMode_Lcom_alsaro_AlsaroEditorMode_);
            return cb_setMode_Lcom_alsaro_AlsaroEditorMode_;
        }

        /// <summary>
        /// Both the target and the argument handles belong to the Java caller, so neither is taken
        /// over; the wrapped mode is then assigned to the managed Mode property.
        /// </summary>
        static void n_SetMode_Lcom_alsaro_AlsaroEditorMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Alsaro.AlsaroEditorMode p0 = global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroEditorMode> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Mode = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs are cached per instance and start at zero; a zero value is what triggers the
        /// lookup on first use.
        /// </summary>
        IntPtr id_getMode;
        IntPtr id_setMode_Lcom_alsaro_AlsaroEditorMode_;
        /// <summary>
        /// Get calls getMode and gives ownership of the returned local reference to the wrapper it
        /// creates; set puts the value's handle, or IntPtr.Zero when value is null so Java receives
        /// null, in a one-slot stack buffer and calls setMode.
        /// </summary>
        public unsafe global::Com.Alsaro.AlsaroEditorMode Mode {
            get {
                if (id_getMode == IntPtr.Zero)
                    id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()Lcom/alsaro/AlsaroEditorMode;");
                return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroEditorMode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMode), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (id_setMode_Lcom_alsaro_AlsaroEditorMode_ == IntPtr.Zero)
                    id_setMode_Lcom_alsaro_AlsaroEditorMode_ = JNIEnv.GetMethodID (class_ref, "setMode", "(Lcom/alsaro/AlsaroEditorMode;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMode_Lcom_alsaro_AlsaroEditorMode_, __args);
            }
        }

        static Delegate cb_allowInterfaceEditing_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetAllowInterfaceEditing_Ljava_lang_Boolean_Handler ()
        {
            if (cb_allowInterfaceEditing_Ljava_lang_Boolean_ == null)
                cb_allowInterfaceEditing_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AllowInterfaceEditing_Ljava_lang_Boolean_);
            return cb_allowInterfaceEditing_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Forwards a Java allowInterfaceEditing call to the managed implementation; the argument
        /// is a boxed java.lang.Boolean, not a primitive, so it arrives as an object handle.
        /// </summary>
        static void n_AllowInterfaceEditing_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AllowInterfaceEditing (p0);
        }
#pragma warning restore 0169

        IntPtr id_allowInterfaceEditing_Ljava_lang_Boolean_;
        /// <summary>
        /// Calls allowInterfaceEditing with signature (Ljava/lang/Boolean;)V; a null p0 is sent as
        /// a null reference, which a primitive boolean parameter could not carry.
        /// </summary>
        public unsafe void AllowInterfaceEditing (global::Java.Lang.Boolean p0)
        {
            if (id_allowInterfaceEditing_Ljava_lang_Boolean_ == IntPtr.Zero)
                id_allowInterfaceEditing_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "allowInterfaceEditing", "(Ljava/lang/Boolean;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_allowInterfaceEditing_Ljava_lang_Boolean_, __args);
        }

        static Delegate cb_applyInterfaceEdits_Landroid_app_Activity_;
#pragma warning disable 0169
        static Delegate GetApplyInterfaceEdits_Landroid_app_Activity_Handler ()
        {
            if (cb_applyInterfaceEdits_Landroid_app_Activity_ == null)
                cb_applyInterfaceEdits_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyInterfaceEdits_Landroid_app_Activity_);
            return cb_applyInterfaceEdits_Landroid_app_Activity_;
        }

        /// <summary>
        /// Wraps the Activity handle from Java without owning it and hands it to the managed
        /// ApplyInterfaceEdits.
        /// </summary>
        static void n_ApplyInterfaceEdits_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ApplyInterfaceEdits (p0);
        }
#pragma warning restore 0169

        IntPtr id_applyInterfaceEdits_Landroid_app_Activity_;
        /// <summary>
        /// Passes the Activity's JNI handle, or a null reference when p0 is null, to
        /// applyInterfaceEdits on the Java object.
        /// </summary>
        public unsafe void ApplyInterfaceEdits (global::Android.App.Activity p0)
        {
            if (id_applyInterfaceEdits_Landroid_app_Activity_ == IntPtr.Zero)
                id_applyInterfaceEdits_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "applyInterfaceEdits", "(Landroid/app/Activity;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_applyInterfaceEdits_Landroid_app_Activity_, __args);
        }

        static Delegate cb_sendUpdate;
#pragma warning disable 0169
        static Delegate GetSendUpdateHandler ()
        {
            if (cb_sendUpdate == null)
                cb_sendUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendUpdate);
            return cb_sendUpdate;
        }

        /// <summary>
        /// Callbacks with no arguments, like this one, only resolve the managed peer and call the
        /// member.
        /// </summary>
        static void n_SendUpdate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SendUpdate ();
        }
#pragma warning restore 0169

        IntPtr id_sendUpdate;
        /// <summary>
        /// No arguments are sent, so the call uses the CallVoidMethod overload without an argument
        /// buffer.
        /// </summary>
        public unsafe void SendUpdate ()
        {
            if (id_sendUpdate == IntPtr.Zero)
                id_sendUpdate = JNIEnv.GetMethodID (class_ref, "sendUpdate", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendUpdate);
        }

        static Delegate cb_sendUpdateDelayed_I;
#pragma warning disable 0169
        static Delegate GetSendUpdateDelayed_IHandler ()
        {
            if (cb_sendUpdateDelayed_I == null)
                cb_sendUpdateDelayed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SendUpdateDelayed_I);
            return cb_sendUpdateDelayed_I;
        }

        /// <summary>
        /// The int arrives as a JNI primitive and is passed through unchanged, with no handle
        /// conversion.
        /// </summary>
        static void n_SendUpdateDelayed_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SendUpdateDelayed (p0);
        }
#pragma warning restore 0169

        IntPtr id_sendUpdateDelayed_I;
        /// <summary>
        /// Sends p0 as a Java int to match the (I)V signature; for example SendUpdateDelayed(500)
        /// puts 500 in the single JValue slot and Java's sendUpdateDelayed receives 500.
        /// </summary>
        public unsafe void SendUpdateDelayed (int p0)
        {
            if (id_sendUpdateDelayed_I == IntPtr.Zero)
                id_sendUpdateDelayed_I = JNIEnv.GetMethodID (class_ref, "sendUpdateDelayed", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendUpdateDelayed_I, __args);
        }

        static Delegate cb_sendUpdateDelayedDefault;
#pragma warning disable 0169
        static Delegate GetSendUpdateDelayedDefaultHandler ()
        {
            if (cb_sendUpdateDelayedDefault == null)
                cb_sendUpdateDelayedDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendUpdateDelayedDefault);
            return cb_sendUpdateDelayedDefault;
        }

        static void n_SendUpdateDelayedDefault (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SendUpdateDelayedDefault ();
        }
#pragma warning restore 0169

        IntPtr id_sendUpdateDelayedDefault;
        /// <summary>
        /// Resolves sendUpdateDelayedDefault with signature ()V and calls it with no arguments,
        /// unlike SendUpdateDelayed, which carries an int.
        /// </summary>
        public unsafe void SendUpdateDelayedDefault ()
        {
            if (id_sendUpdateDelayedDefault == IntPtr.Zero)
                id_sendUpdateDelayedDefault = JNIEnv.GetMethodID (class_ref, "sendUpdateDelayedDefault", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendUpdateDelayedDefault);
        }

        static Delegate cb_startUpdating;
#pragma warning disable 0169
        static Delegate GetStartUpdatingHandler ()
        {
            if (cb_startUpdating == null)
                cb_startUpdating = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartUpdating);
            return cb_startUpdating;
        }

        static void n_StartUpdating (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartUpdating ();
        }
#pragma warning restore 0169

        IntPtr id_startUpdating;
        /// <summary>
        /// StartUpdating and StopUpdating each just call their Java method; this wrapper keeps no
        /// state about whether updating is running, so pairing the two calls is left to the Java
        /// object.
        /// </summary>
        public unsafe void StartUpdating ()
        {
            if (id_startUpdating == IntPtr.Zero)
                id_startUpdating = JNIEnv.GetMethodID (class_ref, "startUpdating", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startUpdating);
        }

        static Delegate cb_stopUpdating;
#pragma warning disable 0169
        static Delegate GetStopUpdatingHandler ()
        {
            if (cb_stopUpdating == null)
                cb_stopUpdating = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopUpdating);
            return cb_stopUpdating;
        }

        /// <summary>
        /// Forwards a Java stopUpdating call to the managed implementation.
        /// </summary>
        static void n_StopUpdating (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.IAlsaroUIEditor __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.IAlsaroUIEditor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopUpdating ();
        }
#pragma warning restore 0169

        IntPtr id_stopUpdating;
        public unsafe void StopUpdating ()
        {
            if (id_stopUpdating == IntPtr.Zero)
                id_stopUpdating = JNIEnv.GetMethodID (class_ref, "stopUpdating", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopUpdating);
        }

    }
}
