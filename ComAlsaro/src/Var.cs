/*
 * Exposes the Java class com/alsaro/Var to managed code, so a variable can be defined, read and
 * watched through JNI. Calls from managed code go through the shared `_members` table. That table
 * finds each Java method or field by a "name.signature" key and converts arguments and results
 * between JNI handles and managed types. Calls in the other direction, when a managed subclass
 * overrides a virtual method, run through a connector `Get*Handler`, named in each method's
 * Register attribute. The connector caches a delegate in a `cb_` field, and that delegate's `n_*`
 * method finds the managed peer and calls the override. The static `Define*` factories create
 * Java-side variables and return them wrapped as `Var` instances.
 */
using Android.Runtime;
using Com.Alsaro;
using Com.Alsaro.Callbacks;
using Java.Interop;
using Java.Lang;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Object = Java.Lang.Object;

namespace Com.Alsaro
{
    /// <summary>
    /// Managed binding for the Java class com/alsaro/Var; DoNotGenerateAcw means no Java callable
    /// wrapper is generated, so the Java class must already exist in the app.
    /// </summary>
    [Register("com/alsaro/Var", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[]
    {
        "T"
    })]
    public class Var : Object
    {
        // Each of these fields caches the delegate for one overridable Java method. A field stays
        // null until its `Get*Handler` connector is first asked for it, and after that the same
        // delegate is returned. There is one field for each virtual method below, 18 in all.
        private static Delegate cb_addFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_;
        private static Delegate cb_addValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_;
        private static Delegate cb_count;
        private static Delegate cb_defaultValue;
        private static Delegate cb_fileValue;
        private static Delegate cb_kind;
        private static Delegate cb_name;
        private static Delegate cb_nameComponents;
        private static Delegate cb_numberValue;
        private static Delegate cb_objectForKeyPath_arrayLjava_lang_Object_;
        private static Delegate cb_overrideResId;
        private static Delegate cb_removeFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_;
        private static Delegate cb_removeValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_;
        private static Delegate cb_setOverrideResId_I;
        private static Delegate cb_stream;
        private static Delegate cb_stringValue;
        private static Delegate cb_update;
        private static Delegate cb_value;

