using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Lang;
using Java.Interop;
namespace Com.Sift.Api.Representations
{
    public partial class IosDevicePropertiesJson : global::Java.Lang.Object
    {
        /// <summary>
        /// Callback for withDevicePackageCount that turns raw JNI handles back into managed
        /// objects, runs the virtual managed method so that any managed override takes effect, and
        /// returns the result as a JNI handle. Its parameters are the JNI environment, the Java
        /// receiver and the single argument.
        /// </summary>
        static IntPtr n_WithDevicePackageCount_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_devicePackageCount)
        {
            // DoNotTransfer leaves the incoming reference owned by the Java caller, so wrapping it
            // here neither deletes nor takes over that reference; the argument on the next line is
            // handled the same way.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var devicePackageCount = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_devicePackageCount, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a fresh local reference to the returned wrapper for Java to
            // receive; under JNI, local references created during a native call are released when
            // that call returns to Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDevicePackageCount (devicePackageCount));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.sift.api.representations']/class[@name='IosDevicePropertiesJson']/method[@name='withDevicePackageCount' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
        [Register("withDevicePackageCount", "(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDevicePackageCount_Ljava_lang_Long_Handler")]
        public virtual unsafe IosDevicePropertiesJson WithDevicePackageCount (Java.Lang.Long devicePackageCount)
        {
            // The id joins the Java method name with its JNI signature, taking a java.lang.Long
            // and returning IosDevicePropertiesJson. It has to match the Java method exactly for
            // the method lookup to resolve, and it must agree with the signature in the Register
            // attribute above.
            const string __id = "withDevicePackageCount.(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            try {
                // stackalloc puts the single argument slot on the stack, which is why the method
                // is marked unsafe; the slot lives only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Long is passed as a zero handle, which Java sees as null. Otherwise the
                // wrapper's existing handle is passed as is, so no new reference is created and
                // the finally block has nothing to release.
                __args [0] = new JniArgumentValue ((devicePackageCount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) devicePackageCount).Handle);
                // Virtual invocation dispatches on the Java object's runtime class, so a Java-side
                // override of withDevicePackageCount is the code that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef gives the returned local reference to the wrapper lookup, which
                // takes ownership and releases it. The caller therefore must not delete __rm's
                // handle itself.
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector named by the Register attribute on WithDevicePageSize. It creates the delegate
        /// for n_WithDevicePageSize only on the first request and stores it in a static field so
        /// that later requests reuse the same instance.
        /// </summary>
        static Delegate GetWithDevicePageSize_Ljava_lang_Long_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
            // handled at the JNI boundary instead of unwinding through Java frames.
            if (cb_withDevicePageSize_Ljava_lang_Long_ == null)
                cb_withDevicePageSize_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDevicePageSize_Ljava_lang_Long_));
            return cb_withDevicePageSize_Ljava_lang_Long_;
        }

        /// <summary>
        /// Page-size callback. Its Func shape of three IntPtr inputs (environment, receiver,
        /// argument) and one IntPtr result matches the delegate created in the handler above;
        /// changing the parameter list here requires changing both.
        /// </summary>
        static IntPtr n_WithDevicePageSize_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_devicePageSize)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument arrives as a handle to a java.lang.Long and is wrapped without taking
            // ownership; a Java null arrives as a zero handle.
            var devicePageSize = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_devicePageSize, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDevicePageSize (devicePageSize));
            return __ret;
        }

        /// <summary>
        /// The third Register value names the handler getter above. It is the link the runtime
        /// follows to find the callback when a managed subclass overrides this method.
        /// </summary>
        [Register ("withDevicePageSize", "(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDevicePageSize_Ljava_lang_Long_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDevicePageSize (global::Java.Lang.Long devicePageSize)
        {
            // Same Long-in, IosDevicePropertiesJson-out signature as the package-count setter;
            // only the method name differs, and that name alone selects the Java method.
            const string __id = "withDevicePageSize.(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // As with every Long setter here, passing null sends a Java null instead of
                // failing on the managed side; how Java treats a null page size depends on the
                // Java method.
                __args [0] = new JniArgumentValue ((devicePageSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) devicePageSize).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector for the string-taking withDevicePosix1Version. It has the same lazy
        /// create-and-cache shape as the Long handlers, because a string argument also crosses JNI
        /// as a single IntPtr.
        /// </summary>
        static Delegate GetWithDevicePosix1Version_Ljava_lang_String_Handler ()
        {
            if (cb_withDevicePosix1Version_Ljava_lang_String_ == null)
                cb_withDevicePosix1Version_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDevicePosix1Version_Ljava_lang_String_));
            return cb_withDevicePosix1Version_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for withDevicePosix1Version. It differs from the Long callbacks only in how it
        /// converts the argument: into a managed string instead of a wrapper object.
        /// </summary>
        static IntPtr n_WithDevicePosix1Version_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_devicePosix1Version)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString reads the Java string's contents into a managed string. DoNotTransfer
            // leaves the caller's reference untouched, so the callback does not delete it.
            var devicePosix1Version = JNIEnv.GetString (native_devicePosix1Version, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDevicePosix1Version (devicePosix1Version));
            return __ret;
        }

        /// <summary>
        /// The signature declares java/lang/String, so the managed string parameter has to be
        /// turned into a Java string before the call.
        /// </summary>
        [Register ("withDevicePosix1Version", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDevicePosix1Version_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDevicePosix1Version (string devicePosix1Version)
        {
            const string __id = "withDevicePosix1Version.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            // NewString creates a new Java string as a local reference that this method owns. This
            // is the main difference from the Long setters, which reuse a handle that already
            // exists.
            IntPtr native_devicePosix1Version = JNIEnv.NewString (devicePosix1Version);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_devicePosix1Version);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally block deletes that local reference whether the Java call returns or
                // throws. Without it, repeated calls from one native frame would pile up local
                // references.
                JNIEnv.DeleteLocalRef (native_devicePosix1Version);
            }
        }

        /// <summary>
        /// Connector for withDevicePosix2Version; it caches its delegate in a separate static
        /// field, so each Java method keeps its own delegate.
        /// </summary>
        static Delegate GetWithDevicePosix2Version_Ljava_lang_String_Handler ()
        {
            if (cb_withDevicePosix2Version_Ljava_lang_String_ == null)
                cb_withDevicePosix2Version_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDevicePosix2Version_Ljava_lang_String_));
            return cb_withDevicePosix2Version_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors the POSIX1 callback exactly. The receiver is always rewrapped from native__this,
        /// so the managed override is found through the Java object's peer.
        /// </summary>
        static IntPtr n_WithDevicePosix2Version_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_devicePosix2Version)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the incoming Java string to managed form without taking ownership of the
            // caller's reference.
            var devicePosix2Version = JNIEnv.GetString (native_devicePosix2Version, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDevicePosix2Version (devicePosix2Version));
            return __ret;
        }

        /// <summary>
        /// Bound to Java withDevicePosix2Version; the connector string must name the handler above
        /// for overrides to be wired.
        /// </summary>
        [Register ("withDevicePosix2Version", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDevicePosix2Version_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDevicePosix2Version (string devicePosix2Version)
        {
            const string __id = "withDevicePosix2Version.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            // The Java string is created before the try block, so the finally block only runs once
            // there is a reference to release.
            IntPtr native_devicePosix2Version = JNIEnv.NewString (devicePosix2Version);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_devicePosix2Version);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the string created before the try, on both success and exception paths.
                JNIEnv.DeleteLocalRef (native_devicePosix2Version);
            }
        }

        /// <summary>
        /// Connector for withDeviceScreenHeight, a Long setter. Its first call creates the
        /// delegate; every later call returns the cached one.
        /// </summary>
        static Delegate GetWithDeviceScreenHeight_Ljava_lang_Long_Handler ()
        {
            if (cb_withDeviceScreenHeight_Ljava_lang_Long_ == null)
                cb_withDeviceScreenHeight_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDeviceScreenHeight_Ljava_lang_Long_));
            return cb_withDeviceScreenHeight_Ljava_lang_Long_;
        }

        /// <summary>
        /// Screen-height callback: it unwraps the receiver and the Long, calls the virtual setter
        /// and returns a new local handle for the result.
        /// </summary>
        static IntPtr n_WithDeviceScreenHeight_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceScreenHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java Long here becomes a managed Java.Lang.Long wrapper, not a C# long, so the
            // boxed Java value and its nullability are kept.
            var deviceScreenHeight = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_deviceScreenHeight, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceScreenHeight (deviceScreenHeight));
            return __ret;
        }

        /// <summary>
        /// The parameter is a nullable Java.Lang.Long rather than long, which matches the
        /// java/lang/Long in the JNI signature.
        /// </summary>
        [Register ("withDeviceScreenHeight", "(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceScreenHeight_Ljava_lang_Long_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDeviceScreenHeight (global::Java.Lang.Long deviceScreenHeight)
        {
            const string __id = "withDeviceScreenHeight.(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Example: WithDeviceScreenHeight(null) puts IntPtr.Zero in the slot and Java
                // receives null; WithDeviceScreenHeight(new Java.Lang.Long(1920)) passes that
                // wrapper's handle.
                __args [0] = new JniArgumentValue ((deviceScreenHeight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceScreenHeight).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector for withDeviceScreenWidth, with the same lazy caching as the other handlers.
        /// </summary>
        static Delegate GetWithDeviceScreenWidth_Ljava_lang_Long_Handler ()
        {
            if (cb_withDeviceScreenWidth_Ljava_lang_Long_ == null)
                cb_withDeviceScreenWidth_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDeviceScreenWidth_Ljava_lang_Long_));
            return cb_withDeviceScreenWidth_Ljava_lang_Long_;
        }

        /// <summary>
        /// Width callback; apart from the method it calls, it is identical in structure to the
        /// height callback.
        /// </summary>
        static IntPtr n_WithDeviceScreenWidth_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceScreenWidth)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var deviceScreenWidth = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_deviceScreenWidth, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceScreenWidth (deviceScreenWidth));
            return __ret;
        }

        /// <summary>
        /// Bound to Java withDeviceScreenWidth with a Long-to-IosDevicePropertiesJson signature.
        /// </summary>
        [Register ("withDeviceScreenWidth", "(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceScreenWidth_Ljava_lang_Long_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDeviceScreenWidth (global::Java.Lang.Long deviceScreenWidth)
        {
            const string __id = "withDeviceScreenWidth.(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null width becomes a Java null, and a non-null width reuses the wrapper's own
                // handle without a new reference.
                __args [0] = new JniArgumentValue ((deviceScreenWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceScreenWidth).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector for the string setter withDeviceSystemName.
        /// </summary>
        static Delegate GetWithDeviceSystemName_Ljava_lang_String_Handler ()
        {
            if (cb_withDeviceSystemName_Ljava_lang_String_ == null)
                cb_withDeviceSystemName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDeviceSystemName_Ljava_lang_String_));
            return cb_withDeviceSystemName_Ljava_lang_String_;
        }

        /// <summary>
        /// System-name callback that converts the Java string and forwards it to the virtual
        /// managed setter.
        /// </summary>
        static IntPtr n_WithDeviceSystemName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceSystemName)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var deviceSystemName = JNIEnv.GetString (native_deviceSystemName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceSystemName (deviceSystemName));
            return __ret;
        }

        /// <summary>
        /// The managed string parameter is marshalled into a Java String inside the method body.
        /// </summary>
        [Register ("withDeviceSystemName", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceSystemName_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDeviceSystemName (string deviceSystemName)
        {
            const string __id = "withDeviceSystemName.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            // This local reference belongs to this method and is released in the finally block
            // below.
            IntPtr native_deviceSystemName = JNIEnv.NewString (deviceSystemName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_deviceSystemName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_deviceSystemName);
            }
        }

        /// <summary>
        /// Connector for withDeviceSystemVersion; it creates its delegate on first use and caches
        /// it after that.
        /// </summary>
        static Delegate GetWithDeviceSystemVersion_Ljava_lang_String_Handler ()
        {
            if (cb_withDeviceSystemVersion_Ljava_lang_String_ == null)
                cb_withDeviceSystemVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDeviceSystemVersion_Ljava_lang_String_));
            return cb_withDeviceSystemVersion_Ljava_lang_String_;
        }

        /// <summary>
        /// System-version callback. It follows the same string pattern as the other string
        /// callbacks, and its result is returned through a new local handle.
        /// </summary>
        static IntPtr n_WithDeviceSystemVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceSystemVersion)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var deviceSystemVersion = JNIEnv.GetString (native_deviceSystemVersion, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceSystemVersion (deviceSystemVersion));
            return __ret;
        }

        /// <summary>
        /// Bound to Java withDeviceSystemVersion; the Register values and the __id below must
        /// describe the same signature.
        /// </summary>
        [Register ("withDeviceSystemVersion", "(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceSystemVersion_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDeviceSystemVersion (string deviceSystemVersion)
        {
            const string __id = "withDeviceSystemVersion.(Ljava/lang/String;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            // A new local Java string is made from the managed value so it can be passed across
            // JNI.
            IntPtr native_deviceSystemVersion = JNIEnv.NewString (deviceSystemVersion);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_deviceSystemVersion);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the string's local reference after the call, including when the Java call
                // throws.
                JNIEnv.DeleteLocalRef (native_deviceSystemVersion);
            }
        }

        /// <summary>
        /// Connector for withDeviceTbFrequency, which takes a Long.
        /// </summary>
        static Delegate GetWithDeviceTbFrequency_Ljava_lang_Long_Handler ()
        {
            if (cb_withDeviceTbFrequency_Ljava_lang_Long_ == null)
                cb_withDeviceTbFrequency_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithDeviceTbFrequency_Ljava_lang_Long_));
            return cb_withDeviceTbFrequency_Ljava_lang_Long_;
        }

        /// <summary>
        /// Callback for the Long setter withDeviceTbFrequency.
        /// </summary>
        static IntPtr n_WithDeviceTbFrequency_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceTbFrequency)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var deviceTbFrequency = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_deviceTbFrequency, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithDeviceTbFrequency (deviceTbFrequency));
            return __ret;
        }

        /// <summary>
        /// Bound to Java withDeviceTbFrequency with a Long argument.
        /// </summary>
        [Register ("withDeviceTbFrequency", "(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithDeviceTbFrequency_Ljava_lang_Long_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithDeviceTbFrequency (global::Java.Lang.Long deviceTbFrequency)
        {
            const string __id = "withDeviceTbFrequency.(Ljava/lang/Long;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null frequency is passed as a zero handle, and a non-null one reuses the
                // existing wrapper handle.
                __args [0] = new JniArgumentValue ((deviceTbFrequency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceTbFrequency).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector for withEvidenceDirectoriesSymlinked, the first of the setters that take a
        /// java.util.List of strings.
        /// </summary>
        static Delegate GetWithEvidenceDirectoriesSymlinked_Ljava_util_List_Handler ()
        {
            if (cb_withEvidenceDirectoriesSymlinked_Ljava_util_List_ == null)
                cb_withEvidenceDirectoriesSymlinked_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithEvidenceDirectoriesSymlinked_Ljava_util_List_));
            return cb_withEvidenceDirectoriesSymlinked_Ljava_util_List_;
        }

        /// <summary>
        /// List callback: the Java list handle is exposed as a managed IList&lt;string&gt; before
        /// the virtual setter is called.
        /// </summary>
        static IntPtr n_WithEvidenceDirectoriesSymlinked_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evidenceDirectoriesSymlinked)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList<string>.FromJniHandle gives a managed list over the Java list;
            // DoNotTransfer leaves the caller's reference alone.
            var evidenceDirectoriesSymlinked = global::Android.Runtime.JavaList<string>.FromJniHandle (native_evidenceDirectoriesSymlinked, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithEvidenceDirectoriesSymlinked (evidenceDirectoriesSymlinked));
            return __ret;
        }

        /// <summary>
        /// The signature takes a raw java/util/List, while the managed side types it as
        /// IList&lt;string&gt;.
        /// </summary>
        [Register ("withEvidenceDirectoriesSymlinked", "(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithEvidenceDirectoriesSymlinked_Ljava_util_List_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithEvidenceDirectoriesSymlinked (global::System.Collections.Generic.IList<string> evidenceDirectoriesSymlinked)
        {
            const string __id = "withEvidenceDirectoriesSymlinked.(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            // ToLocalJniHandle turns the managed list into a Java list local reference that this
            // method must free.
            IntPtr native_evidenceDirectoriesSymlinked = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (evidenceDirectoriesSymlinked);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_evidenceDirectoriesSymlinked);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the list's local reference on both success and exception, just as the
                // string setters free their strings.
                JNIEnv.DeleteLocalRef (native_evidenceDirectoriesSymlinked);
            }
        }

        /// <summary>
        /// Connector for the list setter withEvidenceDirectoriesWritable.
        /// </summary>
        static Delegate GetWithEvidenceDirectoriesWritable_Ljava_util_List_Handler ()
        {
            if (cb_withEvidenceDirectoriesWritable_Ljava_util_List_ == null)
                cb_withEvidenceDirectoriesWritable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithEvidenceDirectoriesWritable_Ljava_util_List_));
            return cb_withEvidenceDirectoriesWritable_Ljava_util_List_;
        }

        /// <summary>
        /// Callback that maps the incoming Java list to IList&lt;string&gt; and dispatches to the
        /// virtual setter.
        /// </summary>
        static IntPtr n_WithEvidenceDirectoriesWritable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evidenceDirectoriesWritable)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var evidenceDirectoriesWritable = global::Android.Runtime.JavaList<string>.FromJniHandle (native_evidenceDirectoriesWritable, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithEvidenceDirectoriesWritable (evidenceDirectoriesWritable));
            return __ret;
        }

        /// <summary>
        /// Bound to Java withEvidenceDirectoriesWritable, using the same list marshalling as the
        /// symlinked-directories setter.
        /// </summary>
        [Register ("withEvidenceDirectoriesWritable", "(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithEvidenceDirectoriesWritable_Ljava_util_List_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithEvidenceDirectoriesWritable (global::System.Collections.Generic.IList<string> evidenceDirectoriesWritable)
        {
            const string __id = "withEvidenceDirectoriesWritable.(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            IntPtr native_evidenceDirectoriesWritable = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (evidenceDirectoriesWritable);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_evidenceDirectoriesWritable);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_evidenceDirectoriesWritable);
            }
        }

        /// <summary>
        /// Connector for the list setter withEvidenceDyldsPresent.
        /// </summary>
        static Delegate GetWithEvidenceDyldsPresent_Ljava_util_List_Handler ()
        {
            if (cb_withEvidenceDyldsPresent_Ljava_util_List_ == null)
                cb_withEvidenceDyldsPresent_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithEvidenceDyldsPresent_Ljava_util_List_));
            return cb_withEvidenceDyldsPresent_Ljava_util_List_;
        }

        /// <summary>
        /// Callback for withEvidenceDyldsPresent; it turns the list handle into IList&lt;string&gt;
        /// without taking ownership.
        /// </summary>
        static IntPtr n_WithEvidenceDyldsPresent_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evidenceDyldsPresent)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var evidenceDyldsPresent = global::Android.Runtime.JavaList<string>.FromJniHandle (native_evidenceDyldsPresent, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithEvidenceDyldsPresent (evidenceDyldsPresent));
            return __ret;
        }

        /// <summary>
        /// Bound to Java withEvidenceDyldsPresent; its list argument is converted to a local
        /// reference and released after the call.
        /// </summary>
        [Register ("withEvidenceDyldsPresent", "(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithEvidenceDyldsPresent_Ljava_util_List_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithEvidenceDyldsPresent (global::System.Collections.Generic.IList<string> evidenceDyldsPresent)
        {
            const string __id = "withEvidenceDyldsPresent.(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            IntPtr native_evidenceDyldsPresent = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (evidenceDyldsPresent);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_evidenceDyldsPresent);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_evidenceDyldsPresent);
            }
        }

        /// <summary>
        /// Connector for the list setter withEvidenceFilesPresent.
        /// </summary>
        static Delegate GetWithEvidenceFilesPresent_Ljava_util_List_Handler ()
        {
            if (cb_withEvidenceFilesPresent_Ljava_util_List_ == null)
                cb_withEvidenceFilesPresent_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithEvidenceFilesPresent_Ljava_util_List_));
            return cb_withEvidenceFilesPresent_Ljava_util_List_;
        }

        /// <summary>
        /// Callback for withEvidenceFilesPresent; it uses the same list conversion as the other
        /// evidence callbacks.
        /// </summary>
        static IntPtr n_WithEvidenceFilesPresent_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evidenceFilesPresent)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var evidenceFilesPresent = global::Android.Runtime.JavaList<string>.FromJniHandle (native_evidenceFilesPresent, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithEvidenceFilesPresent (evidenceFilesPresent));
            return __ret;
        }

        /// <summary>
        /// Bound to Java withEvidenceFilesPresent; the local reference for the list is freed in the
        /// finally block.
        /// </summary>
        [Register ("withEvidenceFilesPresent", "(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;", "GetWithEvidenceFilesPresent_Ljava_util_List_Handler")]
        public virtual unsafe global::Com.Sift.Api.Representations.IosDevicePropertiesJson WithEvidenceFilesPresent (global::System.Collections.Generic.IList<string> evidenceFilesPresent)
        {
            const string __id = "withEvidenceFilesPresent.(Ljava/util/List;)Lcom/sift/api/representations/IosDevicePropertiesJson;";
            IntPtr native_evidenceFilesPresent = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (evidenceFilesPresent);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_evidenceFilesPresent);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_evidenceFilesPresent);
            }
        }

        /// <summary>
        /// Connector for withEvidenceSyscallsSucceeded. It creates the delegate for the callback
        /// below on the first request and caches it.
        /// </summary>
        static Delegate GetWithEvidenceSyscallsSucceeded_Ljava_util_List_Handler ()
        {
            if (cb_withEvidenceSyscallsSucceeded_Ljava_util_List_ == null)
                cb_withEvidenceSyscallsSucceeded_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_WithEvidenceSyscallsSucceeded_Ljava_util_List_));
            return cb_withEvidenceSyscallsSucceeded_Ljava_util_List_;
        }

        /// <summary>
        /// Callback for withEvidenceSyscallsSucceeded, reached from Java when the setter is bound
        /// to a managed override.
        /// </summary>
        static IntPtr n_WithEvidenceSyscallsSucceeded_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evidenceSyscallsSucceeded)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Sift.Api.Representations.IosDevicePropertiesJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming java.util.List is exposed as IList<string>, and the Java caller keeps
            // ownership of its reference.
            var evidenceSyscallsSucceeded = global::Android.Runtime.JavaList<string>.FromJniHandle (native_evidenceSyscallsSucceeded, JniHandleOwnership.DoNotTransfer);
            // The setter's return value goes back to Java as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithEvidenceSyscallsSucceeded (evidenceSyscallsSucceeded));
            return __ret;
        }
    }
}
