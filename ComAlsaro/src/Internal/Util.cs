/*
 * Exposes a Java utility class and its nested DeviceIdInfo type to C# through JNI, so managed
 * callers can reach static device queries, HTTP connection helpers, map helpers and string checks
 * that run on the Java side. Most members take the same path: managed arguments become JNI local
 * references or primitive values, those go into a stack-allocated argument array, and the call
 * goes through the static _members table using a "name.signature" key. The returned local
 * reference is then turned back into a managed string or wrapper. Local references built from
 * arguments are released in finally blocks, so they do not pile up when a Java call throws. The
 * two static _members tables are the only shared state.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Com.Alsaro.Internal {
    /// <summary>
    /// Binds this managed type to the Java class named in slash form; with DoNotGenerateAcw no Java
    /// callable wrapper is emitted, so the Java class must already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register("com/alsaro/internal/Util", DoNotGenerateAcw=true)]
    public class Util : global::Java.Lang.Object {
        /// <summary>
        /// Raw JNI class handle for the bound Java class, taken from _members so it always matches
        /// the class used for field and method lookups below.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime the lookup table for this class's fields and methods; a derived
        /// binding overrides this so its lookups resolve against its own Java class instead.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class at which this binding stops, read from the same _members table as
        /// class_ref so the two cannot disagree.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, also read from _members so the Java class and
        /// managed type stay paired.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
        /// over the given reference or leaves its lifetime with the caller.
        /// </summary>
        protected Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once per type and keyed by the Java class name; every field, constructor and
        /// method call in Util goes through this table, so the name must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Util", typeof (Util));
        /// <summary>
        /// Binds the nested Java class, whose JNI name joins outer and inner class with '$' rather
        /// than '.'.
        /// </summary>
        [Register ("com/alsaro/internal/Util$DeviceIdInfo", DoNotGenerateAcw=true)]
        public class DeviceIdInfo : global::Java.Lang.Object {
            /// <summary>
            /// Class handle for the nested Java class, drawn from this type's own _members rather
            /// than Util's.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Lookup table for the nested class's fields and constructors.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Java class this nested binding stops at, consistent with its class_ref.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with ThresholdClass for the nested binding.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java DeviceIdInfo, such as the one GetDeviceId returns; transfer
            /// decides who owns the reference.
            /// </summary>
            protected DeviceIdInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Needs its own table, because fields such as id live on "Util$DeviceIdInfo"; looking
            /// them up through Util's table would search the wrong class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/Util$DeviceIdInfo", typeof (Util.DeviceIdInfo));

            /// <summary>
            /// Maps the Java instance field id; the key "id.Ljava/lang/String;" is the field name,
            /// a dot, then the JNI type descriptor, and both parts must match the Java field or the
            /// lookup fails at run time.
            /// </summary>
            [Register ("id")]
            public string Id {
                get {
                    // Reads the field as an object reference, and GetString with TransferLocalRef
                    // converts it to a managed string and then deletes that local reference.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Creates a Java string as a local reference owned by this setter.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        // Runs even if SetValue throws, so the local reference is always released;
                        // the field itself points at the Java string object, so dropping this
                        // reference does not clear the field.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Maps the Java boolean field limitAdTracking; "Z" is the JNI descriptor for boolean,
            /// and because the value crosses as a primitive, neither accessor creates or frees a
            /// reference.
            /// </summary>
            [Register ("limitAdTracking")]
            public bool LimitAdTracking {
                get {
                    return _members.InstanceFields.GetBooleanValue ("limitAdTracking.Z", this);
                }
                set {
                    _members.InstanceFields.SetValue ("limitAdTracking.Z", this, value);
                }
            }
            
            /// <summary>
            /// Registered against the Java constructor taking one String, matching the descriptor
            /// "(Ljava/lang/String;)V".
            /// </summary>
            [Register (".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe DeviceIdInfo (string id)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle means a Java object is already bound to this wrapper, so
                // construction stops here rather than creating a second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                // Local reference for the id argument, released at the end of the finally block.
                IntPtr native_id = JNIEnv.NewString (id);
                try {
                    // One slot, matching the single parameter in "(Ljava/lang/String;)V"; the
                    // array lives on the stack only for this call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_id);
                    // Passing GetType() rather than a fixed type lets a managed subclass create
                    // the Java object for its own type.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                    // SetHandle sits between Start and Finish so this wrapper owns the new
                    // reference before FinishCreateInstance receives this; reversing the order
                    // would hand it a wrapper with no handle.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_id);
                }
            }

            /// <summary>
            /// Registered against the Java constructor taking a String and a boolean,
            /// "(Ljava/lang/String;Z)V".
            /// </summary>
            [Register (".ctor", "(Ljava/lang/String;Z)V", "")]
            public unsafe DeviceIdInfo (string id, bool limitAdTracking)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                IntPtr native_id = JNIEnv.NewString (id);
                try {
                    // Two slots in descriptor order: slot 0 holds the String reference, slot 1 the
                    // boolean passed by value.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_id);
                    __args [1] = new JniArgumentValue (limitAdTracking);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
                } finally {
                    // Only native_id is freed, because limitAdTracking crossed as a primitive and
                    // made no reference.
                    JNIEnv.DeleteLocalRef (native_id);
                }
            }

        }
        
        /// <summary>
        /// Parameterless constructor bound to Java "()V"; it follows the same start, bind, finish
        /// order as the DeviceIdInfo constructors.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe Util ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A null argument pointer is passed because "()V" takes no arguments.
            SetHandle (
                _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, 
                JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Each string property here calls a no-argument static Java method; in
        /// "getDeviceModel.()Ljava/lang/String;" the part before the dot is the method name and
        /// "()Ljava/lang/String;" means no parameters and a String result.
        /// </summary>
        public static unsafe string DeviceModel {
            [Register ("getDeviceModel", "()Ljava/lang/String;", "")]
            get {
                // GetString with TransferLocalRef converts the returned reference and deletes it,
                // so repeated reads do not build up local references.
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDeviceModel.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string DeviceName {
            [Register ("getDeviceName", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDeviceName.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The boolean properties return the JNI boolean result directly, so no reference is
        /// created or released on this path.
        /// </summary>
        public static unsafe bool HasPlayServices {
            [Register ("hasPlayServices", "()Z", "")]
            get {
                return _members.StaticMethods.InvokeBooleanMethod ("hasPlayServices.()Z", null);
            }
        }

        public static unsafe bool IsConnected {
            [Register ("isConnected", "()Z", "")]
            get {
                return _members.StaticMethods.InvokeBooleanMethod ("isConnected.()Z", null);
            }
        }

        public static unsafe bool IsInBackground {
            [Register ("isInBackground", "()Z", "")]
            get {
                return _members.StaticMethods.InvokeBooleanMethod ("isInBackground.()Z", null);
            }
        }

        public static unsafe bool IsSimulator {
            [Register ("isSimulator", "()Z", "")]
            get {
                return _members.StaticMethods.InvokeBooleanMethod ("isSimulator.()Z", null);
            }
        }

        /// <summary>
        /// Same pattern as DeviceModel, forwarding to the Java static method getLocale.
        /// </summary>
        public static unsafe string Locale {
            [Register ("getLocale", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getLocale.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string SystemName {
            [Register ("getSystemName", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSystemName.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string SystemVersion {
            [Register ("getSystemVersion", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSystemVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe string VersionName {
            [Register ("getVersionName", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getVersionName.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Slot order must follow the descriptor "(String, String, String, Z, I)": three string
        /// references, then ssl as a boolean and timeoutSeconds as an int, both passed by value.
        /// </summary>
        [Register ("createHttpUrlConnection", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZI)Ljava/net/HttpURLConnection;", "")]
        public static unsafe global::Java.Net.HttpURLConnection CreateHttpUrlConnection (string hostName, string path, string httpMethod, bool ssl, int timeoutSeconds)
        {
            // Three local references are made up front and all three are released in the finally
            // block at the end of the method.
            IntPtr native_hostName = JNIEnv.NewString (hostName);
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_hostName);
                __args [1] = new JniArgumentValue (native_path);
                __args [2] = new JniArgumentValue (native_httpMethod);
                __args [3] = new JniArgumentValue (ssl);
                __args [4] = new JniArgumentValue (timeoutSeconds);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createHttpUrlConnection.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZI)Ljava/net/HttpURLConnection;", __args);
                // GetObject wraps the returned reference as an HttpURLConnection; TransferLocalRef
                // lets the wrapper take over that local reference instead of leaving it to the
                // caller.
                return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on both the success and exception paths, so no string reference built from
                // the arguments outlives this call.
                JNIEnv.DeleteLocalRef (native_hostName);
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_httpMethod);
            }
        }

        /// <summary>
        /// Calls Java executeAsyncTask with a flag, the task and a variadic Object array; the
        /// params keyword lets callers list the extra objects without building an array.
        /// </summary>
        [Register ("executeAsyncTask", "(ZLandroid/os/AsyncTask;[Ljava/lang/Object;)V", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public static unsafe void ExecuteAsyncTask (bool singleThread, global::Android.OS.AsyncTask task, params Java.Lang.Object[] @params)
        {
            // Copies the managed array into a new Java Object[] local reference.
            IntPtr native_params = JNIEnv.NewArray (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (singleThread);
                // A null task is sent as a Java null instead of being dereferenced; a non-null
                // task is passed by its existing handle, so ownership stays with the caller's
                // wrapper.
                __args [1] = new JniArgumentValue (task == null ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
                __args [2] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("executeAsyncTask.(ZLandroid/os/AsyncTask;[Ljava/lang/Object;)V", __args);
            } finally {
                // When params is non-null, CopyArray copies the Java array's elements back into
                // the managed array after the call, so any element the Java side replaced is
                // visible to the caller; the local reference is then deleted.
                if (@params != null) {
                    JNIEnv.CopyArray (native_params, @params);
                    JNIEnv.DeleteLocalRef (native_params);
                }
            }
        }

        /// <summary>
        /// String in, int out; the int result crosses as a primitive and needs no conversion or
        /// cleanup.
        /// </summary>
        [Register ("generateIdFromResourceName", "(Ljava/lang/String;)I", "")]
        public static unsafe int GenerateIdFromResourceName (string resourceName)
        {
            IntPtr native_resourceName = JNIEnv.NewString (resourceName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_resourceName);
                var __rm = _members.StaticMethods.InvokeInt32Method ("generateIdFromResourceName.(Ljava/lang/String;)I", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_resourceName);
            }
        }

        [Register ("generateResourceNameFromId", "(I)Ljava/lang/String;", "")]
        public static unsafe string GenerateResourceNameFromId (int resourceId)
        {
            // The only argument is an int, so there is no local reference to free and no
            // try/finally is needed; the returned string reference is released by GetString.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resourceId);
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("generateResourceNameFromId.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("getApplicationName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetApplicationName (global::Android.Content.Context context)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null context is sent as Java null; otherwise the existing handle is passed, so
            // this method neither creates nor deletes a reference for it.
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getApplicationName.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("getDeviceId", "(Lcom/alsaro/AlsaroDeviceIdMode;)Lcom/alsaro/internal/Util$DeviceIdInfo;", "")]
        public static unsafe global::Com.Alsaro.Internal.Util.DeviceIdInfo GetDeviceId (global::Com.Alsaro.AlsaroDeviceIdMode mode)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Same null handling as the context arguments; the result is wrapped as the nested
            // DeviceIdInfo, whose Id and LimitAdTracking then read the Java fields on each access.
            __args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
            return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.Util.DeviceIdInfo> (_members.StaticMethods.InvokeObjectMethod ("getDeviceId.(Lcom/alsaro/AlsaroDeviceIdMode;)Lcom/alsaro/internal/Util$DeviceIdInfo;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("getJsonResponse", "(Ljava/net/HttpURLConnection;)Lorg/json/JSONObject;", "")]
        public static unsafe global::Org.Json.JSONObject GetJsonResponse (global::Java.Net.HttpURLConnection op)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The connection is passed by its existing handle, and the returned Java object is
            // wrapped as a JSONObject that takes over its local reference.
            __args [0] = new JniArgumentValue (op == null ? IntPtr.Zero : ((global::Java.Lang.Object) op).Handle);
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.StaticMethods.InvokeObjectMethod ("getJsonResponse.(Ljava/net/HttpURLConnection;)Lorg/json/JSONObject;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("handleException", "(Ljava/lang/Throwable;)V", "")]
        public static unsafe void HandleException (global::Java.Lang.Throwable t)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Throwable already derives from Java.Lang.Object, so its Handle is read directly
            // without the cast the other wrappers use.
            __args [0] = new JniArgumentValue (t == null ? IntPtr.Zero : t.Handle);
            _members.StaticMethods.InvokeVoidMethod ("handleException.(Ljava/lang/Throwable;)V", __args);
        }

        [Register ("initExceptionHandling", "(Landroid/content/Context;)V", "")]
        public static unsafe void InitExceptionHandling (global::Android.Content.Context context)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Passes the context by handle to the Java static initExceptionHandling, which takes
            // no other argument and returns nothing.
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            _members.StaticMethods.InvokeVoidMethod ("initExceptionHandling.(Landroid/content/Context;)V", __args);
        }

        [Register ("initializePreAlsaroInstall", "(Ljava/util/Map;)V", "")]
        public static unsafe void InitializePreAlsaroInstall (IDictionary<string, global::Java.Lang.Object> @params)
        {
            // ToLocalJniHandle builds a java.util.Map local reference from the managed dictionary;
            // that reference is released in the finally block.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("initializePreAlsaroInstall.(Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        [Register ("isValidDeviceId", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsValidDeviceId (string deviceId)
        {
            IntPtr native_deviceId = JNIEnv.NewString (deviceId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_deviceId);
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidDeviceId.(Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_deviceId);
            }
        }

        [Register ("isValidUserId", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsValidUserId (string userId)
        {
            IntPtr native_userId = JNIEnv.NewString (userId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_userId);
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidUserId.(Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        /// <summary>
        /// Passes a map plus a variadic array of indices and returns the Java result as a plain
        /// Java.Lang.Object, so callers must convert it to the type they expect.
        /// </summary>
        [Register ("multiIndex", "(Ljava/util/Map;[Ljava/lang/Object;)Ljava/lang/Object;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public static unsafe global::Java.Lang.Object MultiIndex (IDictionary<object, object> map, params Java.Lang.Object[] indices)
        {
            // Two references are made here: the map, always deleted afterwards, and the index
            // array, copied back and deleted only when indices is non-null.
            IntPtr native_map = global::Android.Runtime.JavaDictionary<object, object>.ToLocalJniHandle (map);
            IntPtr native_indices = JNIEnv.NewArray (indices);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_map);
                __args [1] = new JniArgumentValue (native_indices);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("multiIndex.(Ljava/util/Map;[Ljava/lang/Object;)Ljava/lang/Object;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_map);
                if (indices != null) {
                    JNIEnv.CopyArray (native_indices, indices);
                    JNIEnv.DeleteLocalRef (native_indices);
                }
            }
        }

        [Register ("newMap", "(Ljava/lang/Object;Ljava/lang/Object;[Ljava/lang/Object;)Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
        public static unsafe IDictionary NewMap (global::Java.Lang.Object firstKey, global::Java.Lang.Object firstValue, params Java.Lang.Object[] otherValues)
        {
            // JNIEnv.ToLocalJniHandle gives a new local reference for each object, owned here and
            // released in the finally block at the end of the method.
            IntPtr native_firstKey = JNIEnv.ToLocalJniHandle (firstKey);
            IntPtr native_firstValue = JNIEnv.ToLocalJniHandle (firstValue);
            IntPtr native_otherValues = JNIEnv.NewArray (otherValues);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_firstKey);
                __args [1] = new JniArgumentValue (native_firstValue);
                __args [2] = new JniArgumentValue (native_otherValues);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("newMap.(Ljava/lang/Object;Ljava/lang/Object;[Ljava/lang/Object;)Ljava/util/Map;", __args);
                // FromJniHandle wraps the returned java.util.Map as a non-generic IDictionary and
                // takes over its local reference, so keys and values come back untyped.
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_firstKey);
                JNIEnv.DeleteLocalRef (native_firstValue);
                if (otherValues != null) {
                    JNIEnv.CopyArray (native_otherValues, otherValues);
                    JNIEnv.DeleteLocalRef (native_otherValues);
                }
            }
        }

        /// <summary>
        /// Slot order follows the descriptor: hostName, path, the params map, httpMethod, then ssl
        /// and timeoutSeconds by value; the map sits in slot 2 here, unlike
        /// CreateHttpUrlConnection, which takes no map.
        /// </summary>
        [Register ("operation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;ZI)Ljava/net/HttpURLConnection;", "")]
        public static unsafe global::Java.Net.HttpURLConnection Operation (string hostName, string path, IDictionary<string, global::Java.Lang.Object> @params, string httpMethod, bool ssl, int timeoutSeconds)
        {
            IntPtr native_hostName = JNIEnv.NewString (hostName);
            IntPtr native_path = JNIEnv.NewString (path);
            // Converts the managed dictionary to a java.util.Map local reference, released along
            // with the three strings in the finally block at the end of the method.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_hostName);
                __args [1] = new JniArgumentValue (native_path);
                __args [2] = new JniArgumentValue (native_params);
                __args [3] = new JniArgumentValue (native_httpMethod);
                __args [4] = new JniArgumentValue (ssl);
                __args [5] = new JniArgumentValue (timeoutSeconds);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("operation.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;ZI)Ljava/net/HttpURLConnection;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_hostName);
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_params);
                JNIEnv.DeleteLocalRef (native_httpMethod);
            }
        }

        [Register ("saveResponse", "(Ljava/net/URLConnection;Ljava/io/OutputStream;)V", "")]
        public static unsafe void SaveResponse (global::Java.Net.URLConnection op, System.IO.Stream outputStream)
        {
            // OutputStreamAdapter exposes the managed Stream to Java as an OutputStream local
            // reference; only that reference is freed afterwards, while op is passed by its
            // existing handle and left with the caller.
            IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (op == null ? IntPtr.Zero : ((global::Java.Lang.Object) op).Handle);
                __args [1] = new JniArgumentValue (native_outputStream);
                _members.StaticMethods.InvokeVoidMethod ("saveResponse.(Ljava/net/URLConnection;Ljava/io/OutputStream;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_outputStream);
            }
        }

        /// <summary>
        /// Forwards a string to the Java static method sha256 and returns its string result; the
        /// argument reference is released in finally and the result reference by GetString.
        /// </summary>
        [Register ("sha256", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Sha256 (string @string)
        {
            IntPtr native_string = JNIEnv.NewString (@string);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_string);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("sha256.(Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_string);
            }
        }

        /// <summary>
        /// Nine slots in descriptor order: key, the two lists, then hostName, path, params,
        /// httpMethod, ssl and timeoutSeconds as in Operation.
        /// </summary>
        [Register ("uploadFilesOperation", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;ZI)Ljava/net/HttpURLConnection;", "")]
        public static unsafe global::Java.Net.HttpURLConnection UploadFilesOperation (string key, IList<global::Java.IO.File> filesToUpload, IList<System.IO.Stream> streams, string hostName, string path, IDictionary<string, global::Java.Lang.Object> @params, string httpMethod, bool ssl, int timeoutSeconds)
        {
            IntPtr native_key = JNIEnv.NewString (key);
            // JavaList ToLocalJniHandle turns each managed list into a java.util.List local
            // reference; both are released in the finally block.
            IntPtr native_filesToUpload = global::Android.Runtime.JavaList<global::Java.IO.File>.ToLocalJniHandle (filesToUpload);
            IntPtr native_streams = global::Android.Runtime.JavaList<System.IO.Stream>.ToLocalJniHandle (streams);
            IntPtr native_hostName = JNIEnv.NewString (hostName);
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
            IntPtr native_httpMethod = JNIEnv.NewString (httpMethod);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (native_filesToUpload);
                __args [2] = new JniArgumentValue (native_streams);
                __args [3] = new JniArgumentValue (native_hostName);
                __args [4] = new JniArgumentValue (native_path);
                __args [5] = new JniArgumentValue (native_params);
                __args [6] = new JniArgumentValue (native_httpMethod);
                __args [7] = new JniArgumentValue (ssl);
                __args [8] = new JniArgumentValue (timeoutSeconds);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("uploadFilesOperation.(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;ZI)Ljava/net/HttpURLConnection;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases all seven local references built before the call; slots 7 and 8 held
                // the bool and int by value, so they need no cleanup.
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_filesToUpload);
                JNIEnv.DeleteLocalRef (native_streams);
                JNIEnv.DeleteLocalRef (native_hostName);
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_params);
                JNIEnv.DeleteLocalRef (native_httpMethod);
            }
        }
    }
}
