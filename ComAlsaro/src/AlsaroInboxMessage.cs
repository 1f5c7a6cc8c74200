/*
 * Presents one Java inbox message to managed code as read-only properties (data, timestamps, image
 * location, read state, id, title, subtitle) plus two actions, read and remove. Each property
 * getter calls the Java getter by its "name.signature" id through the shared _members table and
 * wraps the result, taking over the returned local reference. For Java calls that reach a managed
 * subclass, static n_ callbacks find the peer and return its value. A lazily cached delegate in a
 * cb_ field links each n_ callback to the Java method, and the Get…Handler connector named on the
 * getter's Register attribute supplies it.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Alsaro {
	/// <summary>
	/// The Java class named here already exists, so DoNotGenerateAcw stops a second Java wrapper
	/// from being emitted for this type.
	/// </summary>
	[Register ("com/alsaro/AlsaroInboxMessage", DoNotGenerateAcw = true)]
	public class AlsaroInboxMessage : Java.Lang.Object {
		/// <summary>
		/// Per-class JNI member table shared by every message instance; it caches method ids for
		/// the getter ids below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/AlsaroInboxMessage", typeof (AlsaroInboxMessage));

		/// <summary>
		/// One cached marshalling delegate per Java getter or action, filled on first request by
		/// its connector.
		/// </summary>
		static System.Delegate cb_getData;
		static System.Delegate cb_getDeliveryTimestamp;
		static System.Delegate cb_getExpirationTimestamp;
		static System.Delegate cb_getImageFilePath;
		static System.Delegate cb_getImageUrl;
		static System.Delegate cb_isRead;
		static System.Delegate cb_getMessageId;
		static System.Delegate cb_getSubtitle;
		static System.Delegate cb_getTitle;
		static System.Delegate cb_read;
		static System.Delegate cb_remove;

		internal static System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java message it already holds, for example the objects
		/// returned by the inbox list methods.
		/// </summary>
		protected AlsaroInboxMessage (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps the Java `this` of a callback to its managed peer, borrowing the reference.
		/// </summary>
		static AlsaroInboxMessage Self (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<AlsaroInboxMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// Connector for the Data getter; the delegate marshals (env, this) to an object reference.
		/// </summary>
		static System.Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetData));
			return cb_getData;
		}

		/// <summary>
		/// Returns the override's JSONObject to Java as a new local reference.
		/// </summary>
		static System.IntPtr n_GetData (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Self (jnienv, native__this).Data);
		}

		public virtual unsafe Org.Json.JSONObject Data {
			// The Register attribute sits on the get accessor because Java exposes getData as a
			// method, while managed code sees a property.
			[Register ("getData", "()Lorg/json/JSONObject;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Lorg/json/JSONObject;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result stays a Java JSONObject wrapper; the JSON is not turned into managed
				// types here.
				return Java.Lang.Object.GetObject<Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static System.Delegate GetGetDeliveryTimestampHandler ()
		{
			if (cb_getDeliveryTimestamp == null)
				cb_getDeliveryTimestamp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDeliveryTimestamp));
			return cb_getDeliveryTimestamp;
		}

		static System.IntPtr n_GetDeliveryTimestamp (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Self (jnienv, native__this).DeliveryTimestamp);
		}

		/// <summary>
		/// Gives a Java Date, not a DateTime; callers convert it themselves if they need one.
		/// </summary>
		public virtual unsafe Java.Util.Date DeliveryTimestamp {
			[Register ("getDeliveryTimestamp", "()Ljava/util/Date;", "GetGetDeliveryTimestampHandler")]
			get {
				const string __id = "getDeliveryTimestamp.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Date reference is adopted by its wrapper.
				return Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static System.Delegate GetGetExpirationTimestampHandler ()
		{
			if (cb_getExpirationTimestamp == null)
				cb_getExpirationTimestamp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExpirationTimestamp));
			return cb_getExpirationTimestamp;
		}

		static System.IntPtr n_GetExpirationTimestamp (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Self (jnienv, native__this).ExpirationTimestamp);
		}

		/// <summary>
		/// Same mapping as DeliveryTimestamp, using its own method id and cached delegate.
		/// </summary>
		public virtual unsafe Java.Util.Date ExpirationTimestamp {
			[Register ("getExpirationTimestamp", "()Ljava/util/Date;", "GetGetExpirationTimestampHandler")]
			get {
				const string __id = "getExpirationTimestamp.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static System.Delegate GetGetImageFilePathHandler ()
		{
			if (cb_getImageFilePath == null)
				cb_getImageFilePath = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImageFilePath));
			return cb_getImageFilePath;
		}

		static System.IntPtr n_GetImageFilePath (System.IntPtr jnienv, System.IntPtr native__this)
		{
			// String results go back to Java as a fresh Java string, not through ToLocalJniHandle.
			return JNIEnv.NewString (Self (jnienv, native__this).ImageFilePath);
		}

		public virtual unsafe string ImageFilePath {
			[Register ("getImageFilePath", "()Ljava/lang/String;", "GetGetImageFilePathHandler")]
			get {
				const string __id = "getImageFilePath.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static System.Delegate GetGetImageUrlHandler ()
		{
			if (cb_getImageUrl == null)
				cb_getImageUrl = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImageUrl));
			return cb_getImageUrl;
		}

		static System.IntPtr n_GetImageUrl (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Self (jnienv, native__this).ImageUrl);
		}

		/// <summary>
		/// Exposed as an Android Uri wrapper rather than a string, so it goes through object
		/// wrapping instead of string copying.
		/// </summary>
		public virtual unsafe Android.Net.Uri ImageUrl {
			[Register ("getImageUrl", "()Landroid/net/Uri;", "GetGetImageUrlHandler")]
			get {
				const string __id = "getImageUrl.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static System.Delegate GetIsReadHandler ()
		{
			if (cb_isRead == null)
				cb_isRead = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsRead));
			return cb_isRead;
		}

		/// <summary>
		/// The delegate's boolean return is marshalled as a JNI boolean.
		/// </summary>
		static bool n_IsRead (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return Self (jnienv, native__this).IsRead;
		}

		public virtual unsafe bool IsRead {
			[Register ("isRead", "()Z", "GetIsReadHandler")]
			get {
				const string __id = "isRead.()Z";
				// Uses the boolean invoke variant because the signature ends in Z.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static System.Delegate GetGetMessageIdHandler ()
		{
			if (cb_getMessageId == null)
				cb_getMessageId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMessageId));
			return cb_getMessageId;
		}

		static System.IntPtr n_GetMessageId (System.IntPtr jnienv, System.IntPtr native__this)
		{
			// The message id is returned to Java as a new string reference, like the other string
			// getters.
			return JNIEnv.NewString (Self (jnienv, native__this).MessageId);
		}

		public virtual unsafe string MessageId {
			[Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler")]
			get {
				const string __id = "getMessageId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copied into a managed string; the local reference is released by
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static System.Delegate GetGetSubtitleHandler ()
		{
			if (cb_getSubtitle == null)
				cb_getSubtitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSubtitle));
			return cb_getSubtitle;
		}

		static System.IntPtr n_GetSubtitle (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JNIEnv.NewString (Self (jnienv, native__this).Subtitle);
		}

		public virtual unsafe string Subtitle {
			[Register ("getSubtitle", "()Ljava/lang/String;", "GetGetSubtitleHandler")]
			get {
				const string __id = "getSubtitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copied into a managed string, with the returned local reference released as for
				// the other string getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static System.Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitle));
			return cb_getTitle;
		}

		static System.IntPtr n_GetTitle (System.IntPtr jnienv, System.IntPtr native__this)
		{
			return JNIEnv.NewString (Self (jnienv, native__this).Title);
		}

		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string handling as Subtitle and MessageId.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The read and remove actions take no arguments and return nothing, so they use a (env,
		/// this) to void delegate.
		/// </summary>
		static System.Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Read));
			return cb_read;
		}

		static void n_Read (System.IntPtr jnienv, System.IntPtr native__this)
		{
			// Lets Java invoke a managed override of Read on a subclass peer.
			Self (jnienv, native__this).Read ();
		}

		[Register ("read", "()V", "GetReadHandler")]
		public virtual unsafe void Read ()
		{
			const string __id = "read.()V";
			// Passes no arguments, and any change of read state happens in the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static System.Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Remove));
			return cb_remove;
		}

		static void n_Remove (System.IntPtr jnienv, System.IntPtr native__this)
		{
			// Lets Java invoke a managed override of Remove on a subclass peer.
			Self (jnienv, native__this).Remove ();
		}

		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			const string __id = "remove.()V";
			// Calls the Java remove method on this message; the managed wrapper is not disposed
			// here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
