/*
 * Exposes the static API of the Java class com/alsaro/Alsaro to C# by forwarding each public
 * static property and method to a matching static Java method through JNI. Each forwarding member
 * fills a stack buffer of JniArgumentValue slots, turning managed strings, maps, lists and arrays
 * into local JNI references and passing existing peers by their handles. It then calls the Java
 * method through the shared _members table with a "name.signature" key, and converts any returned
 * reference into a managed string, peer or collection. References it creates are released in
 * finally blocks, so they are freed even when the Java call throws. The only static state is
 * _members.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;

namespace Com.Alsaro
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']"
    [global::Android.Runtime.Register("com/alsaro/Alsaro", DoNotGenerateAcw=true)]
    public class Alsaro : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/field[@name='ACTION_KIND_ACTION']"
        [Register("ACTION_KIND_ACTION")]
        public const int ActionKindAction = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/field[@name='ACTION_KIND_MESSAGE']"
        [Register("ACTION_KIND_MESSAGE")]
        public const int ActionKindMessage = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/field[@name='PURCHASE_EVENT_NAME']"
        [Register("PURCHASE_EVENT_NAME")]
        public const string PurchaseEventName = "Purchase";

        /// <summary>
        /// Returns the raw JNI class handle for com/alsaro/Alsaro, read from _members. The new
        /// modifier makes it hide any inherited class_ref, so code in this type that names
        /// class_ref gets this class rather than a base one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's member table instead of the base table. Any
        /// member lookups the base performs for an instance of this type then resolve against
        /// com/alsaro/Alsaro.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The one table shared by the whole class. It binds the JNI class name com/alsaro/Alsaro
        /// to this managed type, and each static call below finds its Java method in it by a key of
        /// the form "javaName.(params)return". If that class name did not match the Java class
        /// exactly, resolving the class would fail, and so would every call that needs it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/alsaro/Alsaro", typeof (Alsaro));

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which JNI class and
        /// which managed type mark this binding's own level in a type hierarchy. Both are read from
        /// _members, so they always agree with the class the static calls use.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor, and it is protected. The runtime uses it to wrap an existing Java
        /// object handle, and transfer says whether the wrapper takes ownership of a local or
        /// global reference or leaves it with the caller. Managed code cannot create a new Java
        /// instance through this class. DoNotGenerateAcw on the class means no Java-side callable
        /// wrapper is produced for it.
        /// </summary>
        protected Alsaro (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='getContext' and count(parameter)=0]"
        public static unsafe global::Android.Content.Context Context {
            // Register on the accessor ties this getter to the Java method getContext with JNI
            // signature ()Landroid/content/Context;, the same name and signature that make up the
            // key passed to InvokeObjectMethod below.
            [Register ("getContext", "()Landroid/content/Context;", "")]
            get {
                // InvokeObjectMethod returns a new local reference. GetObject with
                // TransferLocalRef wraps it as an Android Context peer and releases the local
                // reference, so the caller gets a managed object and has no JNI handle to free. A
                // null Java result, whose handle is IntPtr.Zero, comes back as null.
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.StaticMethods.InvokeObjectMethod ("getContext.()Landroid/content/Context;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='getDeviceId' and count(parameter)=0]"
        public static unsafe string DeviceId {
            // The getter and the setter each carry their own Register attribute, so this one C#
            // property maps onto two Java static methods, getDeviceId and setDeviceId. Each read
            // goes to Java again; nothing is cached here.
            [Register ("getDeviceId", "()Ljava/lang/String;", "") ]
            get {
                // JNIEnv.GetString turns the returned java.lang.String into a .NET string and,
                // because of TransferLocalRef, deletes the local reference afterwards. A null Java
                // string comes back as null.
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDeviceId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            [Register ("setDeviceId", "(Ljava/lang/String;)V", "")]
            set {
                // NewString builds a Java string from the assigned value and returns a local
                // reference that this accessor owns until the finally block below deletes it.
                IntPtr local_value  = JNIEnv.NewString (value);
                try {
                    // The argument buffer lives on the stack and must have exactly as many slots
                    // as the signature has parameters, here one String. A slot count or order that
                    // differs from the signature would pass the wrong values to Java.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (local_value);
                    _members.StaticMethods.InvokeVoidMethod ("setDeviceId.(Ljava/lang/String;)V", __args);
                } finally {
                    // Runs whether or not the Java call throws. Repeated assignments, for example
                    // in a loop, therefore do not pile up local references in the thread's limited
                    // JNI local reference table.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='hasStarted' and count(parameter)=0]"
        public static unsafe bool HasStarted {
            // Boolean results come back as a plain bool value. No JNI reference is created, so
            // nothing has to be released and no try/finally is needed.
            [Register ("hasStarted", "()Z", "")]
            get {
                // A null argument pointer matches the empty parameter list of ()Z. All
                // zero-parameter calls in this class pass null the same way.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasStarted.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='hasStartedAndRegisteredAsDeveloper' and count(parameter)=0]"
        public static unsafe bool HasStartedAndRegisteredAsDeveloper {
            // Same shape as HasStarted, keyed to a different Java method. The answer is computed
            // entirely by the Java method named in the key; this property only relays the bool.
            [Register ("hasStartedAndRegisteredAsDeveloper", "()Z", "")]
            get {
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasStartedAndRegisteredAsDeveloper.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='getInbox' and count(parameter)=0]"
        public static unsafe global::Com.Alsaro.AlsaroInbox Inbox {
            // Maps the property getter onto Java getInbox, whose return type in the signature is
            // com/alsaro/AlsaroInbox.
            [Register ("getInbox", "()Lcom/alsaro/AlsaroInbox;", "")]
            get {
                // The returned reference is wrapped as a Com.Alsaro.AlsaroInbox peer, and
                // TransferLocalRef makes GetObject release the local reference once the wrapper
                // holds the object.
                return global::Java.Lang.Object.GetObject<global::Com.Alsaro.AlsaroInbox> (_members.StaticMethods.InvokeObjectMethod ("getInbox.()Lcom/alsaro/AlsaroInbox;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='isInterfaceEditingEnabled' and count(parameter)=0]"
        public static unsafe bool IsInterfaceEditingEnabled {
            // Like the other Is* flags below, each access makes a fresh JNI call and no value is
            // cached. Two reads can therefore differ if Java state changes between them.
            [Register ("isInterfaceEditingEnabled", "()Z", "")]
            get {
                // Returned directly as a bool; no reference is created, so there is no cleanup.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isInterfaceEditingEnabled.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='isLocationCollectionEnabled' and count(parameter)=0]"
        public static unsafe bool IsLocationCollectionEnabled {
            [Register ("isLocationCollectionEnabled", "()Z", "")]
            get {
                // Reads the location-collection flag from Java on every access.
                // DisableLocationCollection further down reaches Java through a different method,
                // disableLocationCollection.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLocationCollectionEnabled.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='isResourceSyncingEnabled' and count(parameter)=0]"
        public static unsafe bool IsResourceSyncingEnabled {
            [Register ("isResourceSyncingEnabled", "()Z", "")]
            get {
                // A fresh Java call on every read, with the boolean result returned unchanged.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isResourceSyncingEnabled.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='isScreenTrackingEnabled' and count(parameter)=0]"
        public static unsafe bool IsScreenTrackingEnabled {
            [Register ("isScreenTrackingEnabled", "()Z", "")]
            get {
                // A fresh Java call on every read; no reference to release.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isScreenTrackingEnabled.()Z", null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='isTestModeEnabled' and count(parameter)=0]"
        public static unsafe bool IsTestModeEnabled {
            // The getter maps to isTestModeEnabled and the setter to setIsTestModeEnabled.
            // EnableTestMode further down is a separate Java method that takes no argument.
            [Register ("isTestModeEnabled", "()Z", "") ]
            get {
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isTestModeEnabled.()Z", null);
                return __rm;
            }
            
            [Register ("setIsTestModeEnabled", "(Z)V", "")]
            set {
                // The bool goes straight into the argument slot as a JNI boolean, matching Z in
                // the signature. No reference is created, so, unlike the string setters, there is
                // no try/finally.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod ("setIsTestModeEnabled.(Z)V", __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='getUserId' and count(parameter)=0]"
        public static unsafe string UserId {
            // The getter and setter map to getUserId and setUserId, each marked by its own
            // Register attribute. Start overloads that take a userId string reach Java through
            // different methods.
            [Register ("getUserId", "()Ljava/lang/String;", "") ]
            get {
                // GetString converts the Java result and, under TransferLocalRef, frees the local
                // reference. A null Java string gives null.
                return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getUserId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            [Register ("setUserId", "(Ljava/lang/String;)V", "")]
            set {
                // The new Java string's local reference is owned here and must be released in the
                // finally block below.
                IntPtr local_value  = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (local_value);
                    _members.StaticMethods.InvokeVoidMethod ("setUserId.(Ljava/lang/String;)V", __args);
                } finally {
                    // Frees the string reference even when setUserId throws, so the local
                    // reference table does not grow with each assignment.
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='getVariantDebugInfo' and count(parameter)=0]"
        public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? VariantDebugInfo {
            // Maps to Java getVariantDebugInfo, whose signature returns a java.util.Map. The
            // property type is nullable to allow for a null map.
            [Register ("getVariantDebugInfo", "()Ljava/util/Map;", "")]
            get {
                // JavaDictionary<string, Java.Lang.Object>.FromJniHandle wraps the returned Map as
                // an IDictionary and, under TransferLocalRef, takes over the local reference, so
                // the caller frees nothing.
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getVariantDebugInfo.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='addMessageDisplayedHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.MessageDisplayedCallback']]"
        [Register ("addMessageDisplayedHandler", "(Lcom/alsaro/callbacks/MessageDisplayedCallback;)V", "")]
        public static unsafe void AddMessageDisplayedHandler (global::Com.Alsaro.Callbacks.MessageDisplayedCallback handler)
        {
            // One slot for the single callback parameter in the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The handler is passed by its existing handle rather than by a new reference, so
            // there is nothing to delete after the call. A null handler becomes IntPtr.Zero, which
            // Java receives as null, even though the parameter is not marked nullable.
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            // RemoveMessageDisplayedHandler takes the same callback type. Passing the same managed
            // peer there hands Java a handle to the same Java object.
            _members.StaticMethods.InvokeVoidMethod ("addMessageDisplayedHandler.(Lcom/alsaro/callbacks/MessageDisplayedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='addOnceVariablesChangedAndNoDownloadsPendingHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
        [Register ("addOnceVariablesChangedAndNoDownloadsPendingHandler", "(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
        public static unsafe void AddOnceVariablesChangedAndNoDownloadsPendingHandler (global::Com.Alsaro.Callbacks.VariablesChangedCallback handler)
        {
            // Borrowed handle as in AddMessageDisplayedHandler. The matching remove method further
            // down takes the same VariablesChangedCallback type.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            // The long Java method name is the one part of the key that tells this call apart from
            // the other VariablesChangedCallback registrations; they share the same parameter
            // signature.
            _members.StaticMethods.InvokeVoidMethod ("addOnceVariablesChangedAndNoDownloadsPendingHandler.(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='addStartResponseHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.StartCallback']]"
        [Register ("addStartResponseHandler", "(Lcom/alsaro/callbacks/StartCallback;)V", "")]
        public static unsafe void AddStartResponseHandler (global::Com.Alsaro.Callbacks.StartCallback handler)
        {
            // The StartCallback handle is borrowed, and null maps to IntPtr.Zero. Start overloads
            // with a callback parameter pass the same type to a different Java method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("addStartResponseHandler.(Lcom/alsaro/callbacks/StartCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='addVariablesChangedAndNoDownloadsPendingHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
        [Register ("addVariablesChangedAndNoDownloadsPendingHandler", "(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
        public static unsafe void AddVariablesChangedAndNoDownloadsPendingHandler (global::Com.Alsaro.Callbacks.VariablesChangedCallback handler)
        {
            // Same VariablesChangedCallback signature as the two neighbouring add methods; only
            // the Java method name in the key differs.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("addVariablesChangedAndNoDownloadsPendingHandler.(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='addVariablesChangedHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
        [Register ("addVariablesChangedHandler", "(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
        public static unsafe void AddVariablesChangedHandler (global::Com.Alsaro.Callbacks.VariablesChangedCallback handler)
        {
            // The handle is borrowed, so no reference cleanup follows the call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("addVariablesChangedHandler.(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='advanceTo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("advanceTo", "(Ljava/lang/String;)V", "")]
        public static unsafe void AdvanceTo (string state)
        {
            // There are four AdvanceTo overloads, and each reaches a distinct Java advanceTo
            // overload. The JNI signature in the key is what selects the Java overload, so the
            // argument slots must follow that signature's parameter order.
            IntPtr native_state = JNIEnv.NewString (state);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_state);
                _members.StaticMethods.InvokeVoidMethod ("advanceTo.(Ljava/lang/String;)V", __args);
            } finally {
                // Deleted in finally so the state string's reference is released even when
                // advanceTo throws.
                JNIEnv.DeleteLocalRef (native_state);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='advanceTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("advanceTo", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void AdvanceTo (string state, string info)
        {
            // Each string gets its own local reference. A call like AdvanceTo(state, null) does
            // not compile, because null fits both this (string, string) overload and the (string,
            // IDictionary) overload; a cast picks one.
            IntPtr native_state = JNIEnv.NewString (state);
            IntPtr native_info = JNIEnv.NewString (info);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_state);
                __args [1] = new JniArgumentValue (native_info);
                _members.StaticMethods.InvokeVoidMethod ("advanceTo.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                // The two deletes are independent; their order does not matter, and both run even
                // when the call throws.
                JNIEnv.DeleteLocalRef (native_state);
                JNIEnv.DeleteLocalRef (native_info);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='advanceTo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
        [Register ("advanceTo", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void AdvanceTo (string state, string info, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // The two strings become local references, which the finally block releases.
            IntPtr native_state = JNIEnv.NewString (state);
            IntPtr native_info = JNIEnv.NewString (info);
            // JavaDictionary.ToLocalJniHandle gives a local reference to a java.util.Map built
            // from the dictionary. This method owns that reference and deletes it together with
            // the two string references.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                // Three slots, in signature order: String, String, Map.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_state);
                __args [1] = new JniArgumentValue (native_info);
                __args [2] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("advanceTo.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_state);
                JNIEnv.DeleteLocalRef (native_info);
                // Released last, along with the strings, even when the Java call fails.
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='advanceTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map<java.lang.String, java.lang.Object>']]"
        [Register ("advanceTo", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void AdvanceTo (string state, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // A two-argument overload taking a state and a map, with no info string. Its signature
            // (Ljava/lang/String;Ljava/util/Map;)V keeps it apart from the (String, String)
            // overload.
            IntPtr native_state = JNIEnv.NewString (state);
            // The map reference is owned by this method and released in finally.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_state);
                __args [1] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("advanceTo.(Ljava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_state);
                // Both owned references are freed here, whether or not the call succeeded.
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='clearUserContent' and count(parameter)=0]"
        [Register ("clearUserContent", "()V", "")]
        public static unsafe void ClearUserContent ()
        {
            // No arguments, no return value. The whole effect lies in the Java clearUserContent
            // method.
            _members.StaticMethods.InvokeVoidMethod ("clearUserContent.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='countAggregator' and count(parameter)=0]"
        [Register ("countAggregator", "()Lcom/alsaro/internal/CountAggregator;", "")]
        public static unsafe global::Com.Alsaro.Internal.CountAggregator CountAggregator ()
        {
            // The Java result is wrapped as a Com.Alsaro.Internal.CountAggregator peer, and
            // TransferLocalRef releases the returned local reference, just as in the Context
            // getter.
            return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.CountAggregator> (_members.StaticMethods.InvokeObjectMethod ("countAggregator.()Lcom/alsaro/internal/CountAggregator;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='defineAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.alsaro.ActionArgs']]"
        [Register ("defineAction", "(Ljava/lang/String;ILcom/alsaro/ActionArgs;)V", "")]
        public static unsafe void DefineAction (string name, int kind, global::Com.Alsaro.ActionArgs? args)
        {
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (kind);
                // args is nullable. Null becomes IntPtr.Zero and is received by Java as null;
                // otherwise its existing handle is borrowed.
                __args [2] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
                _members.StaticMethods.InvokeVoidMethod ("defineAction.(Ljava/lang/String;ILcom/alsaro/ActionArgs;)V", __args);
            } finally {
                // Only the name string was given a new reference here, so it is the only one
                // deleted. The args handle belongs to its peer.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='defineAction' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.alsaro.ActionArgs'] and parameter[4][@type='com.alsaro.callbacks.ActionCallback']]"
        [Register ("defineAction", "(Ljava/lang/String;ILcom/alsaro/ActionArgs;Lcom/alsaro/callbacks/ActionCallback;)V", "")]
        public static unsafe void DefineAction (string name, int kind, global::Com.Alsaro.ActionArgs? args, global::Com.Alsaro.Callbacks.ActionCallback? responder)
        {
            // Same as the three-argument DefineAction, plus a responder callback in the fourth
            // slot, which the longer signature requires.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue (kind);
                __args [2] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
                // responder is borrowed like args, and null becomes IntPtr.Zero.
                __args [3] = new JniArgumentValue ((responder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responder).Handle);
                _members.StaticMethods.InvokeVoidMethod ("defineAction.(Ljava/lang/String;ILcom/alsaro/ActionArgs;Lcom/alsaro/callbacks/ActionCallback;)V", __args);
            } finally {
                // One delete, for the only reference this method created.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='disableLocationCollection' and count(parameter)=0]"
        [Register ("disableLocationCollection", "()V", "")]
        public static unsafe void DisableLocationCollection ()
        {
            // A parameterless void call. Whether location collection is on afterwards can be read
            // through IsLocationCollectionEnabled.
            _members.StaticMethods.InvokeVoidMethod ("disableLocationCollection.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='enableTestMode' and count(parameter)=0]"
        [Register ("enableTestMode", "()V", "")]
        public static unsafe void EnableTestMode ()
        {
            // A separate Java method from the IsTestModeEnabled setter. This one takes no value.
            _members.StaticMethods.InvokeVoidMethod ("enableTestMode.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='enableVerboseLoggingInDevelopmentMode' and count(parameter)=0]"
        [Register ("enableVerboseLoggingInDevelopmentMode", "()V", "")]
        public static unsafe void EnableVerboseLoggingInDevelopmentMode ()
        {
            // A parameterless void call to enableVerboseLoggingInDevelopmentMode.
            _members.StaticMethods.InvokeVoidMethod ("enableVerboseLoggingInDevelopmentMode.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='featureFlagManager' and count(parameter)=0]"
        [Register ("featureFlagManager", "()Lcom/alsaro/internal/FeatureFlagManager;", "")]
        public static unsafe global::Com.Alsaro.Internal.FeatureFlagManager FeatureFlagManager ()
        {
            // The result is wrapped as a Com.Alsaro.Internal.FeatureFlagManager peer, and the
            // local reference is released by GetObject under TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.FeatureFlagManager> (_members.StaticMethods.InvokeObjectMethod ("featureFlagManager.()Lcom/alsaro/internal/FeatureFlagManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='forceContentUpdate' and count(parameter)=0]"
        [Register ("forceContentUpdate", "()V", "")]
        public static unsafe void ForceContentUpdate ()
        {
            // The parameterless overload. The next overload passes a VariablesChangedCallback to a
            // different Java overload of forceContentUpdate.
            _members.StaticMethods.InvokeVoidMethod ("forceContentUpdate.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='forceContentUpdate' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
        [Register ("forceContentUpdate", "(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
        public static unsafe void ForceContentUpdate (global::Com.Alsaro.Callbacks.VariablesChangedCallback? callback)
        {
            // One slot for the callback.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The callback is nullable; null is passed as IntPtr.Zero, and otherwise its handle is
            // borrowed without a new reference.
            __args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
            _members.StaticMethods.InvokeVoidMethod ("forceContentUpdate.(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='messageBodyFromContext' and count(parameter)=1 and parameter[1][@type='com.alsaro.ActionContext']]"
        [Register ("messageBodyFromContext", "(Lcom/alsaro/ActionContext;)Ljava/lang/String;", "")]
        public static unsafe string MessageBodyFromContext (global::Com.Alsaro.ActionContext actionContext)
        {
            // actionContext is borrowed; null becomes IntPtr.Zero even though the parameter is not
            // marked nullable.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((actionContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionContext).Handle);
            // The returned java.lang.String arrives as a local reference in __rm.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("messageBodyFromContext.(Lcom/alsaro/ActionContext;)Ljava/lang/String;", __args);
            // GetString converts it and frees it. No try/finally is needed, because no argument
            // reference was created here.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='messageMetadata' and count(parameter)=0]"
        [Register ("messageMetadata", "()Ljava/util/Map;", "")]
        public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? MessageMetadata ()
        {
            // The returned java.util.Map is wrapped by JavaDictionary.FromJniHandle, which takes
            // over the local reference. A null map gives the nullable result null.
            return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("messageMetadata.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='objectForKeyPath' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [Register ("objectForKeyPath", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
        public static unsafe global::Java.Lang.Object? ObjectForKeyPath (params global::Java.Lang.Object[] components)
        {
            // Because of params, a call such as ObjectForKeyPath(a, b) arrives as a two-element
            // array. NewArray builds a Java Object[2] holding those objects and returns a local
            // reference to it.
            IntPtr native_components = JNIEnv.NewArray (components);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_components);
                // The Java result is a java.lang.Object local reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("objectForKeyPath.([Ljava/lang/Object;)Ljava/lang/Object;", __args);
                // The return expression, including this GetObject wrap, is fully evaluated before
                // the finally block runs. The result is therefore wrapped before the array is
                // copied back and freed.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // components can be null when a caller passes a null array explicitly. The
                // copy-back and the delete are then skipped.
                if (components != null) {
                    // CopyArray writes the Java array's current elements back into the managed
                    // array. Any element that Java replaced during the call is therefore visible
                    // to the caller afterwards.
                    JNIEnv.CopyArray (native_components, components);
                    JNIEnv.DeleteLocalRef (native_components);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='objectForKeyPathComponents' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
        [Register ("objectForKeyPathComponents", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
        public static unsafe global::Java.Lang.Object? ObjectForKeyPathComponents (global::Java.Lang.Object[]? pathComponents)
        {
            // Same JNI signature as ObjectForKeyPath, but a different Java method name,
            // objectForKeyPathComponents. This overload takes a plain nullable array rather than
            // params, so callers build the array themselves.
            IntPtr native_pathComponents = JNIEnv.NewArray (pathComponents);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_pathComponents);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("objectForKeyPathComponents.([Ljava/lang/Object;)Ljava/lang/Object;", __args);
                // Wrapped before the finally block runs, as in ObjectForKeyPath.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Skips the copy-back and the delete when no array was passed.
                if (pathComponents != null) {
                    JNIEnv.CopyArray (native_pathComponents, pathComponents);
                    JNIEnv.DeleteLocalRef (native_pathComponents);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='onAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.alsaro.callbacks.ActionCallback']]"
        [Register ("onAction", "(Ljava/lang/String;Lcom/alsaro/callbacks/ActionCallback;)V", "")]
        public static unsafe void OnAction (string actionName, global::Com.Alsaro.Callbacks.ActionCallback? handler)
        {
            // actionName gets a new local reference, which this method owns.
            IntPtr native_actionName = JNIEnv.NewString (actionName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_actionName);
                // The handler is nullable and borrowed, with null sent as IntPtr.Zero.
                __args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
                _members.StaticMethods.InvokeVoidMethod ("onAction.(Ljava/lang/String;Lcom/alsaro/callbacks/ActionCallback;)V", __args);
            } finally {
                // Frees only the action name reference; the handler's handle stays with its peer.
                JNIEnv.DeleteLocalRef (native_actionName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='parseFeatureFlags' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register ("parseFeatureFlags", "(Lorg/json/JSONObject;)Ljava/util/Set;", "")]
        public static unsafe global::System.Collections.Generic.ICollection<string>? ParseFeatureFlags (global::Org.Json.JSONObject? response)
        {
            // response is borrowed, and null becomes IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
            // JavaSet<string>.FromJniHandle wraps the returned java.util.Set as an
            // ICollection<string> and takes over the local reference. A null set gives a null
            // result.
            return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("parseFeatureFlags.(Lorg/json/JSONObject;)Ljava/util/Set;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='parseFilenameToURLs' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register ("parseFilenameToURLs", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
        public static unsafe global::System.Collections.Generic.IDictionary<string, string>? ParseFilenameToURLs (global::Org.Json.JSONObject? response)
        {
            // Borrowed JSONObject handle, as in ParseFeatureFlags.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
            // The returned java.util.Map is wrapped as IDictionary<string, string>, and ownership
            // of the local reference moves to the wrapper.
            return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("parseFilenameToURLs.(Lorg/json/JSONObject;)Ljava/util/Map;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='parseLastStartResponse' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.util.List&lt;java.util.Map&lt;java.lang.String, java.lang.Object&gt;&gt;']]"
        [Register ("parseLastStartResponse", "(Lorg/json/JSONObject;Ljava/util/List;)Lorg/json/JSONObject;", "")]
        public static unsafe global::Org.Json.JSONObject? ParseLastStartResponse (global::Org.Json.JSONObject? response, global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>?>? requests)
        {
            // requests, a list of string-keyed maps, is turned into a single local java.util.List
            // reference. That list is the only reference this method owns; response is borrowed.
            IntPtr native_requests = global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.ToLocalJniHandle (requests);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                // Slot order follows the signature: JSONObject first, then List.
                __args [1] = new JniArgumentValue (native_requests);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("parseLastStartResponse.(Lorg/json/JSONObject;Ljava/util/List;)Lorg/json/JSONObject;", __args);
                // Wrapped as a JSONObject, with the returned local reference released by
                // GetObject. This happens before the finally block deletes the list reference.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_requests);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='parseSdkCounters' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register ("parseSdkCounters", "(Lorg/json/JSONObject;)Ljava/util/Set;", "")]
        public static unsafe global::System.Collections.Generic.ICollection<string>? ParseSdkCounters (global::Org.Json.JSONObject? response)
        {
            // Same shape as ParseFeatureFlags, keyed to parseSdkCounters. The response handle is
            // borrowed, and the returned Set is wrapped as ICollection<string>.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
            return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("parseSdkCounters.(Lorg/json/JSONObject;)Ljava/util/Set;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='pathForResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("pathForResource", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? PathForResource (string filename)
        {
            // filename becomes a local Java string reference, released in finally.
            IntPtr native_filename = JNIEnv.NewString (filename);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_filename);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("pathForResource.(Ljava/lang/String;)Ljava/lang/String;", __args);
                // The returned path string is converted and its reference freed. The return type
                // is nullable, so a null Java result comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the return value has already been converted.
                JNIEnv.DeleteLocalRef (native_filename);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='pauseState' and count(parameter)=0]"
        [Register ("pauseState", "()V", "")]
        public static unsafe void PauseState ()
        {
            // A parameterless void call. ResumeState further down calls the Java method
            // resumeState the same way.
            _members.StaticMethods.InvokeVoidMethod ("pauseState.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='removeMessageDisplayedHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.MessageDisplayedCallback']]"
        [Register ("removeMessageDisplayedHandler", "(Lcom/alsaro/callbacks/MessageDisplayedCallback;)V", "")]
        public static unsafe void RemoveMessageDisplayedHandler (global::Com.Alsaro.Callbacks.MessageDisplayedCallback handler)
        {
            // The handler handle is borrowed. Passing the same peer that was given to
            // AddMessageDisplayedHandler passes a handle to the same Java object.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeMessageDisplayedHandler.(Lcom/alsaro/callbacks/MessageDisplayedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='removeOnceVariablesChangedAndNoDownloadsPendingHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
        [Register ("removeOnceVariablesChangedAndNoDownloadsPendingHandler", "(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
        public static unsafe void RemoveOnceVariablesChangedAndNoDownloadsPendingHandler (global::Com.Alsaro.Callbacks.VariablesChangedCallback handler)
        {
            // Same VariablesChangedCallback type as the matching add method, keyed to
            // removeOnceVariablesChangedAndNoDownloadsPendingHandler.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeOnceVariablesChangedAndNoDownloadsPendingHandler.(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='removeStartResponseHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.StartCallback']]"
        [Register ("removeStartResponseHandler", "(Lcom/alsaro/callbacks/StartCallback;)V", "")]
        public static unsafe void RemoveStartResponseHandler (global::Com.Alsaro.Callbacks.StartCallback handler)
        {
            // The StartCallback handle is borrowed, and null maps to IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeStartResponseHandler.(Lcom/alsaro/callbacks/StartCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='removeVariablesChangedAndNoDownloadsPendingHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
        [Register ("removeVariablesChangedAndNoDownloadsPendingHandler", "(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
        public static unsafe void RemoveVariablesChangedAndNoDownloadsPendingHandler (global::Com.Alsaro.Callbacks.VariablesChangedCallback handler)
        {
            // Borrowed handle; the Java method name is the only part of the key that differs from
            // the other remove calls with this signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeVariablesChangedAndNoDownloadsPendingHandler.(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='removeVariablesChangedHandler' and count(parameter)=1 and parameter[1][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
        [Register ("removeVariablesChangedHandler", "(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
        public static unsafe void RemoveVariablesChangedHandler (global::Com.Alsaro.Callbacks.VariablesChangedCallback handler)
        {
            // Pairs with AddVariablesChangedHandler, which takes the same callback type.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
            _members.StaticMethods.InvokeVoidMethod ("removeVariablesChangedHandler.(Lcom/alsaro/callbacks/VariablesChangedCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='resumeState' and count(parameter)=0]"
        [Register ("resumeState", "()V", "")]
        public static unsafe void ResumeState ()
        {
            // A parameterless void call to resumeState.
            _members.StaticMethods.InvokeVoidMethod ("resumeState.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setApiConnectionSettings' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("setApiConnectionSettings", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        public static unsafe void SetApiConnectionSettings (string hostName, string servletName, bool ssl)
        {
            // Two strings and a bool fill the slots in the order String, String, Z. hostName and
            // servletName have the same type, so swapping them at the call site would still
            // compile and would reach Java with the values exchanged.
            IntPtr native_hostName = JNIEnv.NewString (hostName);
            IntPtr native_servletName = JNIEnv.NewString (servletName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_hostName);
                __args [1] = new JniArgumentValue (native_servletName);
                // ssl goes in as a JNI boolean value; no reference is created for it.
                __args [2] = new JniArgumentValue (ssl);
                _members.StaticMethods.InvokeVoidMethod ("setApiConnectionSettings.(Ljava/lang/String;Ljava/lang/String;Z)V", __args);
            } finally {
                // Both string references are deleted here, whether or not the call succeeded.
                JNIEnv.DeleteLocalRef (native_hostName);
                JNIEnv.DeleteLocalRef (native_servletName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setAppIdForDevelopmentMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("setAppIdForDevelopmentMode", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SetAppIdForDevelopmentMode (string appId, string accessKey)
        {
            // appId and accessKey are both strings in consecutive slots, so the compiler cannot
            // catch them being passed in the wrong order.
            IntPtr native_appId = JNIEnv.NewString (appId);
            IntPtr native_accessKey = JNIEnv.NewString (accessKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_appId);
                __args [1] = new JniArgumentValue (native_accessKey);
                _members.StaticMethods.InvokeVoidMethod ("setAppIdForDevelopmentMode.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                // Frees both string references, even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_appId);
                JNIEnv.DeleteLocalRef (native_accessKey);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setAppIdForProductionMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("setAppIdForProductionMode", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SetAppIdForProductionMode (string appId, string accessKey)
        {
            // Same argument layout as SetAppIdForDevelopmentMode, keyed to
            // setAppIdForProductionMode.
            IntPtr native_appId = JNIEnv.NewString (appId);
            IntPtr native_accessKey = JNIEnv.NewString (accessKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_appId);
                __args [1] = new JniArgumentValue (native_accessKey);
                _members.StaticMethods.InvokeVoidMethod ("setAppIdForProductionMode.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                // Each string reference is released, independent of the call's outcome.
                JNIEnv.DeleteLocalRef (native_appId);
                JNIEnv.DeleteLocalRef (native_accessKey);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setApplicationContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("setApplicationContext", "(Landroid/content/Context;)V", "")]
        public static unsafe void SetApplicationContext (global::Android.Content.Context context)
        {
            // context is borrowed, and a null Context becomes IntPtr.Zero even though the
            // parameter is not marked nullable.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            _members.StaticMethods.InvokeVoidMethod ("setApplicationContext.(Landroid/content/Context;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setCanDownloadContentMidSessionInProductionMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setCanDownloadContentMidSessionInProductionMode", "(Z)V", "")]
        public static unsafe void SetCanDownloadContentMidSessionInProductionMode (bool value)
        {
            // The bool is passed directly as Z; there is no reference to release.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.StaticMethods.InvokeVoidMethod ("setCanDownloadContentMidSessionInProductionMode.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setDeviceIdMode' and count(parameter)=1 and parameter[1][@type='com.alsaro.AlsaroDeviceIdMode']]"
        [Register ("setDeviceIdMode", "(Lcom/alsaro/AlsaroDeviceIdMode;)V", "")]
        public static unsafe void SetDeviceIdMode (global::Com.Alsaro.AlsaroDeviceIdMode mode)
        {
            // mode is a Java-backed enum peer passed by its handle. Null still maps to
            // IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
            _members.StaticMethods.InvokeVoidMethod ("setDeviceIdMode.(Lcom/alsaro/AlsaroDeviceIdMode;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setDeviceLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
        [Register ("setDeviceLocation", "(Landroid/location/Location;)V", "")]
        public static unsafe void SetDeviceLocation (global::Android.Locations.Location? location)
        {
            // location is nullable and borrowed, with null sent as IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
            _members.StaticMethods.InvokeVoidMethod ("setDeviceLocation.(Landroid/location/Location;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setDeviceLocation' and count(parameter)=2 and parameter[1][@type='android.location.Location'] and parameter[2][@type='com.alsaro.AlsaroLocationAccuracyType']]"
        [Register ("setDeviceLocation", "(Landroid/location/Location;Lcom/alsaro/AlsaroLocationAccuracyType;)V", "")]
        public static unsafe void SetDeviceLocation (global::Android.Locations.Location? location, global::Com.Alsaro.AlsaroLocationAccuracyType? type)
        {
            // Two slots, Location then AlsaroLocationAccuracyType. Either may be null, and each
            // null becomes IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
            __args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
            _members.StaticMethods.InvokeVoidMethod ("setDeviceLocation.(Landroid/location/Location;Lcom/alsaro/AlsaroLocationAccuracyType;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setFileHashingEnabledInDevelopmentMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setFileHashingEnabledInDevelopmentMode", "(Z)V", "")]
        public static unsafe void SetFileHashingEnabledInDevelopmentMode (bool enabled)
        {
            // The boolean is passed by value in the Z slot.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            _members.StaticMethods.InvokeVoidMethod ("setFileHashingEnabledInDevelopmentMode.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setFileUploadingEnabledInDevelopmentMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setFileUploadingEnabledInDevelopmentMode", "(Z)V", "")]
        public static unsafe void SetFileUploadingEnabledInDevelopmentMode (bool enabled)
        {
            // Same pattern as SetFileHashingEnabledInDevelopmentMode, keyed to
            // setFileUploadingEnabledInDevelopmentMode.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (enabled);
            _members.StaticMethods.InvokeVoidMethod ("setFileUploadingEnabledInDevelopmentMode.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setNetworkTimeout' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setNetworkTimeout", "(II)V", "")]
        public static unsafe void SetNetworkTimeout (int seconds, int downloadSeconds)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (seconds);
            __args [1] = new JniArgumentValue (downloadSeconds);
            _members.StaticMethods.InvokeVoidMethod ("setNetworkTimeout.(II)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setSocketConnectionSettings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("setSocketConnectionSettings", "(Ljava/lang/String;I)V", "")]
        public static unsafe void SetSocketConnectionSettings (string hostName, int port)
        {
            // hostName becomes an owned local string reference.
            IntPtr native_hostName = JNIEnv.NewString (hostName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_hostName);
                // port is passed as a plain int with no range check here. A value such as 70000
                // reaches Java as is.
                __args [1] = new JniArgumentValue (port);
                _members.StaticMethods.InvokeVoidMethod ("setSocketConnectionSettings.(Ljava/lang/String;I)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_hostName);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setTrafficSourceInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [Register ("setTrafficSourceInfo", "(Ljava/util/Map;)V", "")]
        public static unsafe void SetTrafficSourceInfo (global::System.Collections.Generic.IDictionary<string, string>? info)
        {
            // A string-to-string dictionary is turned into a local java.util.Map reference, owned
            // here and deleted in finally.
            IntPtr native_info = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (info);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_info);
                _members.StaticMethods.InvokeVoidMethod ("setTrafficSourceInfo.(Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_info);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setUserAttributes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("setUserAttributes", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void SetUserAttributes (string userId, global::System.Collections.Generic.IDictionary<string, object>? userAttributes)
        {
            // The two-argument overload takes object-typed values. Its signature, starting with a
            // String, keeps it apart from the one-argument overload below.
            IntPtr native_userId = JNIEnv.NewString (userId);
            // The attribute map reference is owned by this method together with the userId string.
            IntPtr native_userAttributes = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (userAttributes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_userId);
                __args [1] = new JniArgumentValue (native_userAttributes);
                _members.StaticMethods.InvokeVoidMethod ("setUserAttributes.(Ljava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_userId);
                // Both owned references are freed even if setUserAttributes throws.
                JNIEnv.DeleteLocalRef (native_userAttributes);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setUserAttributes' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("setUserAttributes", "(Ljava/util/Map;)V", "")]
        public static unsafe void SetUserAttributes (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? userAttributes)
        {
            // The one-argument overload takes Java.Lang.Object values rather than object. Both
            // overloads hand Java a java.util.Map reference.
            IntPtr native_userAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (userAttributes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_userAttributes);
                _members.StaticMethods.InvokeVoidMethod ("setUserAttributes.(Ljava/util/Map;)V", __args);
            } finally {
                // The single owned reference is released in finally.
                JNIEnv.DeleteLocalRef (native_userAttributes);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='setVariantDebugInfoEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setVariantDebugInfoEnabled", "(Z)V", "")]
        public static unsafe void SetVariantDebugInfoEnabled (bool variantDebugInfoEnabled)
        {
            // The flag is passed by value as Z. VariantDebugInfo, above, reads through a separate
            // Java method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (variantDebugInfoEnabled);
            _members.StaticMethods.InvokeVoidMethod ("setVariantDebugInfoEnabled.(Z)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("start", "(Landroid/content/Context;)V", "")]
        public static unsafe void Start (global::Android.Content.Context context)
        {
            // The single-argument Start. context is borrowed, and null becomes IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            _members.StaticMethods.InvokeVoidMethod ("start.(Landroid/content/Context;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.alsaro.callbacks.StartCallback']]"
        [Register ("start", "(Landroid/content/Context;Lcom/alsaro/callbacks/StartCallback;)V", "")]
        public static unsafe void Start (global::Android.Content.Context context, global::Com.Alsaro.Callbacks.StartCallback? callback)
        {
            // Start(context, null) does not compile, because null fits the StartCallback, string
            // and IDictionary overloads alike; a cast to the intended type picks one.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // callback is nullable and borrowed, with no reference to delete.
            __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
            _members.StaticMethods.InvokeVoidMethod ("start.(Landroid/content/Context;Lcom/alsaro/callbacks/StartCallback;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("start", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void Start (global::Android.Content.Context context, string userId)
        {
            // userId gets an owned local string reference, released in the finally block.
            IntPtr native_userId = JNIEnv.NewString (userId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_userId);
                _members.StaticMethods.InvokeVoidMethod ("start.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                // Deleted whether or not start succeeded.
                JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='start' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.alsaro.callbacks.StartCallback']]"
        [Register ("start", "(Landroid/content/Context;Ljava/lang/String;Lcom/alsaro/callbacks/StartCallback;)V", "")]
        public static unsafe void Start (global::Android.Content.Context context, string userId, global::Com.Alsaro.Callbacks.StartCallback? callback)
        {
            // Slot order is Context, String, StartCallback. Only userId creates a reference that
            // needs releasing.
            IntPtr native_userId = JNIEnv.NewString (userId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_userId);
                __args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.StaticMethods.InvokeVoidMethod ("start.(Landroid/content/Context;Ljava/lang/String;Lcom/alsaro/callbacks/StartCallback;)V", __args);
            } finally {
                // The context and callback handles are borrowed, so only the userId reference is
                // deleted.
                JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='start' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("start", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void Start (global::Android.Content.Context context, string userId, global::System.Collections.Generic.IDictionary<string, object>? userAttributes)
        {
            // userId and the attribute map each get an owned local reference.
            IntPtr native_userId = JNIEnv.NewString (userId);
            IntPtr native_userAttributes = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (userAttributes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_userId);
                __args [2] = new JniArgumentValue (native_userAttributes);
                _members.StaticMethods.InvokeVoidMethod ("start.(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_userId);
                // Frees both owned references after the call.
                JNIEnv.DeleteLocalRef (native_userAttributes);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='start' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[4][@type='com.alsaro.callbacks.StartCallback']]"
        [Register ("start", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;Lcom/alsaro/callbacks/StartCallback;)V", "")]
        public static unsafe void Start (global::Android.Content.Context context, string userId, global::System.Collections.Generic.IDictionary<string, object>? attributes, global::Com.Alsaro.Callbacks.StartCallback? response)
        {
            // The longest Start overload has four slots: Context, String, Map and StartCallback,
            // in signature order.
            IntPtr native_userId = JNIEnv.NewString (userId);
            IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (attributes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_userId);
                __args [2] = new JniArgumentValue (native_attributes);
                // response is a StartCallback, borrowed and null-mapped like the other callbacks.
                __args [3] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                _members.StaticMethods.InvokeVoidMethod ("start.(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;Lcom/alsaro/callbacks/StartCallback;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_userId);
                // The string and map references are freed; the context and response handles belong
                // to their peers.
                JNIEnv.DeleteLocalRef (native_attributes);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("start", "(Landroid/content/Context;Ljava/util/Map;)V", "")]
        public static unsafe void Start (global::Android.Content.Context context, global::System.Collections.Generic.IDictionary<string, object>? userAttributes)
        {
            // This overload has a map but no userId string, so the map is the only owned
            // reference.
            IntPtr native_userAttributes = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (userAttributes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_userAttributes);
                _members.StaticMethods.InvokeVoidMethod ("start.(Landroid/content/Context;Ljava/util/Map;)V", __args);
            } finally {
                // Released even when start throws.
                JNIEnv.DeleteLocalRef (native_userAttributes);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='syncResources' and count(parameter)=0]"
        [Register ("syncResources", "()V", "")]
        public static unsafe void SyncResources ()
        {
            // The parameterless overload. The next overload passes include and exclude pattern
            // lists to a different Java overload.
            _members.StaticMethods.InvokeVoidMethod ("syncResources.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='syncResources' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("syncResources", "(Ljava/util/List;Ljava/util/List;)V", "")]
        public static unsafe void SyncResources (global::System.Collections.Generic.IList<string>? patternsToInclude, global::System.Collections.Generic.IList<string>? patternsToExclude)
        {
            // Each list of strings becomes its own local java.util.List reference, owned here and
            // deleted in finally.
            IntPtr native_patternsToInclude = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (patternsToInclude);
            IntPtr native_patternsToExclude = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (patternsToExclude);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_patternsToInclude);
                __args [1] = new JniArgumentValue (native_patternsToExclude);
                // The slots are include then exclude, matching the signature; both are List, so
                // swapped arguments would compile.
                _members.StaticMethods.InvokeVoidMethod ("syncResources.(Ljava/util/List;Ljava/util/List;)V", __args);
            } finally {
                // Both list references are released regardless of the call's outcome.
                JNIEnv.DeleteLocalRef (native_patternsToInclude);
                JNIEnv.DeleteLocalRef (native_patternsToExclude);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='syncResourcesAsync' and count(parameter)=0]"
        [Register ("syncResourcesAsync", "()V", "")]
        public static unsafe void SyncResourcesAsync ()
        {
            // A parameterless call keyed to syncResourcesAsync, a different Java method from
            // syncResources.
            _members.StaticMethods.InvokeVoidMethod ("syncResourcesAsync.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='syncResourcesAsync' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register ("syncResourcesAsync", "(Ljava/util/List;Ljava/util/List;)V", "")]
        public static unsafe void SyncResourcesAsync (global::System.Collections.Generic.IList<string>? patternsToInclude, global::System.Collections.Generic.IList<string>? patternsToExclude)
        {
            // Same list conversion as SyncResources, with the two references owned by this method.
            IntPtr native_patternsToInclude = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (patternsToInclude);
            IntPtr native_patternsToExclude = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (patternsToExclude);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_patternsToInclude);
                __args [1] = new JniArgumentValue (native_patternsToExclude);
                _members.StaticMethods.InvokeVoidMethod ("syncResourcesAsync.(Ljava/util/List;Ljava/util/List;)V", __args);
            } finally {
                // Frees both list references.
                JNIEnv.DeleteLocalRef (native_patternsToInclude);
                JNIEnv.DeleteLocalRef (native_patternsToExclude);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='track' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("track", "(Ljava/lang/String;)V", "")]
        public static unsafe void Track (string e)
        {
            // There are seven Track overloads, each reaching a Java track overload picked by the
            // signature in its key. This one passes only the event name.
            IntPtr native_e = JNIEnv.NewString (e);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_e);
                _members.StaticMethods.InvokeVoidMethod ("track.(Ljava/lang/String;)V", __args);
            } finally {
                // The one owned reference is released in finally.
                JNIEnv.DeleteLocalRef (native_e);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='track' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
        [Register ("track", "(Ljava/lang/String;D)V", "")]
        public static unsafe void Track (string e, double value)
        {
            // value occupies a D slot. An int argument, as in Track(name, 5), converts implicitly
            // and lands here as 5.0.
            IntPtr native_e = JNIEnv.NewString (e);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_e);
                __args [1] = new JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod ("track.(Ljava/lang/String;D)V", __args);
            } finally {
                // Frees the event-name string whatever the call's outcome.
                JNIEnv.DeleteLocalRef (native_e);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='track' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String']]"
        [Register ("track", "(Ljava/lang/String;DLjava/lang/String;)V", "")]
        public static unsafe void Track (string e, double value, string info)
        {
            // Track(e, 1.0, null) does not compile, because null fits both this string overload
            // and the IDictionary overload with the same leading parameters; a cast selects one.
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_info = JNIEnv.NewString (info);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_e);
                __args [1] = new JniArgumentValue (value);
                __args [2] = new JniArgumentValue (native_info);
                _members.StaticMethods.InvokeVoidMethod ("track.(Ljava/lang/String;DLjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_e);
                // Both string references are deleted after the call.
                JNIEnv.DeleteLocalRef (native_info);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='track' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("track", "(Ljava/lang/String;DLjava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void Track (string e, double value, string info, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // The three owned references are the event string, the info string and the params map.
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_info = JNIEnv.NewString (info);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_e);
                __args [1] = new JniArgumentValue (value);
                __args [2] = new JniArgumentValue (native_info);
                // The map goes last, following the signature order String, D, String, Map.
                __args [3] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("track.(Ljava/lang/String;DLjava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_e);
                JNIEnv.DeleteLocalRef (native_info);
                // All three owned references are freed here.
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='track' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("track", "(Ljava/lang/String;DLjava/util/Map;)V", "")]
        public static unsafe void Track (string e, double value, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // Same as the four-argument Track without the info string.
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_e);
                __args [1] = new JniArgumentValue (value);
                __args [2] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("track.(Ljava/lang/String;DLjava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_e);
                // The event string and the map reference are released.
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='track' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("track", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void Track (string e, string info)
        {
            // Track(e, null) does not compile, because null fits this overload and the (string,
            // IDictionary) overload equally; a cast picks one.
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_info = JNIEnv.NewString (info);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_e);
                __args [1] = new JniArgumentValue (native_info);
                _members.StaticMethods.InvokeVoidMethod ("track.(Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_e);
                // Both string references are deleted after the call.
                JNIEnv.DeleteLocalRef (native_info);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='track' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("track", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void Track (string e, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // The event string and the params map become owned local references.
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_e);
                __args [1] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("track.(Ljava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_e);
                // Both are released in finally.
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='trackAllAppScreens' and count(parameter)=0]"
        [Register ("trackAllAppScreens", "()V", "")]
        public static unsafe void TrackAllAppScreens ()
        {
            // A parameterless void call to trackAllAppScreens.
            _members.StaticMethods.InvokeVoidMethod ("trackAllAppScreens.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='trackGeofence' and count(parameter)=2 and parameter[1][@type='com.alsaro.models.GeofenceEventType'] and parameter[2][@type='java.lang.String']]"
        [Register ("trackGeofence", "(Lcom/alsaro/models/GeofenceEventType;Ljava/lang/String;)V", "")]
        public static unsafe void TrackGeofence (global::Com.Alsaro.Models.GeofenceEventType e, string info)
        {
            // Only info creates a new reference. e is a GeofenceEventType peer passed by its
            // borrowed handle, and null becomes IntPtr.Zero.
            IntPtr native_info = JNIEnv.NewString (info);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                __args [1] = new JniArgumentValue (native_info);
                _members.StaticMethods.InvokeVoidMethod ("trackGeofence.(Lcom/alsaro/models/GeofenceEventType;Ljava/lang/String;)V", __args);
            } finally {
                // Frees the info string; the event-type handle belongs to its peer.
                JNIEnv.DeleteLocalRef (native_info);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='trackGooglePlayPurchase' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("trackGooglePlayPurchase", "(Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void TrackGooglePlayPurchase (string eventName, string item, long priceMicros, string currencyCode, string purchaseData, string dataSignature, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // This seven-argument overload starts with an event name. The 64-bit priceMicros goes
            // into the J slot unchanged, with no conversion in this method.
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            IntPtr native_item = JNIEnv.NewString (item);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            IntPtr native_purchaseData = JNIEnv.NewString (purchaseData);
            IntPtr native_dataSignature = JNIEnv.NewString (dataSignature);
            // Six references are owned here: five strings and the params map.
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_eventName);
                __args [1] = new JniArgumentValue (native_item);
                __args [2] = new JniArgumentValue (priceMicros);
                __args [3] = new JniArgumentValue (native_currencyCode);
                __args [4] = new JniArgumentValue (native_purchaseData);
                __args [5] = new JniArgumentValue (native_dataSignature);
                __args [6] = new JniArgumentValue (native_params);
                // Slot order must follow the signature: String, String, J, String, String, String,
                // Map.
                _members.StaticMethods.InvokeVoidMethod ("trackGooglePlayPurchase.(Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                // All six owned references are released here, even when the call throws.
                JNIEnv.DeleteLocalRef (native_eventName);
                JNIEnv.DeleteLocalRef (native_item);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                JNIEnv.DeleteLocalRef (native_purchaseData);
                JNIEnv.DeleteLocalRef (native_dataSignature);
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='trackGooglePlayPurchase' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [Register ("trackGooglePlayPurchase", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void TrackGooglePlayPurchase (string item, long priceMicros, string currencyCode, string purchaseData, string dataSignature)
        {
            // This overload has no event name and no params, so four strings are the only owned
            // references.
            IntPtr native_item = JNIEnv.NewString (item);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            IntPtr native_purchaseData = JNIEnv.NewString (purchaseData);
            IntPtr native_dataSignature = JNIEnv.NewString (dataSignature);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_item);
                __args [1] = new JniArgumentValue (priceMicros);
                __args [2] = new JniArgumentValue (native_currencyCode);
                __args [3] = new JniArgumentValue (native_purchaseData);
                __args [4] = new JniArgumentValue (native_dataSignature);
                _members.StaticMethods.InvokeVoidMethod ("trackGooglePlayPurchase.(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
            } finally {
                // Each of the four string references is deleted after the call.
                JNIEnv.DeleteLocalRef (native_item);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                JNIEnv.DeleteLocalRef (native_purchaseData);
                JNIEnv.DeleteLocalRef (native_dataSignature);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='trackGooglePlayPurchase' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("trackGooglePlayPurchase", "(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void TrackGooglePlayPurchase (string item, long priceMicros, string currencyCode, string purchaseData, string dataSignature, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // Adds a params map to the five-argument overload, giving five owned references.
            IntPtr native_item = JNIEnv.NewString (item);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            IntPtr native_purchaseData = JNIEnv.NewString (purchaseData);
            IntPtr native_dataSignature = JNIEnv.NewString (dataSignature);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_item);
                __args [1] = new JniArgumentValue (priceMicros);
                __args [2] = new JniArgumentValue (native_currencyCode);
                __args [3] = new JniArgumentValue (native_purchaseData);
                __args [4] = new JniArgumentValue (native_dataSignature);
                __args [5] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("trackGooglePlayPurchase.(Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                // Frees the four strings and the map reference.
                JNIEnv.DeleteLocalRef (native_item);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                JNIEnv.DeleteLocalRef (native_purchaseData);
                JNIEnv.DeleteLocalRef (native_dataSignature);
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='trackPurchase' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("trackPurchase", "(Ljava/lang/String;DLjava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void TrackPurchase (string e, double value, string currencyCode, global::System.Collections.Generic.IDictionary<string, object>? @params)
        {
            // value is a double in the D slot and currencyCode a string. Three references are
            // owned: the event string, the currency string and the map.
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_currencyCode = JNIEnv.NewString (currencyCode);
            IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_e);
                __args [1] = new JniArgumentValue (value);
                __args [2] = new JniArgumentValue (native_currencyCode);
                __args [3] = new JniArgumentValue (native_params);
                _members.StaticMethods.InvokeVoidMethod ("trackPurchase.(Ljava/lang/String;DLjava/lang/String;Ljava/util/Map;)V", __args);
            } finally {
                // All three are released in finally.
                JNIEnv.DeleteLocalRef (native_e);
                JNIEnv.DeleteLocalRef (native_currencyCode);
                JNIEnv.DeleteLocalRef (native_params);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='triggerMessageDisplayed' and count(parameter)=1 and parameter[1][@type='com.alsaro.ActionContext']]"
        [Register ("triggerMessageDisplayed", "(Lcom/alsaro/ActionContext;)V", "")]
        public static unsafe void TriggerMessageDisplayed (global::Com.Alsaro.ActionContext? actionContext)
        {
            // actionContext is nullable and borrowed, with null sent as IntPtr.Zero.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((actionContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actionContext).Handle);
            _members.StaticMethods.InvokeVoidMethod ("triggerMessageDisplayed.(Lcom/alsaro/ActionContext;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro']/class[@name='Alsaro']/method[@name='variants' and count(parameter)=0]"
        [Register ("variants", "()Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>?> Variants ()
        {
            // The returned java.util.List of maps is wrapped by JavaList.FromJniHandle, which
            // takes over the local reference, so the caller frees nothing.
            return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("variants.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
