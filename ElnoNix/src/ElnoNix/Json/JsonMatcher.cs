/*
 * Exposes a Java JSON matcher class and its nested builder to .NET through JNI. Each managed
 * method packs its arguments into a stack buffer of JniArgumentValue, asks the shared static
 * peer-members object to invoke the Java method named by an id string, and wraps the returned
 * local reference in a managed peer. The static n_ methods carry calls the other way: when Java
 * invokes a method that a managed subclass overrides, the runtime obtains a delegate from the
 * matching Get...Handler, and the n_ method wraps the raw handles before calling the virtual
 * managed method. A matcher comes from NewBuilder, the chained Set... calls and then Build, or
 * from Parse on a JSON value; ToJsonValue converts one back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher']"
	[global::Android.Runtime.Register ("com/elnonix/json/JsonMatcher", DoNotGenerateAcw=true)]
	public class JsonMatcher : global::Java.Lang.Object, global::ElnoNix.IPredicate, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// Caches the JNI class for com/elnonix/json/JsonMatcher and resolves method ids from the
		/// id strings. Every call in the outer class goes through this object, so each id must
		/// match the Java method's name and signature exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/JsonMatcher", typeof (JsonMatcher));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cached peer type that _members
		/// holds.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value decides whether
		/// the wrapper takes ownership of javaReference. There is no public constructor, so
		/// instances come from Build or Parse.
		/// </summary>
		protected JsonMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created lazily by the handler below on its first request, so the marshaling delegate for
		/// apply is built once and then reused.
		/// </summary>
		static Delegate cb_apply_Lcom_elnonix_json_JsonSerializable_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Apply names this method. The runtime calls it to obtain the
		/// native callback when a managed subclass overriding Apply is exposed to Java.
		/// </summary>
		static Delegate GetApply_Lcom_elnonix_json_JsonSerializable_Handler ()
		{
			if (cb_apply_Lcom_elnonix_json_JsonSerializable_ == null)
				cb_apply_Lcom_elnonix_json_JsonSerializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_elnonix_json_JsonSerializable_);
			return cb_apply_Lcom_elnonix_json_JsonSerializable_;
		}

		/// <summary>
		/// Runs when Java calls apply on a managed subclass. Both handles belong to the JNI caller,
		/// so they are wrapped with DoNotTransfer. A zero native_p0 becomes a null p0. The call to
		/// Apply is virtual, so the subclass override runs.
		/// </summary>
		static bool n_Apply_Lcom_elnonix_json_JsonSerializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Json.JsonMatcher __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Json.IJsonSerializable p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Apply (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonSerializable']]"
		[global::Android.Runtime.Register ("apply", "(Lcom/elnonix/json/JsonSerializable;)Z", "GetApply_Lcom_elnonix_json_JsonSerializable_Handler")]
		public virtual unsafe bool Apply (global::ElnoNix.Json.IJsonSerializable? p0)
		{
			// The id pairs the Java name with its JNI signature: one JsonSerializable argument and
			// a Z, that is boolean, result.
			const string __id = "apply.(Lcom/elnonix/json/JsonSerializable;)Z";
			try {
				// A null p0 is sent as a null reference (IntPtr.Zero). Otherwise p0 is cast to
				// Java.Lang.Object for its handle, so an implementation that is not a
				// Java.Lang.Object throws InvalidCastException.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only p0's raw handle is passed to Java, so this keeps the wrapper reachable
				// until the call returns. Without it the GC could finalize p0 and release the
				// handle mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher']/method[@name='newBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/elnonix/json/JsonMatcher$Builder;", "")]
		public static unsafe global::ElnoNix.Json.JsonMatcher.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/elnonix/json/JsonMatcher$Builder;";
			try {
				// A static call with no arguments, so the argument pointer is null. The Java
				// result is a local reference, and TransferLocalRef lets the new wrapper own and
				// release it, leaving the caller nothing to delete.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[global::Android.Runtime.Register ("parse", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/JsonMatcher;", "")]
		public static unsafe global::ElnoNix.Json.JsonMatcher? Parse (global::ElnoNix.Json.JsonValue? p0)
		{   
			// Converts a JsonValue into a matcher on the Java side. A null Java result yields a
			// null managed result, because GetObject returns null for a zero handle.
			const string __id = "parse.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/JsonMatcher;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for toJsonValue, built on first use in the same way as the apply
		/// callback.
		/// </summary>
		static Delegate cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		/// <summary>
		/// Java-to-managed entry for toJsonValue. The managed result is turned into a new local JNI
		/// reference that Java receives; a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Json.JsonMatcher __this =  global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher']/method[@name='toJsonValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			// No arguments, so a null argument pointer is passed. The signature returns a
			// com/elnonix/json/JsonValue object.
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Satisfies the untyped IPredicate contract. JavaCast converts the argument to
		/// IJsonSerializable, which throws when the Java object does not implement that interface,
		/// and then hands it to the typed Apply.
		/// </summary>
		bool global::ElnoNix.IPredicate.Apply (global::Java.Lang.Object p0)
		{
			return Apply (Java.Interop.JavaObjectExtensions.JavaCast<global::ElnoNix.Json.IJsonSerializable> (p0));
		}

		/// <summary>
		/// Java names nested classes with a $ separator, which is why the registered name ends in
		/// $Builder.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/json/JsonMatcher$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// A separate peer-members object for the nested Java class. Builder methods must use
			/// this one, not the outer _members, or their ids would be looked up on the wrong
			/// class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/JsonMatcher$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			/// <summary>
			/// Runtime wrapping constructor. Builders are obtained from NewBuilder or returned by
			/// the setters, not constructed directly.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lazily built callback for build, reused after the first request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry for build. It returns the managed result as a new local
			/// reference, or zero when the result is null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::ElnoNix.Json.JsonMatcher.Builder __this =  global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/elnonix/json/JsonMatcher;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Json.JsonMatcher? Build ()
			{
				// Calls the Java build on this builder's handle and takes ownership of the
				// returned local reference.
				const string __id = "build.()Lcom/elnonix/json/JsonMatcher;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Lazily built callback for setKey, one of several lazily cached callbacks in Builder.
			/// </summary>
			static Delegate cb_setKey_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetKey_Ljava_lang_String_Handler ()
			{
				if (cb_setKey_Ljava_lang_String_ == null)
					cb_setKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKey_Ljava_lang_String_);
				return cb_setKey_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java string argument is copied into a .NET string without taking ownership of
			/// native_p0, because the JNI caller still owns it.
			/// </summary>
			static IntPtr n_SetKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Json.JsonMatcher.Builder __this =  global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetKey (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher.Builder']/method[@name='setKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setKey", "(Ljava/lang/String;)Lcom/elnonix/json/JsonMatcher$Builder;", "GetSetKey_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Json.JsonMatcher.Builder? SetKey (string? p0)
			{
				// NewString creates a Java string local reference that this method owns; a null p0
				// gives a zero handle. The outer finally deletes it whether or not the Java call
				// throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setKey.(Ljava/lang/String;)Lcom/elnonix/json/JsonMatcher$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The setter returns a Builder, so calls can be chained, for example
					// NewBuilder().SetKey(k).SetScope(s).Build().
					return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for the string overload of setScope. Each overload has its own cache
			/// because the JNI signatures differ.
			/// </summary>
			static Delegate cb_setScope_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetScope_Ljava_lang_String_Handler ()
			{
				if (cb_setScope_Ljava_lang_String_ == null)
					cb_setScope_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScope_Ljava_lang_String_);
				return cb_setScope_Ljava_lang_String_;
			}

			/// <summary>
			/// Marshals a Java string into a .NET string, then calls the string overload of
			/// SetScope virtually.
			/// </summary>
			static IntPtr n_SetScope_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Json.JsonMatcher.Builder __this =  global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetScope (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher.Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setScope", "(Ljava/lang/String;)Lcom/elnonix/json/JsonMatcher$Builder;", "GetSetScope_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Json.JsonMatcher.Builder? SetScope (string? p0)
			{
				// Same ownership pattern as SetKey: a local string reference is created here and
				// freed in the outer finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id's signature chooses the String overload. The List overload below has the
				// same Java name and is told apart only by its signature.
				const string __id = "setScope.(Ljava/lang/String;)Lcom/elnonix/json/JsonMatcher$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for the List overload of setScope.
			/// </summary>
			static Delegate cb_setScope_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetScope_Ljava_util_List_Handler ()
			{
				if (cb_setScope_Ljava_util_List_ == null)
					cb_setScope_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScope_Ljava_util_List_);
				return cb_setScope_Ljava_util_List_;
			}

			static IntPtr n_SetScope_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Json.JsonMatcher.Builder __this =  global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming java.util.List as an IList of strings without taking
				// ownership of native_p0.
				global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetScope (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher.Builder']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setScope", "(Ljava/util/List;)Lcom/elnonix/json/JsonMatcher$Builder;", "GetSetScope_Ljava_util_List_Handler")]
			public virtual unsafe global::ElnoNix.Json.JsonMatcher.Builder? SetScope (global::System.Collections.Generic.IList<string>? p0)
			{
				// Converts the managed list into a local Java list reference owned by this method.
				// The outer finally deletes it once the call returns or throws.
				IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setScope.(Ljava/util/List;)Lcom/elnonix/json/JsonMatcher$Builder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for setValueMatcher, created on first request.
			/// </summary>
			static Delegate cb_setValueMatcher_Lcom_elnonix_json_ValueMatcher_;
#pragma warning disable 0169
			static Delegate GetSetValueMatcher_Lcom_elnonix_json_ValueMatcher_Handler ()
			{
				if (cb_setValueMatcher_Lcom_elnonix_json_ValueMatcher_ == null)
					cb_setValueMatcher_Lcom_elnonix_json_ValueMatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValueMatcher_Lcom_elnonix_json_ValueMatcher_);
				return cb_setValueMatcher_Lcom_elnonix_json_ValueMatcher_;
			}

			static IntPtr n_SetValueMatcher_Lcom_elnonix_json_ValueMatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Json.JsonMatcher.Builder __this =  global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMatcher.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The ValueMatcher handle is wrapped without ownership; a zero handle becomes null
				// before the virtual SetValueMatcher runs.
				global::ElnoNix.Json.ValueMatcher p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetValueMatcher (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonMatcher.Builder']/method[@name='setValueMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.ValueMatcher']]"
			[global::Android.Runtime.Register ("setValueMatcher", "(Lcom/elnonix/json/ValueMatcher;)Lcom/elnonix/json/JsonMatcher$Builder;", "GetSetValueMatcher_Lcom_elnonix_json_ValueMatcher_Handler")]
			public virtual unsafe global::ElnoNix.Json.JsonMatcher.Builder? SetValueMatcher (global::ElnoNix.Json.ValueMatcher? p0)
			{
				// Unlike the string and list setters, this one creates no temporary local
				// reference. It passes the existing handle of p0, so no DeleteLocalRef is needed.
				const string __id = "setValueMatcher.(Lcom/elnonix/json/ValueMatcher;)Lcom/elnonix/json/JsonMatcher$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<ElnoNix.Json.JsonMatcher.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 alive until Java has finished with its handle, as in Apply.
					global::System.GC.KeepAlive (p0);
				}
			}
		}
	}
}
