/*
 * Exposes a Java inbox object to managed code: public methods call into its Java counterpart, and
 * static n_ callbacks carry calls from Java back to managed overrides. Each managed call names its
 * Java method by a "name.signature" id and sends it through the shared _members table. The static
 * Get…Handler method named in a Register attribute builds its marshalling delegate on first use
 * and caches it in a cb_ field. Handler registration goes through InvokeWithPeer, lists come back
 * wrapped as JavaList, and every wrapper passes handle ownership explicitly so that no JNI local
 * reference is leaked or freed twice.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Alsaro.Callbacks;
using Java.Interop;
using Java.Lang;

namespace Com.Alsaro {
	/// <summary>
	/// DoNotGenerateAcw keeps the build from emitting a Java wrapper class for this type, because
	/// the Java class named here already exists.
	/// </summary>
	[Register ("com/alsaro/AlsaroInbox", DoNotGenerateAcw = true)]
	public class AlsaroInbox : Java.Lang.Object {
		/// <summary>
		/// One table per class, shared by all instances; it resolves the Java class and caches
		/// method ids for the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/AlsaroInbox", typeof (AlsaroInbox));

		/// <summary>
		/// Cached marshalling delegates, one per overridable Java method, each filled at most once
		/// by its Get…Handler method and then reused.
		/// </summary>
		static System.Delegate cb_addChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_;
		static System.Delegate cb_addSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_;
		static System.Delegate cb_allMessages;
		static System.Delegate cb_count;
		static System.Delegate cb_messageForId_Ljava_lang_String_;
		static System.Delegate cb_messagesIds;
		static System.Delegate cb_removeChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_;
		static System.Delegate cb_removeSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_;
		static System.Delegate cb_unreadCount;
		static System.Delegate cb_unreadMessages;

		/// <summary>
		/// Raw JNI handle of the Java class, for other binding code in the assembly that needs the
		/// class reference.
		/// </summary>
		internal static System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which class this binding stands for.
		/// When `this` is a managed subclass, the InvokeVirtual… calls below are made
		/// non-virtually, so Java does not dispatch straight back into the managed override and
		/// recurse.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer states whether the new
		/// peer takes over the given JNI reference or only borrows it.
		/// </summary>
		protected AlsaroInbox (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Finds the managed peer for the Java `this` of an incoming callback; DoNotTransfer
		/// because the reference belongs to the calling Java frame.
		/// </summary>
		static AlsaroInbox Self (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AlsaroInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Wraps a handle passed in from Java as its managed peer without taking ownership; a zero
		/// handle yields null.
		/// </summary>
		static T Peer<T> (System.IntPtr handle) where T : Java.Lang.Object
		{
			return Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Shared path for the four add/remove handler methods, which each take one object argument
		/// and return nothing.
		/// </summary>
		unsafe void InvokeWithPeer (string id, Java.Lang.Object value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null managed handler goes to Java as a null reference (IntPtr.Zero) rather than
			// dereferencing value.Handle.
			__args [0] = new JniArgumentValue (value == null ? System.IntPtr.Zero : value.Handle);
			// The id must match the Java method exactly, for example
			// "addChangedHandler.(Lcom/alsaro/callbacks/InboxChangedCallback;)V"; a mismatch fails
			// at lookup time, not at compile time.
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
		}

		/// <summary>
		/// Named as the connector in the Register attribute on AddChangedHandler; the delegate
		/// shape matches the n_ method: env, this, one object, void result.
		/// </summary>
		static System.Delegate GetAddChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_Handler ()
		{
			if (cb_addChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_ == null)
				cb_addChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_));
			return cb_addChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_;
		}

		/// <summary>
		/// Entry point when Java calls addChangedHandler on an object whose managed class overrides
		/// AddChangedHandler; it unwraps both handles and calls the override.
		/// </summary>
		static void n_AddChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_handler)
		{
			Self (jnienv, native__this).AddChangedHandler (Peer<InboxChangedCallback> (native_handler));
		}

		/// <summary>
		/// The Register attribute ties together the Java name, its JNI signature and the connector,
		/// which lets subclasses override this method for Java callers.
		/// </summary>
		[Register ("addChangedHandler", "(Lcom/alsaro/callbacks/InboxChangedCallback;)V", "GetAddChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_Handler")]
		public virtual unsafe void AddChangedHandler (InboxChangedCallback handler)
		{
			InvokeWithPeer ("addChangedHandler.(Lcom/alsaro/callbacks/InboxChangedCallback;)V", handler);
		}

		static System.Delegate GetAddSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_Handler ()
		{
			if (cb_addSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_ == null)
				cb_addSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_));
			return cb_addSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_;
		}

		static void n_AddSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_handler)
		{
			Self (jnienv, native__this).AddSyncedHandler (Peer<InboxSyncedCallback> (native_handler));
		}

		[Register ("addSyncedHandler", "(Lcom/alsaro/callbacks/InboxSyncedCallback;)V", "GetAddSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_Handler")]
		public virtual unsafe void AddSyncedHandler (InboxSyncedCallback handler)
		{
			InvokeWithPeer ("addSyncedHandler.(Lcom/alsaro/callbacks/InboxSyncedCallback;)V", handler);
		}

		/// <summary>
		/// Same lazy caching as the handler connectors, with a delegate type for (env, this)
		/// returning an object reference.
		/// </summary>
		static System.Delegate GetAllMessagesHandler ()
		{
			if (cb_allMessages == null)
				cb_allMessages = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AllMessages));
			return cb_allMessages;
		}

		/// <summary>
		/// Turns the managed list from an override into a JNI local reference that Java receives as
		/// a java.util.List.
		/// </summary>
		static System.IntPtr n_AllMessages (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JavaList<AlsaroInboxMessage>.ToLocalJniHandle (Self (jnienv, native__this).AllMessages ());
		}

		[Register ("allMessages", "()Ljava/util/List;", "GetAllMessagesHandler")]
		public virtual unsafe IList<AlsaroInboxMessage> AllMessages ()
		{
			const string __id = "allMessages.()Ljava/util/List;";
			// No arguments, so null is passed instead of an argument buffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the JavaList wrapper, so it
			// is not deleted separately; reading elements goes through that wrapper.
			return JavaList<AlsaroInboxMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static System.Delegate GetCountHandler ()
		{
			if (cb_count == null)
				cb_count = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Count));
			return cb_count;
		}

		/// <summary>
		/// An override's int result goes back to Java unchanged as a JNI int.
		/// </summary>
		static int n_Count (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return Self (jnienv, native__this).Count ();
		}

		[Register ("count", "()I", "GetCountHandler")]
		public virtual unsafe int Count ()
		{
			const string __id = "count.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Static and not overridable, so it has an empty connector and no n_ callback; the call
		/// goes through StaticMethods without an instance.
		/// </summary>
		[Register ("disableImagePrefetching", "()V", "")]
		public static unsafe void DisableImagePrefetching ()
		{
			const string __id = "disableImagePrefetching.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		static System.Delegate GetMessageForId_Ljava_lang_String_Handler ()
		{
			if (cb_messageForId_Ljava_lang_String_ == null)
				cb_messageForId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_MessageForId_Ljava_lang_String_));
			return cb_messageForId_Ljava_lang_String_;
		}

		static System.IntPtr n_MessageForId_Ljava_lang_String_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_messageId)
		{
			// The incoming Java string is copied into a managed string; DoNotTransfer leaves the
			// caller's reference alone.
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer);
			// The override's message is returned as a new local reference for Java to consume.
			return JNIEnv.ToLocalJniHandle (Self (jnienv, native__this).MessageForId (messageId));
		}

		[Register ("messageForId", "(Ljava/lang/String;)Lcom/alsaro/AlsaroInboxMessage;", "GetMessageForId_Ljava_lang_String_Handler")]
		public virtual unsafe AlsaroInboxMessage MessageForId (string messageId)
		{
			const string __id = "messageForId.(Ljava/lang/String;)Lcom/alsaro/AlsaroInboxMessage;";
			// Creates a Java string local reference for the argument, which the finally block must
			// release.
			System.IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned message reference is adopted by its managed wrapper.
				return Java.Lang.Object.GetObject<AlsaroInboxMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the argument string reference is freed
				// on every path.
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		static System.Delegate GetMessagesIdsHandler ()
		{
			if (cb_messagesIds == null)
				cb_messagesIds = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_MessagesIds));
			return cb_messagesIds;
		}

		/// <summary>
		/// Same conversion as n_AllMessages, but for a list of strings.
		/// </summary>
		static System.IntPtr n_MessagesIds (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (Self (jnienv, native__this).MessagesIds ());
		}

		[Register ("messagesIds", "()Ljava/util/List;", "GetMessagesIdsHandler")]
		public virtual unsafe IList<string> MessagesIds ()
		{
			const string __id = "messagesIds.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java list of id strings, adopting its local reference.
			return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static System.Delegate GetRemoveChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_Handler ()
		{
			if (cb_removeChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_ == null)
				cb_removeChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_));
			return cb_removeChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for removeChangedHandler, mirroring n_AddChangedHandler.
		/// </summary>
		static void n_RemoveChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_handler)
		{
			Self (jnienv, native__this).RemoveChangedHandler (Peer<InboxChangedCallback> (native_handler));
		}

		[Register ("removeChangedHandler", "(Lcom/alsaro/callbacks/InboxChangedCallback;)V", "GetRemoveChangedHandler_Lcom_alsaro_callbacks_InboxChangedCallback_Handler")]
		public virtual unsafe void RemoveChangedHandler (InboxChangedCallback handler)
		{
			// Removal uses the same single-argument path as registration; a null handler is sent
			// as a Java null.
			InvokeWithPeer ("removeChangedHandler.(Lcom/alsaro/callbacks/InboxChangedCallback;)V", handler);
		}

		static System.Delegate GetRemoveSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_Handler ()
		{
			if (cb_removeSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_ == null)
				cb_removeSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_));
			return cb_removeSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for removeSyncedHandler, with the same unwrapping as the other
		/// handler callbacks.
		/// </summary>
		static void n_RemoveSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_handler)
		{
			Self (jnienv, native__this).RemoveSyncedHandler (Peer<InboxSyncedCallback> (native_handler));
		}

		[Register ("removeSyncedHandler", "(Lcom/alsaro/callbacks/InboxSyncedCallback;)V", "GetRemoveSyncedHandler_Lcom_alsaro_callbacks_InboxSyncedCallback_Handler")]
		public virtual unsafe void RemoveSyncedHandler (InboxSyncedCallback handler)
		{
			InvokeWithPeer ("removeSyncedHandler.(Lcom/alsaro/callbacks/InboxSyncedCallback;)V", handler);
		}

		static System.Delegate GetUnreadCountHandler ()
		{
			if (cb_unreadCount == null)
				cb_unreadCount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_UnreadCount));
			return cb_unreadCount;
		}

		/// <summary>
		/// Returns the override's unread count to Java as a JNI int.
		/// </summary>
		static int n_UnreadCount (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return Self (jnienv, native__this).UnreadCount ();
		}

		[Register ("unreadCount", "()I", "GetUnreadCountHandler")]
		public virtual unsafe int UnreadCount ()
		{
			const string __id = "unreadCount.()I";
			// Read straight from Java on each call; no count is cached here.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static System.Delegate GetUnreadMessagesHandler ()
		{
			if (cb_unreadMessages == null)
				cb_unreadMessages = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_UnreadMessages));
			return cb_unreadMessages;
		}

		/// <summary>
		/// Java-to-managed entry for unreadMessages, converting the override's list to a local
		/// reference.
		/// </summary>
		static System.IntPtr n_UnreadMessages (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JavaList<AlsaroInboxMessage>.ToLocalJniHandle (Self (jnienv, native__this).UnreadMessages ());
		}

		[Register ("unreadMessages", "()Ljava/util/List;", "GetUnreadMessagesHandler")]
		public virtual unsafe IList<AlsaroInboxMessage> UnreadMessages ()
		{
			const string __id = "unreadMessages.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The unread subset is wrapped the same way as AllMessages, adopting the returned
			// local reference.
			return JavaList<AlsaroInboxMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
