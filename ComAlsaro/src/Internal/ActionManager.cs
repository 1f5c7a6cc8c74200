/*
 * Exposes the Java ActionManager class and its nested MessageMatchResult class to .NET through
 * JNI. Method calls and field accesses go through a static JniPeerMembers table named _members,
 * which looks up Java members by a "name.signature" key. Calls from .NET follow one pattern: turn
 * arguments into JNI local references, invoke the Java method, wrap the returned reference, then
 * delete the locals in a finally block. Each virtual method also names a connector so that Java
 * can call a managed override. The runtime asks the named Get...Handler method for a cached
 * delegate, and the delegate's n_ method wraps the incoming handles and calls the virtual member.
 * MessageMatchResult stores four booleans that are read and written directly as Java fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']"
	[global::Android.Runtime.Register ("com/alsaro/internal/ActionManager", DoNotGenerateAcw=true)]
	public class ActionManager : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved. _members keeps
		/// ownership of that handle, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code this class's member table, so inherited operations
		/// resolve against the ActionManager Java class and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class and managed type that this binding stands for. The runtime
		/// compares an instance against them when it decides how to treat that instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was built with, which is ActionManager itself,
		/// not the runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists, and transfer says whether the
		/// wrapper takes over the incoming reference. ActionManager has no public constructor, so
		/// .NET code gets instances from Instance or from Java.
		/// </summary>
		protected ActionManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/field[@name='HELD_BACK_ACTION_NAME']"
		[Register ("HELD_BACK_ACTION_NAME")]
		public const string HeldBackActionName = (string) "__held_back";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/field[@name='PUSH_NOTIFICATION_ACTION_NAME']"
		[Register ("PUSH_NOTIFICATION_ACTION_NAME")]
		public const string PushNotificationActionName = (string) "__Push Notification";


		/// <summary>
		/// Each read calls the static Java getInstance method, and nothing is cached on the .NET
		/// side. GetObject takes the returned local reference under TransferLocalRef and returns
		/// the managed wrapper for that Java object.
		/// </summary>
		public static unsafe global::Com.Alsaro.Internal.ActionManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/alsaro/internal/ActionManager;", "")]
			get {
				// The key joins the Java method name and its JNI signature with a dot: no
				// parameters, and a return of com/alsaro/internal/ActionManager. If either half
				// stops matching the Java class, the lookup fails at runtime.
				const string __id = "getInstance.()Lcom/alsaro/internal/ActionManager;";
			
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Works like Instance, but the result is wrapped as the ILocationManager interface. The
		/// JNI signature still names the Java class com/alsaro/LocationManager.
		/// </summary>
		public static unsafe global::Com.Alsaro.ILocationManager LocationManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='getLocationManager' and count(parameter)=0]"
			[Register ("getLocationManager", "()Lcom/alsaro/LocationManager;", "")]
			get {
				// The descriptor after the parentheses is the return type; the lookup matches on
				// it as well as on the name.
				const string __id = "getLocationManager.()Lcom/alsaro/LocationManager;";
			
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Alsaro.ILocationManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='addRegionNamesFromTriggersToSet' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.util.Set']]"
		[Register ("addRegionNamesFromTriggersToSet", "(Ljava/util/Map;Ljava/util/Set;)V", "")]
		public static unsafe void AddRegionNamesFromTriggersToSet (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> triggerConfig, global::System.Collections.Generic.ICollection<string> set)
		{
			// The signature reads as a java.util.Map, then a java.util.Set, returning void (V).
			const string __id = "addRegionNamesFromTriggersToSet.(Ljava/util/Map;Ljava/util/Set;)V";
			// Both collections become new local references before the try block, so the finally
			// block can release them once the call returns or throws.
			IntPtr native_triggerConfig = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (triggerConfig);
			IntPtr native_set = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (set);
			try {
				// The stackalloc array stays on the stack for this call only. Its length (2) and
				// slot order must match the parameters in the signature, with the map in slot 0
				// and the set in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_triggerConfig);
				__args [1] = new JniArgumentValue (native_set);
				// Static invocation has no receiver, so this call cannot reach a managed subclass.
				// That is also why its Register attribute names no connector.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Local references are limited per JNI frame, so each handle made above is deleted
				// here on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_triggerConfig);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_set);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='getForegroundandBackgroundRegionNames' and count(parameter)=2 and parameter[1][@type='java.util.Set'] and parameter[2][@type='java.util.Set']]"
		[Register ("getForegroundandBackgroundRegionNames", "(Ljava/util/Set;Ljava/util/Set;)V", "")]
		public static unsafe void GetForegroundandBackgroundRegionNames (global::System.Collections.Generic.ICollection<string> foregroundRegionNames, global::System.Collections.Generic.ICollection<string> backgroundRegionNames)
		{
			// Two java.util.Set parameters and a void return; the first slot carries the
			// foreground names and the second the background names.
			const string __id = "getForegroundandBackgroundRegionNames.(Ljava/util/Set;Ljava/util/Set;)V";
			IntPtr native_foregroundRegionNames = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (foregroundRegionNames);
			IntPtr native_backgroundRegionNames = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (backgroundRegionNames);
			// The finally block below releases exactly the two handles created above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_foregroundRegionNames);
				__args [1] = new JniArgumentValue (native_backgroundRegionNames);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_foregroundRegionNames);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_backgroundRegionNames);
			}
		}

		/// <summary>
		/// Holds the delegate that Java uses to reach a managed override of
		/// GetMessageImpressionOccurrences. It stays null until the first request.
		/// </summary>
		static Delegate cb_getMessageImpressionOccurrences_Ljava_lang_String_;
		/// <summary>
		/// The Register attribute on GetMessageImpressionOccurrences refers to this method by its
		/// name, so renaming it breaks the link to overrides.
		/// </summary>
		static Delegate GetGetMessageImpressionOccurrences_Ljava_lang_String_Handler ()
		{
			// Builds the delegate once and reuses it afterwards. The cast type describes the
			// native shape, and _PPL_L matches n_ below: env pointer, this pointer, one reference
			// in, one reference out.
			if (cb_getMessageImpressionOccurrences_Ljava_lang_String_ == null)
				cb_getMessageImpressionOccurrences_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMessageImpressionOccurrences_Ljava_lang_String_);
			return cb_getMessageImpressionOccurrences_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when the method is overridden in .NET. The handles belong to the Java
		/// caller's frame, so they are wrapped with DoNotTransfer and never deleted here.
		/// </summary>
		static IntPtr n_GetMessageImpressionOccurrences_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			// Resolves the managed object paired with the Java instance, so the virtual call below
			// reaches the subclass override.
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			// Turns the returned dictionary into a new local reference that goes back to Java as
			// the method's result.
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, Java.Lang.Number>.ToLocalJniHandle (__this.GetMessageImpressionOccurrences (messageId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='getMessageImpressionOccurrences' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessageImpressionOccurrences", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetMessageImpressionOccurrences_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, Java.Lang.Number> GetMessageImpressionOccurrences (string messageId)
		{
			// The signature takes one String and returns a java.util.Map.
			const string __id = "getMessageImpressionOccurrences.(Ljava/lang/String;)Ljava/util/Map;";
			// Makes a Java string from messageId. The finally block deletes it after the call.
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// Passing this as the receiver makes the call follow the Java object. The result
				// arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle with TransferLocalRef takes over the returned local reference. It
				// wraps the map with string keys and java.lang.Number values, so callers read
				// numbers through methods such as IntValue.
				return global::Android.Runtime.JavaDictionary<string, Java.Lang.Number>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of GetMessageTriggerOccurrences.
		/// </summary>
		static Delegate cb_getMessageTriggerOccurrences_Ljava_lang_String_;
		static Delegate GetGetMessageTriggerOccurrences_Ljava_lang_String_Handler ()
		{
			// _PPL_I matches the n_ method below: env, this and one reference argument, with an
			// int return instead of a reference.
			if (cb_getMessageTriggerOccurrences_Ljava_lang_String_ == null)
				cb_getMessageTriggerOccurrences_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetMessageTriggerOccurrences_Ljava_lang_String_);
			return cb_getMessageTriggerOccurrences_Ljava_lang_String_;
		}

		/// <summary>
		/// The int goes back to Java unchanged because primitives need no handle conversion.
		/// </summary>
		static int n_GetMessageTriggerOccurrences_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMessageTriggerOccurrences (messageId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='getMessageTriggerOccurrences' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessageTriggerOccurrences", "(Ljava/lang/String;)I", "GetGetMessageTriggerOccurrences_Ljava_lang_String_Handler")]
		public unsafe virtual int GetMessageTriggerOccurrences (string messageId)
		{
			const string __id = "getMessageTriggerOccurrences.(Ljava/lang/String;)I";
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// The Int32 invoke variant returns the value directly, so there is no reference to
				// adopt or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of MuteFutureMessagesOfKind.
		/// </summary>
		static Delegate cb_muteFutureMessagesOfKind_Ljava_lang_String_;
		static Delegate GetMuteFutureMessagesOfKind_Ljava_lang_String_Handler ()
		{
			// _PPL_V means one reference argument and a void return, matching
			// n_MuteFutureMessagesOfKind below.
			if (cb_muteFutureMessagesOfKind_Ljava_lang_String_ == null)
				cb_muteFutureMessagesOfKind_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MuteFutureMessagesOfKind_Ljava_lang_String_);
			return cb_muteFutureMessagesOfKind_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps the receiver and the string, then forwards them to the virtual method. Nothing
		/// is returned to Java.
		/// </summary>
		static void n_MuteFutureMessagesOfKind_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.MuteFutureMessagesOfKind (messageId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='muteFutureMessagesOfKind' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("muteFutureMessagesOfKind", "(Ljava/lang/String;)V", "GetMuteFutureMessagesOfKind_Ljava_lang_String_Handler")]
		public unsafe virtual void MuteFutureMessagesOfKind (string messageId)
		{
			// Signature: one String in, void out.
			const string __id = "muteFutureMessagesOfKind.(Ljava/lang/String;)V";
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// This void call only has an effect on the Java side, and the only local created
				// is released below.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of RecordHeldBackImpression.
		/// </summary>
		static Delegate cb_recordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetRecordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _PPLL_V means two reference arguments after env and this, and a void return.
			if (cb_recordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_recordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RecordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_);
			return cb_recordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read with DoNotTransfer, because the Java caller still owns those
		/// references.
		/// </summary>
		static void n_RecordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId, IntPtr native_originalMessageId)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			string originalMessageId = global::Android.Runtime.JNIEnv.GetString (native_originalMessageId, JniHandleOwnership.DoNotTransfer);
			// The arguments are forwarded in Java's parameter order, messageId first and
			// originalMessageId second. Swapping them would change which message is recorded.
			__this.RecordHeldBackImpression (messageId, originalMessageId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='recordHeldBackImpression' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("recordHeldBackImpression", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRecordHeldBackImpression_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void RecordHeldBackImpression (string messageId, string originalMessageId)
		{
			// Two String parameters in this order, returning void.
			const string __id = "recordHeldBackImpression.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			IntPtr native_originalMessageId = global::Android.Runtime.JNIEnv.NewString (originalMessageId);
			try {
				// Slot 0 holds messageId and slot 1 holds originalMessageId, matching the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_messageId);
				__args [1] = new JniArgumentValue (native_originalMessageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the two Java strings created above is deleted, in the order they were
				// made.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalMessageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of RecordMessageImpression.
		/// </summary>
		static Delegate cb_recordMessageImpression_Ljava_lang_String_;
		static Delegate GetRecordMessageImpression_Ljava_lang_String_Handler ()
		{
			// Same _PPL_V shape as MuteFutureMessagesOfKind: one string in, nothing out.
			if (cb_recordMessageImpression_Ljava_lang_String_ == null)
				cb_recordMessageImpression_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecordMessageImpression_Ljava_lang_String_);
			return cb_recordMessageImpression_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps the receiver and the message id, then calls the virtual method, which may be a
		/// managed override.
		/// </summary>
		static void n_RecordMessageImpression_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.RecordMessageImpression (messageId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='recordMessageImpression' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordMessageImpression", "(Ljava/lang/String;)V", "GetRecordMessageImpression_Ljava_lang_String_Handler")]
		public unsafe virtual void RecordMessageImpression (string messageId)
		{
			// Signature: one String in, void out.
			const string __id = "recordMessageImpression.(Ljava/lang/String;)V";
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// The Java method runs on this instance; a managed subclass override is reached
				// only through the n_ callback above.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of RecordMessageTrigger.
		/// </summary>
		static Delegate cb_recordMessageTrigger_Ljava_lang_String_;
		static Delegate GetRecordMessageTrigger_Ljava_lang_String_Handler ()
		{
			// _PPL_V again: one reference argument and a void return.
			if (cb_recordMessageTrigger_Ljava_lang_String_ == null)
				cb_recordMessageTrigger_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecordMessageTrigger_Ljava_lang_String_);
			return cb_recordMessageTrigger_Ljava_lang_String_;
		}

		/// <summary>
		/// Java hands over the message id as a handle it still owns, so it is read here but not
		/// deleted.
		/// </summary>
		static void n_RecordMessageTrigger_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.RecordMessageTrigger (messageId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='recordMessageTrigger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("recordMessageTrigger", "(Ljava/lang/String;)V", "GetRecordMessageTrigger_Ljava_lang_String_Handler")]
		public unsafe virtual void RecordMessageTrigger (string messageId)
		{
			// Signature: one String in, void out.
			const string __id = "recordMessageTrigger.(Ljava/lang/String;)V";
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				// Dispatches through the Java object so that Java-side and managed overrides both
				// take part.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of SaveMessageImpressionOccurrences.
		/// </summary>
		static Delegate cb_saveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetSaveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			// _PPLL_V means two references: the map, then the string.
			if (cb_saveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_saveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SaveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_);
			return cb_saveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// The map handle stays owned by the Java caller. The dictionary made below is a wrapper
		/// over that Java map and does not take ownership.
		/// </summary>
		static void n_SaveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_occurrences, IntPtr native_messageId)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.Map as a dictionary of string to Number, with
			// DoNotTransfer because Java still owns the handle.
			System.Collections.Generic.IDictionary<string, Java.Lang.Number> occurrences = global::Android.Runtime.JavaDictionary<string, Java.Lang.Number>.FromJniHandle (native_occurrences, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.SaveMessageImpressionOccurrences (occurrences, messageId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='saveMessageImpressionOccurrences' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveMessageImpressionOccurrences", "(Ljava/util/Map;Ljava/lang/String;)V", "GetSaveMessageImpressionOccurrences_Ljava_util_Map_Ljava_lang_String_Handler")]
		public unsafe virtual void SaveMessageImpressionOccurrences (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Number> occurrences, string messageId)
		{
			// The signature takes a java.util.Map first and a String second, returning void.
			const string __id = "saveMessageImpressionOccurrences.(Ljava/util/Map;Ljava/lang/String;)V";
			// Converts the dictionary to a java.util.Map local reference, which is deleted in the
			// finally block along with the string.
			IntPtr native_occurrences = global::Android.Runtime.JavaDictionary<string, Java.Lang.Number>.ToLocalJniHandle (occurrences);
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_occurrences);
				__args [1] = new JniArgumentValue (native_messageId);
				// The map occupies slot 0 and the id slot 1; the argument order follows the Java
				// declaration and not alphabetical order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_occurrences);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of SaveMessageTriggerOccurrences.
		/// </summary>
		static Delegate cb_saveMessageTriggerOccurrences_ILjava_lang_String_;
		static Delegate GetSaveMessageTriggerOccurrences_ILjava_lang_String_Handler ()
		{
			// _PPIL_V marks a primitive int before the reference argument. For example, a call
			// with 3 and "m1" arrives at n_ as occurrences = 3 and a handle for "m1".
			if (cb_saveMessageTriggerOccurrences_ILjava_lang_String_ == null)
				cb_saveMessageTriggerOccurrences_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SaveMessageTriggerOccurrences_ILjava_lang_String_);
			return cb_saveMessageTriggerOccurrences_ILjava_lang_String_;
		}

		/// <summary>
		/// The occurrences count arrives as a plain int and needs no unwrapping. Only the string
		/// handle is converted.
		/// </summary>
		static void n_SaveMessageTriggerOccurrences_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int occurrences, IntPtr native_messageId)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			__this.SaveMessageTriggerOccurrences (occurrences, messageId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='saveMessageTriggerOccurrences' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveMessageTriggerOccurrences", "(ILjava/lang/String;)V", "GetSaveMessageTriggerOccurrences_ILjava_lang_String_Handler")]
		public unsafe virtual void SaveMessageTriggerOccurrences (int occurrences, string messageId)
		{
			// The signature has int (I) first and String second, so the count goes in slot 0.
			const string __id = "saveMessageTriggerOccurrences.(ILjava/lang/String;)V";
			// The id is the only argument that needs a local reference. The int is stored by value
			// in the argument array.
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (occurrences);
				__args [1] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string handle is released, because the int never had one.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of ShouldShowMessage.
		/// </summary>
		static Delegate cb_shouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_;
		static Delegate GetShouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_Handler ()
		{
			// _PPLLLLL_L means five reference arguments and a reference return: id, config map,
			// when, event name and contextual values.
			if (cb_shouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_ == null)
				cb_shouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_ShouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_);
			return cb_shouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_;
		}

		/// <summary>
		/// Each of the five incoming handles is wrapped without taking ownership, because the Java
		/// caller keeps the references.
		/// </summary>
		static IntPtr n_ShouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId, IntPtr native_messageConfig, IntPtr native_when, IntPtr native_eventName, IntPtr native_contextualValues)
		{
			global::Com.Alsaro.Internal.ActionManager __this = global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<string, Java.Lang.Object> messageConfig = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_messageConfig, JniHandleOwnership.DoNotTransfer);
			string when = global::Android.Runtime.JNIEnv.GetString (native_when, JniHandleOwnership.DoNotTransfer);
			string eventName = global::Android.Runtime.JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper for the Java ContextualValues object, not a
			// copy of its data.
			global::Com.Alsaro.ActionContext.ContextualValues contextualValues = global::Java.Lang.Object.GetObject<global::Com.Alsaro.ActionContext.ContextualValues> (native_contextualValues, JniHandleOwnership.DoNotTransfer);
			// The managed result object becomes a new local reference, which goes back to Java as
			// a MessageMatchResult.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShouldShowMessage (messageId, messageConfig, when, eventName, contextualValues));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/method[@name='shouldShowMessage' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.alsaro.ActionContext.ContextualValues']]"
		[Register ("shouldShowMessage", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Lcom/alsaro/ActionContext$ContextualValues;)Lcom/alsaro/internal/ActionManager$MessageMatchResult;", "GetShouldShowMessage_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Lcom_alsaro_ActionContext_ContextualValues_Handler")]
		public unsafe virtual global::Com.Alsaro.Internal.ActionManager.MessageMatchResult ShouldShowMessage (string messageId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> messageConfig, string when, string eventName, global::Com.Alsaro.ActionContext.ContextualValues contextualValues)
		{
			// In the signature, $ marks nested classes: ActionContext$ContextualValues is a
			// parameter and ActionManager$MessageMatchResult is the return type.
			const string __id = "shouldShowMessage.(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Lcom/alsaro/ActionContext$ContextualValues;)Lcom/alsaro/internal/ActionManager$MessageMatchResult;";
			// Four arguments are converted here into new local references, three strings and one
			// map. contextualValues already has a Java object and is not converted.
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			IntPtr native_messageConfig = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (messageConfig);
			IntPtr native_when = global::Android.Runtime.JNIEnv.NewString (when);
			IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_messageId);
				__args [1] = new JniArgumentValue (native_messageConfig);
				__args [2] = new JniArgumentValue (native_when);
				__args [3] = new JniArgumentValue (native_eventName);
				// contextualValues goes through its existing Handle, so it gets no new reference
				// and is left out of the finally block. A null value becomes IntPtr.Zero, which
				// Java receives as null.
				__args [4] = new JniArgumentValue (contextualValues == null ? IntPtr.Zero : ((global::Java.Lang.Object) contextualValues).Handle);
				// Dispatch follows the Java object, so the Java class's own shouldShowMessage
				// logic or an override decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference goes to GetObject with TransferLocalRef, which gives back
				// the managed MessageMatchResult wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Alsaro.Internal.ActionManager.MessageMatchResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the four locals created above and nothing else, because
				// contextualValues was never duplicated.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageConfig);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_when);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/class[@name='MessageMatchResult']"
		[global::Android.Runtime.Register ("com/alsaro/internal/ActionManager$MessageMatchResult", DoNotGenerateAcw=true)]
		public class MessageMatchResult : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/class[@name='MessageMatchResult']/field[@name='matchedActivePeriod']"
			[Register ("matchedActivePeriod")]
			public bool MatchedActivePeriod {
				// Reads the live Java field on every access, so a value Java sets is visible at
				// once without caching.
				get {
					// The key joins the field name and its JNI type code; Z is the JNI code for
					// boolean.
					bool __v = _members.InstanceFields.GetBooleanValue ("matchedActivePeriod.Z", this);
					return __v;
				}
				// Writes straight to the Java field, so Java code that reads matchedActivePeriod
				// sees the new value.
				set {
					_members.InstanceFields.SetValue ("matchedActivePeriod.Z", this, value);
				}
			}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/class[@name='MessageMatchResult']/field[@name='matchedLimit']"
			[Register ("matchedLimit")]
			public bool MatchedLimit {
				// Reads the Java boolean field matchedLimit through its "name.Z" key on every
				// access.
				get {
					bool __v = _members.InstanceFields.GetBooleanValue ("matchedLimit.Z", this);
					return __v;
				}
				// Changes the Java object's field in place; no managed copy is kept.
				set {
					_members.InstanceFields.SetValue ("matchedLimit.Z", this, value);
				}
			}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/class[@name='MessageMatchResult']/field[@name='matchedTrigger']"
			[Register ("matchedTrigger")]
			public bool MatchedTrigger {
				// Reads the Java boolean field matchedTrigger on each access.
				get {
					bool __v = _members.InstanceFields.GetBooleanValue ("matchedTrigger.Z", this);
					return __v;
				}
				// Setting the value updates the Java field that the Java code reads.
				set {
					_members.InstanceFields.SetValue ("matchedTrigger.Z", this, value);
				}
			}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/class[@name='MessageMatchResult']/field[@name='matchedUnlessTrigger']"
			[Register ("matchedUnlessTrigger")]
			public bool MatchedUnlessTrigger {
				// Reads the Java boolean field matchedUnlessTrigger on each access.
				get {
					bool __v = _members.InstanceFields.GetBooleanValue ("matchedUnlessTrigger.Z", this);
					return __v;
				}
				// Writes the Java field directly, like the other three flags.
				set {
					_members.InstanceFields.SetValue ("matchedUnlessTrigger.Z", this, value);
				}
			}

			/// <summary>
			/// Returns the JNI handle of the nested Java class, which the nested type's own
			/// _members owns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Uses the nested class's member table, so the field keys above resolve against
			/// MessageMatchResult and not ActionManager.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Identifies the nested Java class for the runtime, in the same way as the outer
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns MessageMatchResult as the managed type this binding stands for.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java MessageMatchResult that already exists, such as the one
			/// ShouldShowMessage returns.
			/// </summary>
			protected MessageMatchResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alsaro.internal']/class[@name='ActionManager']/class[@name='MessageMatchResult']/constructor[@name='ActionManager.MessageMatchResult' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MessageMatchResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the wrapper already holds a Java handle, construction stops here and no
				// second Java object is created for it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// StartCreateInstance receives the runtime type, so a managed subclass gets
					// its own Java class instead of the base one. SetHandle then takes over the
					// new local reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction of the Java object through this wrapper with the
					// no-argument "()V" constructor. It must run after SetHandle, because it works
					// through the handle stored there.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// The nested class has its own table, keyed by the $-separated JNI name, which must
			/// match the Java nested class exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/ActionManager$MessageMatchResult", typeof (global::Com.Alsaro.Internal.ActionManager.MessageMatchResult));
		}
		/// <summary>
		/// One static table shared by every ActionManager member above and created when the type
		/// initializes. Its JNI class name must match the Java class, or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/ActionManager", typeof (global::Com.Alsaro.Internal.ActionManager));
	}
}
