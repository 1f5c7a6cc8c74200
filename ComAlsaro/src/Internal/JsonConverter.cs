/*
 * Exposes the static converters of a Java JSON helper class to .NET. Each one packs a single
 * argument into a JNI argument array, calls the static Java method by name and signature through
 * the shared member table, and wraps the reference that comes back. Conversions run from JSON text
 * or org.json objects to Java maps and lists, shown as .NET collections. They also run from .NET
 * dictionaries or Java iterables back to JSON. Local references created here for a string or a
 * converted map are deleted in finally blocks, even when the call throws; arguments that are
 * already Java objects pass their existing handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Alsaro.Internal
{
	[global::Android.Runtime.Register ("com/alsaro/internal/JsonConverter", DoNotGenerateAcw=true)]
	public class JsonConverter : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/alsaro/internal/JsonConverter", typeof (JsonConverter));

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected JsonConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// If a handle is already set, the Java instance exists and no second one is created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe JsonConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass is created through its own Java
			// class. The handle is stored before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register("fromJson", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> FromJson (string json)
		{
			// The managed string becomes a new Java string local reference. Nothing else owns it,
			// so the finally block must delete it.
			global::System.IntPtr native_json = Android.Runtime.JNIEnv.NewString(json);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Ljava/util/Map;", __args);
				// The dictionary takes ownership of the returned local reference and reads through
				// to the Java map.
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
			}
		}

		[Register ("listFromJson", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
		[JavaTypeParameters (new string [] {
			"T"
		})]
		public static unsafe IList ListFromJson (JSONArray json)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null array is passed as a null Java reference, and the Java method decides the
			// result. The converters below follow the same pattern.
			__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((Java.Lang.Object) json).Handle);
			// The result is a non-generic IList over the Java list. Its elements are whatever the
			// Java method produced, since the Java type parameter T has no .NET counterpart here.
			return JavaList.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("listFromJson.(Lorg/json/JSONArray;)Ljava/util/List;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("listFromJsonOrDefault", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
		[JavaTypeParameters (new string [] {
			"T"
		})]
		public static unsafe IList ListFromJsonOrDefault (JSONArray json)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((Java.Lang.Object) json).Handle);
			// This differs from ListFromJson only in the Java method it calls.
			return JavaList.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("listFromJsonOrDefault.(Lorg/json/JSONArray;)Ljava/util/List;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("listToJsonArray", "(Ljava/lang/Iterable;)Lorg/json/JSONArray;", "")]
		public static unsafe JSONArray ListToJsonArray (Java.Lang.IIterable list)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast requires list to be a Java.Lang.Object. Any other IIterable implementation
			// throws InvalidCastException before the call.
			__args [0] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((Java.Lang.Object) list).Handle);
			return Java.Lang.Object.GetObject<JSONArray> (_members.StaticMethods.InvokeObjectMethod ("listToJsonArray.(Ljava/lang/Iterable;)Lorg/json/JSONArray;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("mapFromJson", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
		[JavaTypeParameters (new string [] {
			"T"
		})]
		public static unsafe IDictionary MapFromJson (JSONObject @object)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((Java.Lang.Object) @object).Handle);
			// The map comes back as a non-generic IDictionary that takes ownership of the local
			// reference.
			return JavaDictionary.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("mapFromJson.(Lorg/json/JSONObject;)Ljava/util/Map;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("mapFromJsonOrDefault", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
		[JavaTypeParameters (new string [] {
			"T"
		})]
		public static unsafe IDictionary MapFromJsonOrDefault (JSONObject @object)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((Java.Lang.Object) @object).Handle);
			return JavaDictionary.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("mapFromJsonOrDefault.(Lorg/json/JSONObject;)Ljava/util/Map;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("mapToJsonObject", "(Ljava/util/Map;)Lorg/json/JSONObject;", "")]
		public static unsafe JSONObject MapToJsonObject (IDictionary<string, object> map)
		{
			// The dictionary is converted to a Java map local reference owned by this method. The
			// finally block frees it whether or not the call throws.
			var native_bundle = JavaDictionary<string, object>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bundle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("mapToJsonObject.(Ljava/util/Map;)Lorg/json/JSONObject;", __args);
				return Java.Lang.Object.GetObject<JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_bundle);
			}
		}

		[Register ("toJson", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (IDictionary<string, object> map)
		{
			var native_bundle = JavaDictionary<string, object>.ToLocalJniHandle (map);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bundle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJson.(Ljava/util/Map;)Ljava/lang/String;", __args);
				// GetString turns the returned Java string into a .NET string and takes over the
				// local reference.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_bundle);
			}
		}
	}
}