        // JNI handle of the com/alsaro/Var class, taken from the shared member table.
        // `ThresholdClass` returns the same handle.
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Hands the base Java object this class's member table, so field and method lookups made
        // through the base resolve against com/alsaro/Var.
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        // Java class handle of com/alsaro/Var, read from `_members` like `class_ref`.
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Reports `Var` as the managed type that belongs to the member table. A subclass of `Var`
        // still reports `Var` here, not its own type.
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        // Wraps a Java reference that already exists instead of creating a new Java object.
        // `transfer` decides whether the wrapper takes ownership of that reference or leaves it
        // with the caller. The runtime uses this form of constructor when it gives a Java handle a
        // managed wrapper, as happens to the results of the `Define` factories.
        protected Var(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        protected unsafe Var() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a peer was already attached while the base constructor ran,
            // as when the Java object was built first. Creating a second Java instance here would
            // leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Passing `GetType()` lets a managed subclass be created with its own Java type rather
            // than plain com/alsaro/Var. No constructor arguments are passed, matching the "()V"
            // signature.
            JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), (JniArgumentValue*) null);
            // The handle must be set before `FinishCreateInstance` runs the Java constructor, so
            // that the new Java object already has this managed peer. `TransferLocalRef` makes the
            // wrapper take over the local reference.
            SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable) this, (JniArgumentValue*) null);
        }

        // Connector named in the Register attribute of `AddFileReadyHandler`; the runtime asks it
        // for the native callback it binds to the Java method. `JNINativeWrapper.CreateDelegate`
        // wraps the marshal method so it can be called from native code, and the result is cached
        // for later requests.
        private static Delegate GetAddFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_Handler()
        {
            if (cb_addFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_ == null)
            {
                cb_addFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_));
            }
            return cb_addFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_;
        }

        // Entry point when Java calls addFileReadyHandler on an object whose managed type
        // overrides it. Both handles belong to the Java caller, so `DoNotTransfer` is used and
        // neither reference is released here. The virtual call dispatches to the managed override.
        private static void n_AddFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VariableCallback handler = GetObject<VariableCallback>(native_handler, JniHandleOwnership.DoNotTransfer);
            instance.AddFileReadyHandler(handler);
        }

        [Register("addFileReadyHandler", "(Lcom/alsaro/callbacks/VariableCallback;)V", "GetAddFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_Handler")]
        public virtual unsafe void AddFileReadyHandler(VariableCallback handler)
        {
            // One argument slot. A null handler is sent as `IntPtr.Zero`, which Java receives as
            // null; otherwise the handler's own Java handle is passed.
            JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
            *ptr = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((Object) handler).Handle);
            // The key is the Java method name, a dot, then its exact JNI signature. The lookup
            // only succeeds if that string matches the Java declaration, for example
            // "addFileReadyHandler.(Lcom/alsaro/callbacks/VariableCallback;)V" for one
            // `VariableCallback` argument and a void result.
            Var.
            _members.InstanceMethods.InvokeVirtualVoidMethod("addFileReadyHandler.(Lcom/alsaro/callbacks/VariableCallback;)V", (IJavaPeerable) this, ptr);
        }

        // Connector for addValueChangedHandler; it lazily creates and caches the delegate in the
        // same way as the file-ready connector.
        private static Delegate GetAddValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_Handler()
        {
            if (cb_addValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_ == null)
            {
                cb_addValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_));
            }
            return cb_addValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_;
        }

        // Resolves the managed `Var` and handler from handles owned by the Java caller, then runs
        // the managed `AddValueChangedHandler` override.
        private static void n_AddValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VariableCallback handler = GetObject<VariableCallback>(native_handler, JniHandleOwnership.DoNotTransfer);
            instance.AddValueChangedHandler(handler);
        }

        // Registers a value-changed callback with the Java object. Passing the same handler to
        // `RemoveValueChangedHandler` sends the same underlying Java object back for removal.
        [Register("addValueChangedHandler", "(Lcom/alsaro/callbacks/VariableCallback;)V", "GetAddValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_Handler")]
        public virtual unsafe void AddValueChangedHandler(VariableCallback handler)
        {
            JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
            *ptr = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((Object) handler).Handle);
            Var.
            _members.InstanceMethods.InvokeVirtualVoidMethod("addValueChangedHandler.(Lcom/alsaro/callbacks/VariableCallback;)V", (IJavaPeerable) this, ptr);
        }

        // Connector for count; the delegate type takes the environment and `this` and returns an
        // int, so no reference handling is needed on the way back.
        private static Delegate GetCountHandler()
        {
            if (cb_count == null)
            {
                cb_count = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Count));
            }
            return cb_count;
        }

        // Returns the managed override's int straight to Java; a primitive result needs no JNI
        // reference.
        private static int n_Count(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.Count();
        }

        [Register("count", "()I", "GetCountHandler")]
        public virtual unsafe int Count()
        {
            int result = Var.
            _members.InstanceMethods.InvokeVirtualInt32Method("count.()I", (IJavaPeerable) this, (JniArgumentValue*) null);
            return result;
        }

        // Connector for defaultValue, cached in `cb_defaultValue` after its first creation.
        private static Delegate GetDefaultValueHandler()
        {
            if (cb_defaultValue == null)
            {
                cb_defaultValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_DefaultValue));
            }
            return cb_defaultValue;
        }

        // Returns the managed result to Java as a new local reference. Java's caller receives that
        // reference, and a null result becomes Java null.
        private static IntPtr n_DefaultValue(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(instance.DefaultValue());
        }

        [Register("defaultValue", "()Ljava/lang/Object;", "GetDefaultValueHandler")]
        public virtual unsafe Object DefaultValue()
        {
            // `TransferLocalRef` lets the returned wrapper take over the local reference from the
            // call, so nothing stays held here. A Java null result gives a managed null.
            return GetObject<Object>(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("defaultValue.()Ljava/lang/Object;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Static factory that makes the Java side define a variable and returns it wrapped. The
        // attribute's empty connector means no managed override path exists for it.
        [Register("define", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/alsaro/Var;", "")]
        [JavaTypeParameters(new string[]
        {
            "T"
        })]
        public static unsafe Var Define(string name, Object defaultValue)
        {
            // Both arguments become local JNI references before the call. The finally block
            // releases them whether the Java call returns or throws.
            IntPtr intPtr = JNIEnv.NewString(name);
            IntPtr intPtr2 = JNIEnv.ToLocalJniHandle(defaultValue);
            Var result;
            try
            {
                // Slots must follow the signature order: slot 0 is the name String, slot 1 is the
                // default Object.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                *ptr = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(intPtr2);
                JniObjectReference jniObjectReference = Var.
                _members.StaticMethods.InvokeObjectMethod("define.(Ljava/lang/String;Ljava/lang/Object;)Lcom/alsaro/Var;", ptr);
                // The returned Var reference is handed to the wrapper with `TransferLocalRef`. A
                // Java null result gives a managed null.
                result = GetObject<Var>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
            return result;
        }

        [Register("define", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;)Lcom/alsaro/Var;", "")]
        [JavaTypeParameters(new string[]
        {
            "T"
        })]
        public static unsafe Var Define(string name, Object defaultValue, string kind)
        {
            // Three local references are created here, for name, default value and kind; all three
            // are deleted in finally.
            IntPtr intPtr = JNIEnv.NewString(name);
            IntPtr intPtr2 = JNIEnv.ToLocalJniHandle(defaultValue);
            IntPtr intPtr3 = JNIEnv.NewString(kind);
            Var result;
            try
            {
                // Argument order name, default, kind must match
                // "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;)". Swapping two String
                // slots would still find the method but pass the values in the wrong places.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[3];
                *ptr = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(intPtr2);
                ptr[2] = new JniArgumentValue(intPtr3);
                JniObjectReference jniObjectReference = Var.
                _members.StaticMethods.InvokeObjectMethod("define.(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;)Lcom/alsaro/Var;", ptr);
                result = GetObject<Var>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
                JNIEnv.DeleteLocalRef(intPtr3);
            }
            return result;
        }

        [Register("defineAsset", "(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/Var;", "")]
        public static unsafe Var DefineAsset(string name, string defaultFilename)
        {
            // Two Java Strings are passed: the variable name and the default file name. Both are
            // released after the call.
            IntPtr intPtr = JNIEnv.NewString(name);
            IntPtr intPtr2 = JNIEnv.NewString(defaultFilename);
            Var result;
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                *ptr = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(intPtr2);
                JniObjectReference jniObjectReference = Var.
                _members.StaticMethods.InvokeObjectMethod("defineAsset.(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/Var;", ptr);
                result = GetObject<Var>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
            return result;
        }

        [Register("defineColor", "(Ljava/lang/String;I)Lcom/alsaro/Var;", "")]
        public static unsafe Var DefineColor(string name, int defaultValue)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            Var result;
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                *ptr = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(defaultValue);
                JniObjectReference jniObjectReference = Var.
                _members.StaticMethods.InvokeObjectMethod("defineColor.(Ljava/lang/String;I)Lcom/alsaro/Var;", ptr);
                result = GetObject<Var>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
            return result;
        }

        [Register("defineFile", "(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/Var;", "")]
        public static unsafe Var DefineFile(string name, string defaultFilename)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            IntPtr intPtr2 = JNIEnv.NewString(defaultFilename);
            Var result;
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                *ptr = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(intPtr2);
                JniObjectReference jniObjectReference = Var.
                _members.StaticMethods.InvokeObjectMethod("defineFile.(Ljava/lang/String;Ljava/lang/String;)Lcom/alsaro/Var;", ptr);
                result = GetObject<Var>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
            return result;
        }

        [Register("defineResource", "(Ljava/lang/String;I)Lcom/alsaro/Var;", "")]
        public static unsafe Var DefineResource(string name, int resId)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            Var result;
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
                *ptr = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(resId);
                JniObjectReference jniObjectReference = Var.
                _members.StaticMethods.InvokeObjectMethod("defineResource.(Ljava/lang/String;I)Lcom/alsaro/Var;", ptr);
                result = GetObject<Var>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
            return result;
        }
        [Register("defineResource", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;[B)Lcom/alsaro/Var;", "")]
        public static unsafe Var DefineResource(string name, string defaultFilename, int size, string hash, byte[] data)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            IntPtr intPtr2 = JNIEnv.NewString(defaultFilename);
            IntPtr intPtr3 = JNIEnv.NewString(hash);
            IntPtr intPtr4 = JNIEnv.NewArray(data);
            Var result;
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[5];
                *ptr = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(intPtr2);
                ptr[2] = new JniArgumentValue(size);
                ptr[3] = new JniArgumentValue(intPtr3);
                ptr[4] = new JniArgumentValue(intPtr4);
                JniObjectReference jniObjectReference = Var.
                _members.StaticMethods.InvokeObjectMethod("defineResource.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;[B)Lcom/alsaro/Var;", ptr);
                result = GetObject<Var>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
                JNIEnv.DeleteLocalRef(intPtr3);
                // After the call, the Java array's contents are copied back into `data`, so
                // changes the Java method made to the bytes are seen by the caller. Then the array
                // reference is released; this step is skipped when `data` is null.
                if (data != null)
                {
                    JNIEnv.CopyArray(intPtr4, data);
                    JNIEnv.DeleteLocalRef(intPtr4);
                }
            }
            return result;
        }

        // Connector for fileValue, built once and cached in `cb_fileValue`.
        private static Delegate GetFileValueHandler()
        {
            if (cb_fileValue == null)
            {
                cb_fileValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_FileValue));
            }
            return cb_fileValue;
        }

        // Turns the managed override's string into a new Java String and returns it as a local
        // reference; a null string goes back as Java null.
        private static IntPtr n_FileValue(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.FileValue());
        }

        [Register("fileValue", "()Ljava/lang/String;", "GetFileValueHandler")]
        public virtual unsafe string FileValue()
        {
            // `GetString` builds a managed string from the returned Java String and, with
            // `TransferLocalRef`, releases the local reference; Java null gives null.
            return JNIEnv.GetString(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("fileValue.()Ljava/lang/String;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Connector for kind, created lazily and cached like the others.
        private static Delegate GetKindHandler()
        {
            if (cb_kind == null)
            {
                cb_kind = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Kind));
            }
            return cb_kind;
        }

        // Returns the override's kind string to Java as a new local String reference.
        private static IntPtr n_Kind(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.Kind());
        }

        [Register("kind", "()Ljava/lang/String;", "GetKindHandler")]
        public virtual unsafe string Kind()
        {
            // Converts the Java String result of kind and releases its local reference.
            return JNIEnv.GetString(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("kind.()Ljava/lang/String;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Connector for name, created once and cached in `cb_name`.
        private static Delegate GetNameHandler()
        {
            if (cb_name == null)
            {
                cb_name = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Name));
            }
            return cb_name;
        }

        // Returns the override's name to Java as a new local String reference.
        private static IntPtr n_Name(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.Name());
        }

        [Register("name", "()Ljava/lang/String;", "GetNameHandler")]
        public virtual unsafe string Name()
        {
            // Converts the Java String result of name to a managed string and frees its local
            // reference.
            return JNIEnv.GetString(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("name.()Ljava/lang/String;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Connector for nameComponents, cached once created.
        private static Delegate GetNameComponentsHandler()
        {
            if (cb_nameComponents == null)
            {
                cb_nameComponents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_NameComponents));
            }
            return cb_nameComponents;
        }

        // Copies the managed `string[]` into a new Java String array, returned to Java as a local
        // reference.
        private static IntPtr n_NameComponents(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(instance.NameComponents());
        }

        [Register("nameComponents", "()[Ljava/lang/String;", "GetNameComponentsHandler")]
        public virtual unsafe string[] NameComponents()
        {
            // `GetArray` with `typeof(string)` converts each Java String element to a managed
            // string. For example, a Java array of two Strings becomes a `string[]` of length 2,
            // and the array reference is then released.
            return (string[]) JNIEnv.GetArray(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("nameComponents.()[Ljava/lang/String;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        // Connector for numberValue, cached in `cb_numberValue`.
        private static Delegate GetNumberValueHandler()
        {
            if (cb_numberValue == null)
            {
                cb_numberValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_NumberValue));
            }
            return cb_numberValue;
        }

        // Returns the override's `Number` to Java as a local reference; a null Number becomes Java
        // null.
        private static IntPtr n_NumberValue(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(instance.NumberValue());
        }

        [Register("numberValue", "()Ljava/lang/Number;", "GetNumberValueHandler")]
        public virtual unsafe Number NumberValue()
        {
            // Wraps the Java Number result as a managed `Number`, taking over the local reference.
            return GetObject<Number>(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("numberValue.()Ljava/lang/Number;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Connector for objectForKeyPath, whose delegate takes one extra reference argument and
        // returns a reference.
        private static Delegate GetObjectForKeyPath_arrayLjava_lang_Object_Handler()
        {
            if (cb_objectForKeyPath_arrayLjava_lang_Object_ == null)
            {
                cb_objectForKeyPath_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ObjectForKeyPath_arrayLjava_lang_Object_));
            }
            return cb_objectForKeyPath_arrayLjava_lang_Object_;
        }

        // Converts the caller's Java Object array to a managed `Object[]` without taking
        // ownership, since the array still belongs to Java.
        private static IntPtr n_ObjectForKeyPath_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_keys)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Object[] keys = (Object[]) JNIEnv.GetArray(native_keys, JniHandleOwnership.DoNotTransfer, typeof(Object));
            IntPtr result = JNIEnv.ToLocalJniHandle(instance.ObjectForKeyPath(keys));
            // After the override runs, its `keys` elements are written back into the Java array,
            // so Java sees any slots the override replaced. A null array has nothing to copy.
            if (keys != null)
            {
                JNIEnv.CopyArray<Object>(keys, native_keys);
            }
            return result;
        }

        // Because `keys` is `params`, a call such as `ObjectForKeyPath(a, b)` builds a two-element
        // array. That array is sent to Java as one Object[] argument.
        [Register("objectForKeyPath", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetObjectForKeyPath_arrayLjava_lang_Object_Handler")]
        public virtual unsafe Object ObjectForKeyPath(params Object[] keys)
        {
            // Copies the managed keys into a new Java Object array for the single argument slot.
            IntPtr intPtr = JNIEnv.NewArray(keys);
            Object result;
            try
            {
                JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
                *ptr = new JniArgumentValue(intPtr);
                JniObjectReference jniObjectReference = Var.
                _members.InstanceMethods.InvokeVirtualObjectMethod("objectForKeyPath.([Ljava/lang/Object;)Ljava/lang/Object;", (IJavaPeerable) this, ptr);
                // The looked-up value is wrapped with `TransferLocalRef`; a missing (null) Java
                // result gives a managed null.
                result = GetObject<Object>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copies the Java array back into `keys` so element changes made by Java reach the
                // caller's array, then releases the array reference.
                if (keys != null)
                {
                    JNIEnv.CopyArray(intPtr, keys);
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
            return result;
        }

        // Connector for overrideResId, returning an int-typed delegate cached in
        // `cb_overrideResId`.
        private static Delegate GetOverrideResIdHandler()
        {
            if (cb_overrideResId == null)
            {
                cb_overrideResId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_OverrideResId));
            }
            return cb_overrideResId;
        }

        // Hands the override's int result to Java by value.
        private static int n_OverrideResId(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.OverrideResId();
        }

        [Register("overrideResId", "()I", "GetOverrideResIdHandler")]
        public virtual unsafe int OverrideResId()
        {
            // Reads the Java int result by value; no reference needs releasing.
            int result = Var.
            _members.InstanceMethods.InvokeVirtualInt32Method("overrideResId.()I", (IJavaPeerable) this, (JniArgumentValue*) null);
            return result;
        }

        // Connector for removeFileReadyHandler, cached after first use.
        private static Delegate GetRemoveFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_Handler()
        {
            if (cb_removeFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_ == null)
            {
                cb_removeFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_));
            }
            return cb_removeFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_;
        }

        // Resolves the managed peer and the handler from Java-owned handles, then runs the managed
        // removal override.
        private static void n_RemoveFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VariableCallback handler = GetObject<VariableCallback>(native_handler, JniHandleOwnership.DoNotTransfer);
            instance.RemoveFileReadyHandler(handler);
        }

        [Register("removeFileReadyHandler", "(Lcom/alsaro/callbacks/VariableCallback;)V", "GetRemoveFileReadyHandler_Lcom_alsaro_callbacks_VariableCallback_Handler")]
        public virtual unsafe void RemoveFileReadyHandler(VariableCallback handler)
        {
            // Passes the handler's Java handle, or `IntPtr.Zero` for null. Passing the same
            // managed handler used with `AddFileReadyHandler` gives Java the same underlying
            // object.
            JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
            *ptr = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((Object) handler).Handle);
            Var.
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeFileReadyHandler.(Lcom/alsaro/callbacks/VariableCallback;)V", (IJavaPeerable) this, ptr);
        }

        // Connector for removeValueChangedHandler, cached in its `cb_` field.
        private static Delegate GetRemoveValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_Handler()
        {
            if (cb_removeValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_ == null)
            {
                cb_removeValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_));
            }
            return cb_removeValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_;
        }

        // Finds the managed `Var` and handler for the Java call and dispatches to the managed
        // override.
        private static void n_RemoveValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            VariableCallback handler = GetObject<VariableCallback>(native_handler, JniHandleOwnership.DoNotTransfer);
            instance.RemoveValueChangedHandler(handler);
        }

        [Register("removeValueChangedHandler", "(Lcom/alsaro/callbacks/VariableCallback;)V", "GetRemoveValueChangedHandler_Lcom_alsaro_callbacks_VariableCallback_Handler")]
        public virtual unsafe void RemoveValueChangedHandler(VariableCallback handler)
        {
            // Counterpart of `AddValueChangedHandler`: a null handler is passed as Java null, any
            // other as its existing Java handle.
            JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
            *ptr = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((Object) handler).Handle);
            Var.
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeValueChangedHandler.(Lcom/alsaro/callbacks/VariableCallback;)V", (IJavaPeerable) this, ptr);
        }

        // Connector for setOverrideResId; its delegate takes the int argument directly.
        private static Delegate GetSetOverrideResId_IHandler()
        {
            if (cb_setOverrideResId_I == null)
            {
                cb_setOverrideResId_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetOverrideResId_I));
            }
            return cb_setOverrideResId_I;
        }

        // The int arrives by value from Java and is forwarded unchanged to the managed override.
        private static void n_SetOverrideResId_I(IntPtr jnienv, IntPtr native__this, int resId)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.SetOverrideResId(resId);
        }

        [Register("setOverrideResId", "(I)V", "GetSetOverrideResId_IHandler")]
        public virtual unsafe void SetOverrideResId(int resId)
        {
            // A single int slot holds `resId` by value; no local reference is created, so there is
            // no cleanup.
            JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
            *ptr = new JniArgumentValue(resId);
            Var.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setOverrideResId.(I)V", (IJavaPeerable) this, ptr);
        }

        // Connector for stream, created lazily and cached.
        private static Delegate GetStreamHandler()
        {
            if (cb_stream == null)
            {
                cb_stream = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Stream));
            }
            return cb_stream;
        }

        // `InputStreamAdapter` wraps the managed `Stream` from the override as a Java InputStream
        // and returns a local reference to it.
        private static IntPtr n_Stream(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return InputStreamAdapter.ToLocalJniHandle(instance.Stream());
        }

        [Register("stream", "()Ljava/io/InputStream;", "GetStreamHandler")]
        public virtual unsafe Stream Stream()
        {
            // `InputStreamInvoker` wraps the returned Java InputStream as a managed `Stream`,
            // taking over the local reference. Reads on the `Stream` go to the Java stream.
            return InputStreamInvoker.FromJniHandle(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("stream.()Ljava/io/InputStream;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Connector for stringValue, cached once built.
        private static Delegate GetStringValueHandler()
        {
            if (cb_stringValue == null)
            {
                cb_stringValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_StringValue));
            }
            return cb_stringValue;
        }

        // Returns the override's string to Java as a new local String reference.
        private static IntPtr n_StringValue(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.StringValue());
        }

        [Register("stringValue", "()Ljava/lang/String;", "GetStringValueHandler")]
        public virtual unsafe string StringValue()
        {
            // Converts the Java String from stringValue and releases its local reference; Java
            // null gives null.
            return JNIEnv.GetString(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("stringValue.()Ljava/lang/String;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Connector for update; its delegate takes only the environment and `this`, and returns
        // nothing.
        private static Delegate GetUpdateHandler()
        {
            if (cb_update == null)
            {
                cb_update = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Update));
            }
            return cb_update;
        }

        // Forwards a Java update call to the managed override; there is no argument or result to
        // convert.
        private static void n_Update(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.Update();
        }

        [Register("update", "()V", "GetUpdateHandler")]
        public virtual unsafe void Update()
        {
            // Calls update with no argument slots and no result.
            Var.
            _members.InstanceMethods.InvokeVirtualVoidMethod("update.()V", (IJavaPeerable) this, (JniArgumentValue*) null);
        }

        // Connector for value, cached in `cb_value`.
        private static Delegate GetValueHandler()
        {
            if (cb_value == null)
            {
                cb_value = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Value));
            }
            return cb_value;
        }

        // Returns the override's value to Java as a local reference, or Java null for null.
        private static IntPtr n_Value(IntPtr jnienv, IntPtr native__this)
        {
            Var instance = GetObject<Var>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(instance.Value());
        }

        [Register("value", "()Ljava/lang/Object;", "GetValueHandler")]
        public virtual unsafe Object Value()
        {
            // Wraps the Java Object from value, taking over the local reference; a Java null gives
            // a managed null.
            return GetObject<Object>(Var.
            _members.InstanceMethods.InvokeVirtualObjectMethod("value.()Ljava/lang/Object;", (IJavaPeerable) this, (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Reads and writes the Java boolean field isResource directly, with no method call.
        [Register("isResource")]
        public bool IsResource
        {
            get
            {
                // The key "isResource.Z" is the field name plus its JNI type code Z for boolean;
                // it must match the Java field's declaration.
                return Var.
                _members.InstanceFields.GetBooleanValue("isResource.Z", (IJavaPeerable) this);
            }
            set
            {
                Var.
                _members.InstanceFields.SetValue("isResource.Z", (IJavaPeerable) this, value);
            }
        }

        // Member table shared by every binding above. It holds the Java class reference and
        // resolves the method and field keys used by the calls; each of them fails if it cannot
        // resolve its key here.
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/alsaro/Var", typeof(Var));
    }
}
