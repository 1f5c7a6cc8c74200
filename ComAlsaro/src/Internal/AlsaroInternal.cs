/*
 * Binds the Java class com/alsaro/internal/AlsaroInternal for C# callers, mostly through static
 * members that forward each read, write or call over JNI to the Java static method named in their
 * Register attribute. These calls go through the shared e_members table, which finds a method by
 * its "name.signature" id string. Arguments are packed into a stack-allocated JniArgumentValue
 * array whose order must match that signature. Strings and dictionaries become JNI local
 * references before the call and are deleted in a finally block afterwards, while wrapped objects
 * pass their existing handle. The nested ILocationAttributeRequestsCallback interface and its
 * invoker carry that one-method callback both ways: Java calling a C# implementation, and C#
 * calling a Java one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal {

	/// <java-name>
	/// com/alsaro/internal/AlsaroInternal
	/// </java-name>
	[global::Android.Runtime.Register ("com/alsaro/internal/AlsaroInternal", DoNotGenerateAcw=true)]
	public class AlsaroInternal : global::Java.Lang.Object {

		/// <summary>
		/// Shared JNI lookup table for this class; the static members below resolve their Java
		/// methods through it, so the class name here must match the one in the Register attribute
		/// above.
		/// </summary>
		static readonly JniPeerMembers  e_members = new XAPeerMembers ("com/alsaro/internal/AlsaroInternal", typeof (AlsaroInternal));

		/// <summary>
		/// Hides the base class_ref with this class's own Java class handle; the handle belongs to
		/// e_members, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return e_members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Interop runtime find this class's member table when it works with an
		/// instance of this wrapper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return e_members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// binding covers; both come from e_members, so they stay in step with the class name the
		/// table was built with.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected AlsaroInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AlsaroInternal ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here; it is
			// already set when the Java side created the object first, and returning then avoids
			// building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes a Java object for the runtime type, which may be a managed
			// subclass, and returns a local reference; SetHandle hands it to this wrapper, and
			// FinishCreateInstance completes construction with the ()V constructor. The steps must
			// stay in this order, because the last one needs the handle set by the second.
			var __r = e_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// With TransferLocalRef the wrapper takes over the local reference, so it must not
			// also be deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			e_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read makes a fresh JNI call to the static Java getter and wraps the returned Map as
		/// a dictionary of string keys to lists of ActionCallback; nothing is cached on the managed
		/// side.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Com.Alsaro.Callbacks.ActionCallback>> ActionHandlers {
			[global::Android.Runtime.Register ("getActionHandlers", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getActionHandlers.()Ljava/util/Map;";

				// InvokeObjectMethod returns a local reference; TransferLocalRef on the next line
				// gives it to the new wrapper, which then owns and frees it.
				var __rm = e_members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Alsaro.Callbacks.ActionCallback>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only here; there is no property setter, and the separate SetCalledStart method is
		/// what reaches the Java setCalledStart.
		/// </summary>
		public static unsafe bool HasCalledStart {
			[global::Android.Runtime.Register ("hasCalledStart", "()Z", "")]
			get {
				// The id is the Java method name, a dot, then its JNI signature; ()Z means no
				// arguments and a boolean result.
				const string __id = "hasCalledStart.()Z";

				// The result arrives as a plain bool, so no reference needs freeing, and each
				// access reads the Java value anew.
				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Unlike HasCalledStart, both directions are bound here: the getter calls hasStarted and
		/// the setter calls setHasStarted.
		/// </summary>
		public static unsafe bool HasStarted {
			[global::Android.Runtime.Register ("hasStarted", "()Z", "")]
			get {
				const string __id = "hasStarted.()Z";

				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setHasStarted", "(Z)V", "")]
			set {
				const string __id = "setHasStarted.(Z)V";

				// One slot for the single (Z) argument; stackalloc keeps it on the stack, which is
				// why the member is unsafe, and it only has to live until the call below returns.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The call is synchronous, so Java has received the value before the stack slot is
				// discarded.
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Read-only; no setter is bound for this value, unlike HasStarted.
		/// </summary>
		public static unsafe bool HasStartedAndRegisteredAsDeveloper {
			[global::Android.Runtime.Register ("hasStartedAndRegisteredAsDeveloper", "()Z", "")]
			get {
				const string __id = "hasStartedAndRegisteredAsDeveloper.()Z";

				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only; SetStartedInBackground is a separate method that calls
		/// setStartedInBackground.
		/// </summary>
		public static unsafe bool HasStartedInBackground {
			[global::Android.Runtime.Register ("hasStartedInBackground", "()Z", "")]
			get {
				const string __id = "hasStartedInBackground.()Z";

				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The C# name drops the Java naming: the getter calls isPaused and the setter setIsPaused.
		/// </summary>
		public static unsafe bool IsPaused {
			[global::Android.Runtime.Register ("isPaused", "()Z", "")]
			get {
				const string __id = "isPaused.()Z";

				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setIsPaused", "(Z)V", "")]
			set {
				const string __id = "setIsPaused.(Z)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Maps to the Java getter getIsScreenTrackingEnabled; no setter is bound.
		/// </summary>
		public static unsafe bool IsScreenTrackingEnabled {
			[global::Android.Runtime.Register ("getIsScreenTrackingEnabled", "()Z", "")]
			get {
				const string __id = "getIsScreenTrackingEnabled.()Z";

				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Maps to getIsVariantDebugInfoEnabled for reads and setIsVariantDebugInfoEnabled for
		/// writes.
		/// </summary>
		public static unsafe bool IsVariantDebugInfoEnabled {
			[global::Android.Runtime.Register ("getIsVariantDebugInfoEnabled", "()Z", "")]
			get {
				const string __id = "getIsVariantDebugInfoEnabled.()Z";

				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setIsVariantDebugInfoEnabled", "(Z)V", "")]
			set {
				const string __id = "setIsVariantDebugInfoEnabled.(Z)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// The C# name StartSuccessful maps to Java isStartSuccessful and setStartSuccessful.
		/// </summary>
		public static unsafe bool StartSuccessful {
			[global::Android.Runtime.Register ("isStartSuccessful", "()Z", "")]
			get {
				const string __id = "isStartSuccessful.()Z";

				var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setStartSuccessful", "(Z)V", "")]
			set {
				const string __id = "setStartSuccessful.(Z)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Wraps the Java Queue object that getUserAttributeChanges returns, so items added or
		/// removed through the wrapper act on that Java queue.
		/// </summary>
		public static unsafe global::Java.Util.IQueue UserAttributeChanges {
			[global::Android.Runtime.Register ("getUserAttributeChanges", "()Ljava/util/Queue;", "")]
			get {
				const string __id = "getUserAttributeChanges.()Ljava/util/Queue;";

				var __rm = e_members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IQueue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='addStartIssuedHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[global::Android.Runtime.Register ("addStartIssuedHandler", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void AddStartIssuedHandler (global::Java.Lang.IRunnable handler)
		{
			const string __id = "addStartIssuedHandler.(Ljava/lang/Runnable;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches the handle, so the handler must be a Java-bound
			// object; an IRunnable that does not derive from Java.Lang.Object makes the cast throw
			// InvalidCastException. A null handler becomes a null Java reference.
			__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
			e_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='enableAutomaticScreenTracking' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableAutomaticScreenTracking", "()V", "")]
		public static unsafe void EnableAutomaticScreenTracking ()
		{
			// No arguments, so null is passed in place of an argument array.
			const string __id = "enableAutomaticScreenTracking.()V";
			e_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='issuedStart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("issuedStart", "()Z", "")]
		public static unsafe bool IssuedStart ()
		{
			// A method rather than a property, but still a single boolean read from Java with
			// nothing cached.
			const string __id = "issuedStart.()Z";
			var __rm = e_members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='maybePerformActions' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.alsaro.ActionContext.ContextualValues']]"
		[global::Android.Runtime.Register ("maybePerformActions", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Lcom/alsaro/ActionContext$ContextualValues;)V", "")]
		public static unsafe void MaybePerformActions (string when, string eventName, int filter, string fromMessageId, global::Com.Alsaro.ActionContext.ContextualValues contextualValues)
		{
			// Each string becomes a new JNI local reference before the try; the finally block
			// deletes all three once the Java call returns or throws.
			IntPtr native_when = global::Android.Runtime.JNIEnv.NewString (when);
			IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			IntPtr native_fromMessageId = global::Android.Runtime.JNIEnv.NewString (fromMessageId);

			const string __id = "maybePerformActions.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Lcom/alsaro/ActionContext$ContextualValues;)V";
			try {
				// Five slots in Java signature order: when, eventName, filter, fromMessageId,
				// contextualValues; reordering them without changing the id string would hand
				// values to the wrong Java parameters.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_when);
				__args [1] = new JniArgumentValue (native_eventName);
				// The filter is passed as a raw int. The AlsaroMessageMatchFilter constants give
				// the values 1 (foreground), 2 (background) and 3 (all).
				__args [2] = new JniArgumentValue (filter);
				__args [3] = new JniArgumentValue (native_fromMessageId);
				// contextualValues passes its wrapper's existing handle, which that wrapper owns,
				// so it is not deleted in the finally block.
				__args [4] = new JniArgumentValue ((contextualValues == null) ? IntPtr.Zero : contextualValues.Handle);
				// The call sits inside try so the string references are released even if Java
				// throws.
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Local references are freed explicitly because the JNI local reference table is
				// limited, and repeated calls from one native frame would otherwise pile them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_when);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fromMessageId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='maybeThrowException' and count(parameter)=1 and parameter[1][@type='java.lang.RuntimeException']]"
		[global::Android.Runtime.Register ("maybeThrowException", "(Ljava/lang/RuntimeException;)V", "")]
		public static unsafe void MaybeThrowException (global::Java.Lang.RuntimeException e)
		{
			const string __id = "maybeThrowException.(Ljava/lang/RuntimeException;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The exception is cast to Throwable only to reach its Handle; null becomes a null
			// Java reference.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
			e_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='moveToForeground' and count(parameter)=0]"
		[global::Android.Runtime.Register ("moveToForeground", "()V", "")]
		public static unsafe void MoveToForeground ()
		{
			// Plain void call with no arguments; any state change happens on the Java side.
			const string __id = "moveToForeground.()V";
			e_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='onHasStartedAndRegisteredAsDeveloper' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onHasStartedAndRegisteredAsDeveloper", "()V", "")]
		public static unsafe void OnHasStartedAndRegisteredAsDeveloper ()
		{
			const string __id = "onHasStartedAndRegisteredAsDeveloper.()V";
			e_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='performTrackedAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("performTrackedAction", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void PerformTrackedAction (string actionName, string messageId)
		{
			// Both strings become local references before the try and are deleted in finally,
			// whatever the Java call does.
			IntPtr native_actionName = global::Android.Runtime.JNIEnv.NewString (actionName);
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);

			const string __id = "performTrackedAction.(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// actionName first, then messageId, matching the (String;String) order in the id.
				__args [0] = new JniArgumentValue (native_actionName);
				__args [1] = new JniArgumentValue (native_messageId);
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actionName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='recordAttributeChanges' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recordAttributeChanges", "()V", "")]
		public static unsafe void RecordAttributeChanges ()
		{
			// No managed state is touched; the Java method does the work.
			const string __id = "recordAttributeChanges.()V";
			e_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='setCalledStart' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setCalledStart", "(Z)V", "")]
		public static unsafe void SetCalledStart (bool calledStart)
		{
			// calledStart goes as a jboolean; this is the C# way to reach setCalledStart, since
			// HasCalledStart has no setter.
			const string __id = "setCalledStart.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (calledStart);
			e_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='setStartedInBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setStartedInBackground", "(Z)V", "")]
		public static unsafe void SetStartedInBackground (bool startedInBackground)
		{
			// startedInBackground goes as a jboolean to setStartedInBackground.
			const string __id = "setStartedInBackground.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (startedInBackground);
			e_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='setUserLocationAttribute' and count(parameter)=3 and parameter[1][@type='android.location.Location'] and parameter[2][@type='com.alsaro.AlsaroLocationAccuracyType'] and parameter[3][@type='com.alsaro.internal.AlsaroInternal.locationAttributeRequestsCallback']]"
		[global::Android.Runtime.Register ("setUserLocationAttribute", "(Landroid/location/Location;Lcom/alsaro/AlsaroLocationAccuracyType;Lcom/alsaro/internal/AlsaroInternal$locationAttributeRequestsCallback;)V", "")]
		public static unsafe void SetUserLocationAttribute (global::Android.Locations.Location location, global::Com.Alsaro.AlsaroLocationAccuracyType locationAccuracyType, global::Com.Alsaro.Internal.AlsaroInternal.ILocationAttributeRequestsCallback callback)
		{
			const string __id = "setUserLocationAttribute.(Landroid/location/Location;Lcom/alsaro/AlsaroLocationAccuracyType;Lcom/alsaro/internal/AlsaroInternal$locationAttributeRequestsCallback;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
			// locationAccuracyType is a bound Java object, not a C# enum, so null is passed as a
			// null reference rather than as a default value.
			__args [1] = new JniArgumentValue ((locationAccuracyType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locationAccuracyType).Handle);
			// The callback must derive from Java.Lang.Object to have a handle; a C# implementation
			// then gets a Java peer, and Java calls its Response through the invoker's
			// n_Response_Z.
			__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			e_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='track' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map'] and parameter[5][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("track", "(Ljava/lang/String;DLjava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public static unsafe void Track (string e, double value, string info, global::System.Collections.Generic.IDictionary<string, object> @params, global::System.Collections.Generic.IDictionary<string, string> args)
		{
			// e and info become Java strings and both dictionaries become local references to Java
			// Map objects; all four are created before the try, and the finally block deletes each
			// one.
			IntPtr native_e = global::Android.Runtime.JNIEnv.NewString (e);
			IntPtr native_info = global::Android.Runtime.JNIEnv.NewString (info);
			// Two conversions with different type arguments, because @params holds object values
			// and args holds string values, though both reach Java as Map.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
			IntPtr native_args = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (args);

			const string __id = "track.(Ljava/lang/String;DLjava/lang/String;Ljava/util/Map;Ljava/util/Map;)V";
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_e);
				// value goes as a jdouble in the second slot, between the two strings, matching
				// the D in the signature.
				__args [1] = new JniArgumentValue (value);
				__args [2] = new JniArgumentValue (native_info);
				__args [3] = new JniArgumentValue (native_params);
				__args [4] = new JniArgumentValue (native_args);
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_e);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_info);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='trackGeofence' and count(parameter)=5 and parameter[1][@type='com.alsaro.models.GeofenceEventType'] and parameter[2][@type='double'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map'] and parameter[5][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("trackGeofence", "(Lcom/alsaro/models/GeofenceEventType;DLjava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public static unsafe void TrackGeofence (global::Com.Alsaro.Models.GeofenceEventType e, double value, string info, global::System.Collections.Generic.IDictionary<string, object> @params, global::System.Collections.Generic.IDictionary<string, string> args)
		{
			// No conversion for e: the GeofenceEventType wrapper already has a Java handle, so
			// only info and the two maps need local references.
			IntPtr native_info = global::Android.Runtime.JNIEnv.NewString (info);
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (@params);
			IntPtr native_args = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (args);

			const string __id = "trackGeofence.(Lcom/alsaro/models/GeofenceEventType;DLjava/lang/String;Ljava/util/Map;Ljava/util/Map;)V";
			try {
				var __args = stackalloc JniArgumentValue [5];
				// e's handle is borrowed from its wrapper, which is why the finally block deletes
				// three references, not four.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [1] = new JniArgumentValue (value);
				__args [2] = new JniArgumentValue (native_info);
				__args [3] = new JniArgumentValue (native_params);
				__args [4] = new JniArgumentValue (native_args);
				e_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_info);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_params);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='triggerAction' and count(parameter)=1 and parameter[1][@type='com.alsaro.ActionContext']]"
		[global::Android.Runtime.Register ("triggerAction", "(Lcom/alsaro/ActionContext;)V", "")]
		public static unsafe void TriggerAction (global::Com.Alsaro.ActionContext context)
		{
			const string __id = "triggerAction.(Lcom/alsaro/ActionContext;)V";
			var __args = stackalloc JniArgumentValue [1];
			// context passes its wrapper's handle; null becomes a null Java reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			e_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='triggerAction' and count(parameter)=2 and parameter[1][@type='com.alsaro.ActionContext'] and parameter[2][@type='com.alsaro.callbacks.VariablesChangedCallback']]"
		[global::Android.Runtime.Register ("triggerAction", "(Lcom/alsaro/ActionContext;Lcom/alsaro/callbacks/VariablesChangedCallback;)V", "")]
		public static unsafe void TriggerAction (global::Com.Alsaro.ActionContext context, global::Com.Alsaro.Callbacks.VariablesChangedCallback handledCallback)
		{
			const string __id = "triggerAction.(Lcom/alsaro/ActionContext;Lcom/alsaro/callbacks/VariablesChangedCallback;)V";
			var __args = stackalloc JniArgumentValue [2];
			// This overload also passes handledCallback by handle; which overload is called
			// decides which Java triggerAction signature runs.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue ((handledCallback == null) ? IntPtr.Zero : handledCallback.Handle);
			e_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='triggerStartIssued' and count(parameter)=0]"
		[global::Android.Runtime.Register ("triggerStartIssued", "()V", "")]
		public static unsafe void TriggerStartIssued ()
		{
			const string __id = "triggerStartIssued.()V";
			e_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='AlsaroInternal']/method[@name='validateAttributes' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;T&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("validateAttributes", "(Ljava/util/Map;Ljava/lang/String;Z)Ljava/util/Map;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::System.Collections.IDictionary ValidateAttributes (global::System.Collections.IDictionary attributes, string argName, bool allowLists)
		{
			// attributes goes through the non-generic JavaDictionary because the Java parameter is
			// a generic Map<T>; argName becomes a Java string.
			IntPtr native_attributes = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (attributes);
			IntPtr native_argName = global::Android.Runtime.JNIEnv.NewString (argName);

			const string __id = "validateAttributes.(Ljava/util/Map;Ljava/lang/String;Z)Ljava/util/Map;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_attributes);
				__args [1] = new JniArgumentValue (native_argName);
				__args [2] = new JniArgumentValue (allowLists);
				// The result is a new local reference; FromJniHandle wraps it with
				// TransferLocalRef before the finally block runs, so the returned dictionary owns
				// it while the two input references are deleted.
				var __rm = e_members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_argName);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface so C# code can call its
		/// response method; the interface's Register attribute names this type for that job.
		/// </summary>
		[global::Android.Runtime.Register ("com/alsaro/internal/AlsaroInternal$locationAttributeRequestsCallback", DoNotGenerateAcw=true)]
		internal class ILocationAttributeRequestsCallbackInvoker : global::Java.Lang.Object, ILocationAttributeRequestsCallback {

			/// <summary>
			/// Lookup table for the nested Java interface, separate from the outer class's
			/// e_members.
			/// </summary>
			static readonly JniPeerMembers  e_members = new XAPeerMembers ("com/alsaro/internal/AlsaroInternal$locationAttributeRequestsCallback", typeof (ILocationAttributeRequestsCallbackInvoker));

			/// <summary>
			/// The interface class itself, used only to check instances in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return e_members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, set in the
			/// constructor and freed in Dispose; the method id for response is looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle typed as the interface; transfer says whether
			/// the caller's reference passes to the wrapper.
			/// </summary>
			public static new ILocationAttributeRequestsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILocationAttributeRequestsCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, so a handle of the wrong Java type throws
			/// InvalidCastException before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf accepts any Java object whose class implements the interface, not
				// only one exact class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.alsaro.internal.AlsaroInternal.locationAttributeRequestsCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// class_ref was created as a global reference, so it is deleted here; resetting it
				// to zero keeps a second Dispose from deleting it twice, and the base Dispose runs
				// last.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {return e_members;}
			}

			/// <summary>
			/// Unlike the outer class, this returns the instance's own runtime class rather than
			/// the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return e_members.ManagedPeerType; }
			}

			public ILocationAttributeRequestsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// stays valid after the constructor, and the local one is deleted at once.
				IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java-to-C# calls of response; built on first request and then
			/// reused.
			/// </summary>
			static Delegate cb_response_Z;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the connector in the interface's Register attribute rather
			/// than by any call in this code.
			/// </summary>
			static Delegate GetResponse_ZHandler ()
			{
				if (cb_response_Z == null)
					cb_response_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Response_Z);
				return cb_response_Z;
			}

			/// <summary>
			/// Entry point Java calls: it finds the managed object behind native__this with
			/// DoNotTransfer, because that reference belongs to the JNI caller, and forwards the
			/// flag to the object's Response.
			/// </summary>
			static void n_Response_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Alsaro.Internal.AlsaroInternal.ILocationAttributeRequestsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.AlsaroInternal.ILocationAttributeRequestsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Response (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per instance; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_response_Z;
			public unsafe void Response (bool p0)
			{
				// Looked up on class_ref, the object's runtime class, with the JNI signature for a
				// void method taking one boolean.
				if (id_response_Z == IntPtr.Zero)
					id_response_Z = JNIEnv.GetMethodID (class_ref, "response", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The flag is packed as a JValue; CallVoidMethod is a virtual JNI call, so Java
				// dispatches to the object's own implementation.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_response_Z, __args);
			}

		}

		/// <summary>
		/// Binds the Java nested interface; the third Register argument names the invoker type used
		/// when Java hands over an object of this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/alsaro/internal/AlsaroInternal$locationAttributeRequestsCallback", "", "Com.Alsaro.Internal.AlsaroInternal/ILocationAttributeRequestsCallbackInvoker")]
		public interface ILocationAttributeRequestsCallback : IJavaObject, IDisposable, IJavaPeerable {
			/// <summary>
			/// The connector names GetResponse_ZHandler on the invoker, which supplies the native
			/// callback when Java calls Response on a C# implementation.
			/// </summary>
			[global::Android.Runtime.Register ("response", "(Z)V", "GetResponse_ZHandler:Com.Alsaro.Internal.AlsaroInternal/ILocationAttributeRequestsCallbackInvoker, IxviNix.Droid")]
			void Response (bool p0);

		}

	}
}
