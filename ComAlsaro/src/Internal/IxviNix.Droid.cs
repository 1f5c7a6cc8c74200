/*
 * Exposes three Java classes to C# through JNI: a static facade over com/alsaro/internal/VarCache,
 * a constant holder for com/alsaro/core/BuildConfig, and an abstract ActionCallback whose Java
 * onResponse is routed into a managed override. Each wrapper owns a static JniPeerMembers that
 * finds Java members by a "name.signature" key such as "reset.()V". Outgoing calls turn managed
 * arguments into JNI local references, pack them into a stackalloc'd JniArgumentValue array in
 * Java parameter order, invoke, and delete those references in a finally block, while returned
 * references are adopted with TransferLocalRef. VarCache state lives on the Java side, so every
 * VarCache property read and method call here crosses JNI again and nothing is cached in managed
 * code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']"
	[Register("com/alsaro/internal/VarCache", DoNotGenerateAcw=true)]
	public class VarCache : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared lookup table for the Java class and its static and instance members; every call
		/// below passes a "name.signature" key to it, and that key must match the Java member
		/// exactly or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/VarCache", typeof (VarCache));

		[Register ("valuesFromClient")]
		public static global::System.Collections.IDictionary ValuesFromClient {
			get {
				// Reads the Java static field on every access rather than holding it, so callers
				// see whatever map the field refers to at that moment; the local reference
				// returned by the field read is handed to the wrapper with TransferLocalRef, so it
				// is not deleted here.
				return global::Android.Runtime.JavaDictionary.FromJniHandle(_members.StaticFields.GetObjectValue("valuesFromClient.Ljava/util/Map;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table; "new" hides the
		/// base member of the same name so code in this assembly gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base resolve members against this class's table instead of the
		/// base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this wrapper binds
		/// to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; the transfer value decides
		/// whether the wrapper takes ownership of the incoming reference.
		/// </summary>
		protected VarCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/constructor[@name='VarCache' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VarCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java instance is already bound to this object, so
			// creating a second Java object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(VarCache) makes a managed subclass get a Java
			// instance of its own matching type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound between the two creation steps so the managed object already
			// owns the Java instance when the Java constructor runs in FinishCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Diffs {
			[Register("getDiffs", "()Ljava/util/Map;", "")]
			get {
				// Calls the Java static getter each time; the result is wrapped as a string-keyed
				// dictionary whose values stay Java objects, so callers must convert values
				// themselves.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getDiffs.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> EventRuleDiffs {
			[Register("getEventRuleDiffs", "()Ljava/util/List;", "")]
			get {
				// Each element of the returned list is itself a string-keyed map; the outer list
				// reference is adopted with TransferLocalRef.
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getEventRuleDiffs.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static bool HasReceivedDiffs {
			[Register("hasReceivedDiffs", "()Z", "")]
			get {
				// Returns the Java boolean directly, so no references are created or released.
				return _members.StaticMethods.InvokeBooleanMethod ("hasReceivedDiffs.()Z", null);
			}
		}

		public unsafe static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> MessageDiffs {
			[Register("getMessageDiffs", "()Ljava/util/Map;", "")]
			get {
				// Same shape as Diffs but backed by the Java getMessageDiffs getter.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getMessageDiffs.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> UpdateRuleDiffs {
			[Register("getUpdateRuleDiffs", "()Ljava/util/List;", "")]
			get {
				// Same list-of-maps shape as EventRuleDiffs, backed by getUpdateRuleDiffs.
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getUpdateRuleDiffs.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> VariantDebugInfo {
			[Register("getVariantDebugInfo", "()Ljava/util/Map;", "")]
			get {
				// Getter and setter map to two separate Java methods, getVariantDebugInfo and
				// setVariantDebugInfo, so a read after a write returns whatever the Java side
				// stored.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getVariantDebugInfo.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setVariantDebugInfo", "(Ljava/util/Map;)V", "")]
			set {
				// The managed dictionary is turned into a Java map local reference that this
				// setter owns and must release.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setVariantDebugInfo.(Ljava/util/Map;)V", __args);
				} finally {
					// Runs even if the Java call throws, so the local reference never leaks into
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='actionDefinitions' and count(parameter)=0]"
		[Register ("actionDefinitions", "()Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ActionDefinitions ()
		{
			// No arguments, so null is passed as the argument pointer; only the returned map
			// reference needs ownership handling.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("actionDefinitions.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='applyVariableDiffs' and count(parameter)=7 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.Map'] and parameter[6][@type='java.util.List'] and parameter[7][@type='java.util.Map']]"
		[Register ("applyVariableDiffs", "(Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/util/List;Ljava/util/Map;Ljava/util/List;Ljava/util/Map;)V", "")]
		public static unsafe void ApplyVariableDiffs (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> diffs, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> messages, global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> updateRules, global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> eventRules, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> regions, global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> variants, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> variantDebugInfo)
		{
			// All seven conversions happen before the try block; if one of them throws, the
			// references already made are not reached by the finally below.
			IntPtr native_diffs = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (diffs);
			IntPtr native_messages = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (messages);
			IntPtr native_updateRules = global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.ToLocalJniHandle (updateRules);
			IntPtr native_eventRules = global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.ToLocalJniHandle (eventRules);
			IntPtr native_regions = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (regions);
			IntPtr native_variants = global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.ToLocalJniHandle (variants);
			IntPtr native_variantDebugInfo = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (variantDebugInfo);
			try {
				// Slot order must follow the Java signature exactly: for example slot 4 is regions
				// because the fifth parameter is the third Map, and swapping two Map slots would
				// still compile but hand the Java side the wrong data.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_diffs);
				__args [1] = new JniArgumentValue (native_messages);
				__args [2] = new JniArgumentValue (native_updateRules);
				__args [3] = new JniArgumentValue (native_eventRules);
				__args [4] = new JniArgumentValue (native_regions);
				__args [5] = new JniArgumentValue (native_variants);
				__args [6] = new JniArgumentValue (native_variantDebugInfo);
				// A single static void call applies all seven collections at once on the Java
				// side.
				_members.StaticMethods.InvokeVoidMethod ("applyVariableDiffs.(Ljava/util/Map;Ljava/util/Map;Ljava/util/List;Ljava/util/List;Ljava/util/Map;Ljava/util/List;Ljava/util/Map;)V", __args);
			} finally {
				// Each converted argument is released in the finally, whether the call succeeded
				// or threw.
				JNIEnv.DeleteLocalRef (native_diffs);
				JNIEnv.DeleteLocalRef (native_messages);
				JNIEnv.DeleteLocalRef (native_updateRules);
				JNIEnv.DeleteLocalRef (native_eventRules);
				JNIEnv.DeleteLocalRef (native_regions);
				JNIEnv.DeleteLocalRef (native_variants);
				JNIEnv.DeleteLocalRef (native_variantDebugInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='clearUserContent' and count(parameter)=0]"
		[Register ("clearUserContent", "()V", "")]
		public unsafe static void ClearUserContent ()
		{
			// Forwards straight to the Java static method; no arguments and no result to marshal.
			_members.StaticMethods.InvokeVoidMethod ("clearUserContent.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='contentVersion' and count(parameter)=0]"
		[Register ("contentVersion", "()I", "")]
		public unsafe static int ContentVersion ()
		{
			// The Java int comes back as a C# int unchanged.
			return _members.StaticMethods.InvokeInt32Method ("contentVersion.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='getMergedValueFromComponentArray' and count(parameter)=1 and parameter[1][@type='Object[]']]"
		[Register ("getMergedValueFromComponentArray", "([Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Java.Lang.Object GetMergedValueFromComponentArray (global::Java.Lang.Object[] components)
		{
			// Builds a Java Object[] from the managed array so the Java method can read its
			// elements.
			IntPtr native_components = JNIEnv.NewArray (components);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_components);
				// The Java method is generic in T, but over JNI the result is typed only as
				// java.lang.Object.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getMergedValueFromComponentArray.([Ljava/lang/Object;)Ljava/lang/Object;", __args);
				// Wraps the returned reference as a Java.Lang.Object; callers cast or convert it
				// to the expected type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release happen only for a non-null array, so element replacements
				// made by the Java side appear in the caller's array; for a null input there is
				// nothing to copy.
				if (components != null) {
					JNIEnv.CopyArray (native_components, components);
					JNIEnv.DeleteLocalRef (native_components);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='getMergedValueFromComponentArray' and count(parameter)=2 and parameter[1][@type='Object[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("getMergedValueFromComponentArray", "([Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Java.Lang.Object GetMergedValueFromComponentArray (global::Java.Lang.Object[] components, global::Java.Lang.Object values)
		{
			// Same array handling as the one-argument overload, with an extra Java object
			// argument.
			IntPtr native_components = JNIEnv.NewArray (components);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_components);
				// The existing handle of values is passed directly, so no new local reference is
				// made for it and nothing extra needs deleting; a null becomes a Java null.
				__args [1] = new JniArgumentValue (values == null ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getMergedValueFromComponentArray.([Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the array reference was created here, so it is the only one copied back and
				// released.
				if (components != null) {
					JNIEnv.CopyArray (native_components, components);
					JNIEnv.DeleteLocalRef (native_components);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='getNameComponents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNameComponents", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
		public unsafe static string[] GetNameComponents (string name)
		{
			// The managed string becomes a new Java string local reference owned by this method.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getNameComponents.(Ljava/lang/String;)[Ljava/lang/String;", __args);
				// The returned Java String[] is converted to a managed string array and its local
				// reference is adopted.
				return (string[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Releases the argument string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='getVariable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVariable", "(Ljava/lang/String;)Lcom/alsaro/Var;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Alsaro.Var GetVariable (string name)
		{
			// Creates the Java string for the lookup key; it is released in the finally below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getVariable.(Ljava/lang/String;)Lcom/alsaro/Var;", __args);
				// The result is wrapped as a Var peer; whether a variable with that name exists is
				// decided by the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Var> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='kindFromValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("kindFromValue", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static string KindFromValue (global::Java.Lang.Object defaultValue)
		{
			// JNIEnv.ToLocalJniHandle makes a fresh local reference to the argument, unlike
			// MergeHelper which passes the existing handle, so this one must be deleted
			// afterwards.
			IntPtr native_defaultValue = JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_defaultValue);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("kindFromValue.(Ljava/lang/Object;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the fresh reference made above.
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='loadDiffs' and count(parameter)=0]"
		[Register ("loadDiffs", "()V", "")]
		public unsafe static void LoadDiffs ()
		{
			// Forwards to the Java loadDiffs method; results become visible through properties
			// such as Diffs and HasReceivedDiffs.
			_members.StaticMethods.InvokeVoidMethod ("loadDiffs.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='mergeHelper' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("mergeHelper", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public unsafe static global::Java.Lang.Object MergeHelper (global::Java.Lang.Object vars, global::Java.Lang.Object diff)
		{
			// Both arguments use their existing handles with no new references, so this method
			// needs no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (vars == null ? IntPtr.Zero : ((global::Java.Lang.Object) vars).Handle);
			__args [1] = new JniArgumentValue (diff == null ? IntPtr.Zero : ((global::Java.Lang.Object) diff).Handle);
			// The result is an untyped Java object and its reference is adopted by the wrapper
			// below.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("mergeHelper.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='messages' and count(parameter)=0]"
		[Register ("messages", "()Ljava/util/Map;", "")]
		public unsafe static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Messages ()
		{
			// Returns the Java messages map wrapped as a string-keyed dictionary.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("messages.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='onEventsUpdate' and count(parameter)=1 and parameter[1][@type='com.alsaro.CacheUpdateBlock']]"
		[Register ("onEventsUpdate", "(Lcom/alsaro/CacheUpdateBlock;)V", "")]
		public unsafe static void OnEventsUpdate (global::Com.Alsaro.ICacheUpdateBlock block)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The explicit cast means an ICacheUpdateBlock that does not derive from
			// Java.Lang.Object throws InvalidCastException here; a null block passes a Java null.
			__args [0] = new JniArgumentValue (block == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			_members.StaticMethods.InvokeVoidMethod ("onEventsUpdate.(Lcom/alsaro/CacheUpdateBlock;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='onInterfaceUpdate' and count(parameter)=1 and parameter[1][@type='com.alsaro.CacheUpdateBlock']]"
		[Register ("onInterfaceUpdate", "(Lcom/alsaro/CacheUpdateBlock;)V", "")]
		public unsafe static void OnInterfaceUpdate (global::Com.Alsaro.ICacheUpdateBlock block)
		{
			// Same marshalling as OnEventsUpdate, forwarded to the Java onInterfaceUpdate method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (block == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			_members.StaticMethods.InvokeVoidMethod ("onInterfaceUpdate.(Lcom/alsaro/CacheUpdateBlock;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='onUpdate' and count(parameter)=1 and parameter[1][@type='com.alsaro.CacheUpdateBlock']]"
		[Register ("onUpdate", "(Lcom/alsaro/CacheUpdateBlock;)V", "")]
		public unsafe static void OnUpdate (global::Com.Alsaro.ICacheUpdateBlock block)
		{
			// Same marshalling as OnEventsUpdate, forwarded to the Java onUpdate method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (block == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			_members.StaticMethods.InvokeVoidMethod ("onUpdate.(Lcom/alsaro/CacheUpdateBlock;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='regions' and count(parameter)=0]"
		[Register ("regions", "()Ljava/util/Map;", "")]
		public unsafe static global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> Regions ()
		{
			// Returns the Java regions map wrapped as a string-keyed dictionary.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("regions.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='registerActionDefinition' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.Map']]"
		[Register ("registerActionDefinition", "(Ljava/lang/String;ILjava/util/List;Ljava/util/Map;)V", "")]
		public unsafe static void RegisterActionDefinition (string name, int kind, global::System.Collections.Generic.IList<global::Com.Alsaro.Internal.ActionArg> args, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> options)
		{
			// Three local references are created here and all three are released in the finally
			// below; kind needs none because it travels as a plain int.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_args = global::Android.Runtime.JavaList<global::Com.Alsaro.Internal.ActionArg>.ToLocalJniHandle (args);
			IntPtr native_options = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (options);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (kind);
				__args [2] = new JniArgumentValue (native_args);
				__args [3] = new JniArgumentValue (native_options);
				_members.StaticMethods.InvokeVoidMethod ("registerActionDefinition.(Ljava/lang/String;ILjava/util/List;Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_args);
				JNIEnv.DeleteLocalRef (native_options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='registerFile' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.io.InputStream'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
		[Register ("registerFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;ZLjava/lang/String;I)Z", "")]
		public unsafe static bool RegisterFile (string stringValue, string defaultValue, global::System.IO.Stream defaultStream, bool isResource, string resourceHash, int resourceSize)
		{
			// Three strings and one stream are turned into local references; every one of them is
			// deleted in the finally.
			IntPtr native_stringValue = JNIEnv.NewString (stringValue);
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			// The managed Stream is adapted to a Java InputStream so the Java method can read it.
			IntPtr native_defaultStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (defaultStream);
			IntPtr native_resourceHash = JNIEnv.NewString (resourceHash);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_stringValue);
				__args [1] = new JniArgumentValue (native_defaultValue);
				__args [2] = new JniArgumentValue (native_defaultStream);
				__args [3] = new JniArgumentValue (isResource);
				__args [4] = new JniArgumentValue (native_resourceHash);
				__args [5] = new JniArgumentValue (resourceSize);
				// The boolean is captured before the finally runs, so the cleanup below cannot
				// affect the returned value.
				bool __rsval = _members.StaticMethods.InvokeBooleanMethod ("registerFile.(Ljava/lang/String;Ljava/lang/String;Ljava/io/InputStream;ZLjava/lang/String;I)Z", __args);
				return __rsval;
			} finally {
				// Releases all four references made for this call, in creation order.
				JNIEnv.DeleteLocalRef (native_stringValue);
				JNIEnv.DeleteLocalRef (native_defaultValue);
				JNIEnv.DeleteLocalRef (native_defaultStream);
				JNIEnv.DeleteLocalRef (native_resourceHash);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='registerVariable' and count(parameter)=1 and parameter[1][@type='com.alsaro.Var']]"
		[Register ("registerVariable", "(Lcom/alsaro/Var;)V", "")]
		public unsafe static void RegisterVariable (global::Com.Alsaro.Var @var)
		{
			// Passes the Var's existing handle, so no reference is created or released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@var == null ? IntPtr.Zero : ((global::Java.Lang.Object) @var).Handle);
			_members.StaticMethods.InvokeVoidMethod ("registerVariable.(Lcom/alsaro/Var;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe static void Reset ()
		{
			// Forwards to the Java reset method with no arguments.
			_members.StaticMethods.InvokeVoidMethod ("reset.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='saveDiffs' and count(parameter)=0]"
		[Register ("saveDiffs", "()V", "")]
		public unsafe static void SaveDiffs ()
		{
			// Forwards to the Java saveDiffs method with no arguments.
			_members.StaticMethods.InvokeVoidMethod ("saveDiffs.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='saveUserAttributes' and count(parameter)=0]"
		[Register ("saveUserAttributes", "()V", "")]
		public unsafe static void SaveUserAttributes ()
		{
			// Forwards to the Java saveUserAttributes method with no arguments.
			_members.StaticMethods.InvokeVoidMethod ("saveUserAttributes.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='setDevModeValuesFromServer' and count(parameter)=3 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='java.util.Map']]"
		[Register ("setDevModeValuesFromServer", "(Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public unsafe static void SetDevModeValuesFromServer (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> values, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> fileAttributes, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> actionDefinitions)
		{
			// Each of the three dictionaries becomes a Java map local reference, placed in the
			// argument array in the same order as the signature's three Map parameters.
			IntPtr native_values = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (values);
			IntPtr native_fileAttributes = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (fileAttributes);
			IntPtr native_actionDefinitions = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (actionDefinitions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_values);
				__args [1] = new JniArgumentValue (native_fileAttributes);
				__args [2] = new JniArgumentValue (native_actionDefinitions);
				_members.StaticMethods.InvokeVoidMethod ("setDevModeValuesFromServer.(Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_values);
				JNIEnv.DeleteLocalRef (native_fileAttributes);
				JNIEnv.DeleteLocalRef (native_actionDefinitions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='setSilent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSilent", "(Z)V", "")]
		public unsafe static void SetSilent (bool silent)
		{
			// The bool is passed by value as the Z argument, so no reference handling is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (silent);
			_members.StaticMethods.InvokeVoidMethod ("setSilent.(Z)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='silent' and count(parameter)=0]"
		[Register ("silent", "()Z", "")]
		public unsafe static bool Silent ()
		{
			// Reads the flag that SetSilent writes on the Java side.
			return _members.StaticMethods.InvokeBooleanMethod ("silent.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='VarCache']/method[@name='variants' and count(parameter)=0]"
		[Register ("variants", "()Ljava/util/List;", "")]
		public unsafe static global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> Variants ()
		{
			// Returns the Java variants list, each element a string-keyed map, as with
			// EventRuleDiffs.
			return global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("variants.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Com.Alsaro.Core
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']"
	[Register ("com/alsaro/core/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java BuildConfig class; the constants below are C# consts and never
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/core/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this class's member table, as VarCache does.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the bound managed type to the Java.Lang.Object base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java BuildConfig instance.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.alsaro.core";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='BUILD_NUMBER']"
		[Register ("BUILD_NUMBER")]
		public const string BuildNumber = (string) "0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='ALSARO_PACKAGE_IDENTIFIER']"
		[Register ("ALSARO_PACKAGE_IDENTIFIER")]
		public const string AlsaroPackageIdentifier = (string) "s";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='SDK_VERSION']"
		[Register ("SDK_VERSION")]
		public const string SdkVersion = (string) "4.2.9";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.core']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java instance when one is already bound to this object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Allocates the Java object for the runtime type, binds its handle, then runs the
				// Java no-argument constructor, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

namespace Com.Alsaro.Callbacks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='ActionCallback']"
	[Register ("com/alsaro/callbacks/ActionCallback", DoNotGenerateAcw=true)]
	public abstract class ActionCallback : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java ActionCallback class; the instance constructor uses it to
		/// create the Java object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/callbacks/ActionCallback", typeof (ActionCallback));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ActionCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate handed to the runtime for Java's onResponse; it is created once, on
		/// first request.
		/// </summary>
		static Delegate cb_onResponse_Lcom_alsaro_ActionContext_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on OnResponse, which is how the
		/// runtime obtains the delegate that Java's onResponse will invoke.
		/// </summary>
		static Delegate GetOnResponse_Lcom_alsaro_ActionContext_Handler ()
		{
			// Lazily builds the delegate from n_OnResponse through
			// JNINativeWrapper.CreateDelegate; later requests reuse the cached one.
			if (cb_onResponse_Lcom_alsaro_ActionContext_ == null)
				cb_onResponse_Lcom_alsaro_ActionContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnResponse_Lcom_alsaro_ActionContext_);
			return cb_onResponse_Lcom_alsaro_ActionContext_;
		}

		/// <summary>
		/// Entry point Java calls into: it turns the raw JNI handles into managed objects and
		/// forwards to the abstract OnResponse.
		/// </summary>
		static bool n_OnResponse_Lcom_alsaro_ActionContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java receiver; DoNotTransfer because the callback's
			// references belong to the JNI call frame, not to this method.
			ActionCallback __this = global::Java.Lang.Object.GetObject<ActionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ActionContext argument is wrapped without taking ownership for the same reason.
			global::Com.Alsaro.ActionContext p0 = global::Java.Lang.Object.GetObject<global::Com.Alsaro.ActionContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The subclass override's result becomes the Java boolean return value of onResponse.
			bool __ret = __this.OnResponse (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='ActionCallback']/constructor[@name='ActionCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActionCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object is bound to a Java instance, so no
			// second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() is the concrete subclass, because this class is abstract, so the Java
				// side is created for that subclass and its onResponse reaches the managed
				// override.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.callbacks']/class[@name='ActionCallback']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='com.alsaro.ActionContext']]"
		[Register ("onResponse", "(Lcom/alsaro/ActionContext;)Z", "GetOnResponse_Lcom_alsaro_ActionContext_Handler")]
		public abstract bool OnResponse (global::Com.Alsaro.ActionContext p0);

	}
}
