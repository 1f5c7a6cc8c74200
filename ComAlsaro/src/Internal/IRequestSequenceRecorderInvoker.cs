/*
 * Wraps a Java object that implements the recorder interface so .NET code can call its four hooks,
 * and offers static native callbacks through which Java calls a .NET implementation. The
 * constructor checks that the handle is an instance of the Java interface, then keeps a global
 * reference to the object's runtime class. Each managed hook looks up its Java method ID on that
 * class once, caches it in a field, and calls it on the wrapped handle. Dispose releases the class
 * reference. Each n_ callback finds the managed peer for the incoming handle and forwards to the
 * matching interface method.
 */
using System;
using Android.Runtime;

namespace Com.Alsaro.Internal
{
    [global::Android.Runtime.Register("com/alsaro/internal/RequestSequenceRecorder", DoNotGenerateAcw = true)]
    internal class IRequestSequenceRecorderInvoker : global::Java.Lang.Object, global::Com.Alsaro.Internal.IRequestSequenceRecorder
    {
        /// <summary>
        /// The member table is keyed by the Java interface name, so java_class_ref is the interface
        /// class, which Validate checks against.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/alsaro/internal/RequestSequenceRecorder", typeof(IRequestSequenceRecorderInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// This returns the object's runtime class held in class_ref, not the interface class from
        /// the member table.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This is a global reference set in the constructor and released and zeroed in Dispose.
        /// Every method ID lookup below uses it.
        /// </summary>
        global::System.IntPtr class_ref;

        public static new global::Com.Alsaro.Internal.IRequestSequenceRecorder GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.IRequestSequenceRecorder>(handle, transfer);
        }

        /// <summary>
        /// Validate runs inside the base constructor call, before the handle is stored. A wrong
        /// object therefore fails with an InvalidCastException that names its actual Java class and
        /// the expected interface.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.alsaro.internal.RequestSequenceRecorder"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check and the reset make repeated Dispose calls delete the global reference
            // at most once.
            if (this.class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = global::System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IRequestSequenceRecorderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it
            // outlives the current JNI frame, and the local reference is then deleted.
            IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// The delegate is built lazily and cached in a static field, so every later request gets
        /// the same instance.
        /// </summary>
        static Delegate cb_afterRead;
#pragma warning disable 0169
        static Delegate GetAfterReadHandler()
        {
            if (cb_afterRead == null)
                cb_afterRead = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_AfterRead);
            return cb_afterRead;
        }

        /// <summary>
        /// Java calls this entry point. It looks up the managed object for native__this without
        /// taking ownership of the reference, then calls AfterRead on it.
        /// </summary>
        static void n_AfterRead(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.Internal.IRequestSequenceRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.IRequestSequenceRecorder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AfterRead();
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero means the ID has not been looked up yet. Once fetched, the ID stays valid while
        /// class_ref keeps the class loaded.
        /// </summary>
        IntPtr id_afterRead;
        public unsafe void AfterRead()
        {
            if (id_afterRead == IntPtr.Zero)
                id_afterRead = JNIEnv.GetMethodID(class_ref, "afterRead", "()V");
            // This calls the Java afterRead, which has no arguments and returns void, on the
            // wrapped object.
            JNIEnv.CallVoidMethod(Handle, id_afterRead);
        }

        /// <summary>
        /// The write, read and write-before hooks below repeat the afterRead pattern, each with its
        /// own cached delegate and method ID.
        /// </summary>
        static Delegate cb_afterWrite;
#pragma warning disable 0169
        static Delegate GetAfterWriteHandler()
        {
            if (cb_afterWrite == null)
                cb_afterWrite = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_AfterWrite);
            return cb_afterWrite;
        }

        static void n_AfterWrite(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.Internal.IRequestSequenceRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.IRequestSequenceRecorder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AfterWrite();
        }
#pragma warning restore 0169

        IntPtr id_afterWrite;
        /// <summary>
        /// The afterWrite ID is resolved on the first call only and reused after that.
        /// </summary>
        public unsafe void AfterWrite()
        {
            if (id_afterWrite == IntPtr.Zero)
                id_afterWrite = JNIEnv.GetMethodID(class_ref, "afterWrite", "()V");
            JNIEnv.CallVoidMethod(Handle, id_afterWrite);
        }

        static Delegate cb_beforeRead;
#pragma warning disable 0169
        static Delegate GetBeforeReadHandler()
        {
            if (cb_beforeRead == null)
                cb_beforeRead = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_BeforeRead);
            return cb_beforeRead;
        }

        static void n_BeforeRead(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.Internal.IRequestSequenceRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.IRequestSequenceRecorder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BeforeRead();
        }
#pragma warning restore 0169

        IntPtr id_beforeRead;
        /// <summary>
        /// The beforeRead ID is resolved on the first call only and reused after that.
        /// </summary>
        public unsafe void BeforeRead()
        {
            if (id_beforeRead == IntPtr.Zero)
                id_beforeRead = JNIEnv.GetMethodID(class_ref, "beforeRead", "()V");
            JNIEnv.CallVoidMethod(Handle, id_beforeRead);
        }

        static Delegate cb_beforeWrite;
#pragma warning disable 0169
        static Delegate GetBeforeWriteHandler()
        {
            if (cb_beforeWrite == null)
                cb_beforeWrite = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_BeforeWrite);
            return cb_beforeWrite;
        }

        static void n_BeforeWrite(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Alsaro.Internal.IRequestSequenceRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.IRequestSequenceRecorder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BeforeWrite();
        }
#pragma warning restore 0169

        IntPtr id_beforeWrite;
        /// <summary>
        /// The beforeWrite ID is resolved on the first call only and reused after that.
        /// </summary>
        public unsafe void BeforeWrite()
        {
            if (id_beforeWrite == IntPtr.Zero)
                id_beforeWrite = JNIEnv.GetMethodID(class_ref, "beforeWrite", "()V");
            JNIEnv.CallVoidMethod(Handle, id_beforeWrite);
        }
    }
}
