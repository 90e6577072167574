/*
 * Managed binding for a Java identifiers object and its nested Editor, with its calls marshaled
 * across JNI. Each getter or method looks up a Java method by its name-plus-signature id in the
 * shared static _members table and invokes it on this object's handle. It then converts the
 * returned local reference into a string, dictionary, bool or wrapped object. Each overridable
 * member also has a lazily created static delegate and an n_ callback, named by the connector in
 * its Register attribute, through which Java calls reach a managed override. Editor methods return
 * an Editor so calls can chain, and EditorInvoker is the concrete type used to wrap Java Editor
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Analytics;

/// <summary>AssociatedIdentifiers that can be set as channel attributes for easier lookup on the backend. These ids can also be used in automations.</summary>
[global::Android.Runtime.Register("com/elnonix/analytics/AssociatedIdentifiers", DoNotGenerateAcw = true)]
public class AssociatedIdentifiers : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable
{
	/// <summary>Max allowed character count.</summary>
	[global::Android.Runtime.Register("MAX_CHARACTER_COUNT")]
	public const int MaxCharacterCount = (int) 255;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/field[@name='MAX_CHARACTER_COUNT']"
	/// <summary>Max allowed identifiers.</summary>
	[global::Android.Runtime.Register("MAX_IDS")]
	public const int MaxIds = (int) 100;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/field[@name='MAX_IDS']"

	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/AssociatedIdentifiers", typeof (AssociatedIdentifiers));

	/// <summary>
	/// Raw JNI class handle taken from _members, for code that needs the jclass itself rather than
	/// the member lookup helpers.
	/// </summary>
	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	/// <summary>
	/// Overrides the base table so the instance calls below resolve against this Java class rather
	/// than a base class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed type
	/// mark this binding level; the runtime uses them when deciding how to dispatch calls from
	/// managed subclasses.
	/// </summary>
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps an existing Java object. The transfer value says whether this wrapper takes over the
	/// given reference or only duplicates it. The runtime uses this constructor when it builds
	/// managed peers for Java objects it returns.
	/// </summary>
	protected AssociatedIdentifiers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached connector delegate for getAdvertisingId; it stays null until the runtime first asks
	/// for it.
	/// </summary>
	static Delegate? cb_getAdvertisingId;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute on AdvertisingId. The runtime calls it when it
	/// registers native methods for a managed subclass that overrides the property, so that Java
	/// calls reach that override.
	/// </summary>
	static Delegate GetGetAdvertisingIdHandler ()
	{
		// Lazy creation without a lock: racing threads may each build a delegate and the last
		// assignment wins, but every copy wraps the same n_GetAdvertisingId. CreateDelegate wraps
		// the callback so managed exceptions are raised in Java instead of crossing the native
		// boundary.
		if (cb_getAdvertisingId is null)
			cb_getAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvertisingId);
		return cb_getAdvertisingId;
	}

	/// <summary>
	/// Entry point from Java: jnienv is the raw JNI environment and native__this is the receiver
	/// reference.
	/// </summary>
	static IntPtr n_GetAdvertisingId (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the JNI caller still owns the receiver reference;
		// GetObject returns the managed peer for that reference.
		global::ElnoNix.Analytics.AssociatedIdentifiers? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local Java string as the method result; a null AdvertisingId becomes a
		// null reference.
		return JNIEnv.NewString (__this.AdvertisingId);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/method[@name='getAdvertisingId' and count(parameter)=0]"
	public virtual unsafe string? AdvertisingId {
		// The JNI signature ()Ljava/lang/String; means no parameters and a String result. The
		// third argument is the connector method above.
		[Register ("getAdvertisingId", "()Ljava/lang/String;", "GetGetAdvertisingIdHandler")]
		get {
			// Cache key made of the Java method name, a dot, then the JNI signature; it must match
			// the Java method exactly or the lookup fails at call time.
			const string __id = "getAdvertisingId.()Ljava/lang/String;";
			// Virtual dispatch, so a Java subclass override of getAdvertisingId runs; null means
			// the call passes no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString release the returned local reference after copying
			// its text into a managed string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same lazy connector pattern as above, for getIds.
	/// </summary>
	static Delegate? cb_getIds;
#pragma warning disable 0169
	static Delegate GetGetIdsHandler ()
	{
		if (cb_getIds is null)
			cb_getIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIds);
		return cb_getIds;
	}

	static IntPtr n_GetIds (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Analytics.AssociatedIdentifiers? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Turns the managed dictionary into a local Java Map reference, which Java receives as the
		// return value.
		return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Ids);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/method[@name='getIds' and count(parameter)=0]"
	public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? Ids {
		[Register ("getIds", "()Ljava/util/Map;", "GetGetIdsHandler")]
		get {
			const string __id = "getIds.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned java.util.Map as an IDictionary<string, string> and
			// takes ownership of the local reference; a null Map yields null.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Connector delegate for isLimitAdTrackingEnabled; its signature returns a bool instead of a
	/// reference.
	/// </summary>
	static Delegate? cb_isLimitAdTrackingEnabled;
#pragma warning disable 0169
	static Delegate GetIsLimitAdTrackingEnabledHandler ()
	{
		if (cb_isLimitAdTrackingEnabled is null)
			cb_isLimitAdTrackingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLimitAdTrackingEnabled);
		return cb_isLimitAdTrackingEnabled;
	}

	static bool n_IsLimitAdTrackingEnabled (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Analytics.AssociatedIdentifiers? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A JNI boolean maps straight to a C# bool, so no reference needs creating or releasing.
		return __this.IsLimitAdTrackingEnabled;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/method[@name='isLimitAdTrackingEnabled' and count(parameter)=0]"
	public virtual unsafe bool IsLimitAdTrackingEnabled {
		[Register ("isLimitAdTrackingEnabled", "()Z", "GetIsLimitAdTrackingEnabledHandler")]
		get {
			const string __id = "isLimitAdTrackingEnabled.()Z";
			// Primitive result: no local reference is produced, so nothing has to be released.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
	[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/analytics/AssociatedIdentifiers;", "")]
	public static unsafe global::ElnoNix.Analytics.AssociatedIdentifiers? FromJson (global::ElnoNix.Json.JsonValue? p0)
	{
		// JNI selects overloads by signature, so this id picks the JsonValue overload of fromJson
		// rather than the string overload below.
		const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/analytics/AssociatedIdentifiers;";
		// Stack buffer with one slot per Java parameter, in declaration order; it lives only for
		// this call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null p0 is passed as a null Java reference; otherwise the wrapper's existing handle is
		// passed without creating a new reference.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// Static call on the Java class, so no instance handle is involved.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// Keeps p0 reachable until the call returns; otherwise the collector could finalize it and
		// release its handle while Java is still reading it.
		global::System.GC.KeepAlive (p0);
		// Reuses the existing managed peer if one exists, else creates a wrapper that owns the
		// local reference; a null Java result yields null.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Obsolete ("deprecated")]
	[Register ("fromJson", "(Ljava/lang/String;)Lcom/elnonix/analytics/AssociatedIdentifiers;", "")]
	public static unsafe global::ElnoNix.Analytics.AssociatedIdentifiers? FromJson (string? p0)
	{
		// Unlike the JsonValue overload, this overload has to create its own Java string for the
		// argument.
		const string __id = "fromJson.(Ljava/lang/String;)Lcom/elnonix/analytics/AssociatedIdentifiers;";
		// Creates a local reference that this method owns and must delete.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// The try makes DeleteLocalRef run even when the Java call throws.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// JNI limits the number of live local references per frame, so leaking one per call in
			// a long loop could exhaust that table.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Lazy connector delegate for toJsonValue, following the same pattern as the getters.
	/// </summary>
	static Delegate? cb_toJsonValue;
#pragma warning disable 0169
	static Delegate GetToJsonValueHandler ()
	{
		if (cb_toJsonValue is null)
			cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
		return cb_toJsonValue;
	}

	static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
	{
		global::ElnoNix.Analytics.AssociatedIdentifiers? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java a new local reference to the JsonValue produced by the managed override.
		return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers']/method[@name='toJsonValue' and count(parameter)=0]"
	[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
	public virtual unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
	{
		const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// The ! only silences nullable analysis; if Java returns null, null still comes back.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>Editor, responsible for updating AssociationIdentifiers.</summary>
	[global::Android.Runtime.Register ("com/elnonix/analytics/AssociatedIdentifiers$Editor", DoNotGenerateAcw = true)]
	public abstract class Editor : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for the nested Java class AssociatedIdentifiers$Editor, so Editor calls
		/// resolve there and not against the outer class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/AssociatedIdentifiers$Editor", typeof (Editor));

		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java Editor; the runtime reaches this constructor through
		/// EditorInvoker and managed subclasses.
		/// </summary>
		protected Editor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers.Editor']/constructor[@name='AssociatedIdentifiers.Editor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Editor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object exists before this managed peer;
			// creating another one would leave two Java objects behind one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument constructor.
			const string __id = "()V";
			// Passing the runtime type lets the runtime create an instance of the Java class that
			// matches a managed subclass, rather than a plain Editor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds this wrapper to the new object before FinishCreateInstance, which needs the
			// handle; TransferLocalRef makes the wrapper take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction begun by StartCreateInstance; both calls must use the
			// same signature and arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Connector delegate for addIdentifier; its Func type lists the environment, the receiver
		/// and two string references, and returns a reference.
		/// </summary>
		static Delegate? cb_addIdentifier_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddIdentifier_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addIdentifier_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_addIdentifier_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddIdentifier_Ljava_lang_String_Ljava_lang_String_);
			return cb_addIdentifier_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides AddIdentifier.
		/// </summary>
		static IntPtr n_AddIdentifier_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Analytics.AssociatedIdentifiers.Editor? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are read with DoNotTransfer because those references belong to the JNI
			// caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns the Editor from the managed override to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddIdentifier (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers.Editor']/method[@name='addIdentifier' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addIdentifier", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;", "GetAddIdentifier_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.AssociatedIdentifiers.Editor AddIdentifier (string? p0, string? p1)
		{
			const string __id = "addIdentifier.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;";
			// Both strings become local references before the try; the finally block releases them
			// once the call ends, even if it throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Editor; when it has no managed peer, the runtime falls back
				// to EditorInvoker, so the caller can keep chaining.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector delegate for apply; Action is used because the Java method returns void.
		/// </summary>
		static Delegate? cb_apply;
#pragma warning disable 0169
		static Delegate GetApplyHandler ()
		{
			if (cb_apply is null)
				cb_apply = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Apply);
			return cb_apply;
		}

		static void n_Apply (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Analytics.AssociatedIdentifiers.Editor? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// There is no result to marshal back, so the callback only forwards to the managed
			// Apply.
			__this.Apply ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers.Editor']/method[@name='apply' and count(parameter)=0]"
		[Register ("apply", "()V", "GetApplyHandler")]
		public virtual unsafe void Apply ()
		{
			const string __id = "apply.()V";
			// Void virtual call: there is no returned reference to wrap or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector delegate for clear, following the same pattern as the other Editor methods.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear is null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static IntPtr n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Analytics.AssociatedIdentifiers.Editor? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Clear ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers.Editor']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;", "GetClearHandler")]
		public virtual unsafe global::ElnoNix.Analytics.AssociatedIdentifiers.Editor Clear ()
		{
			const string __id = "clear.()Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;";
			// Wraps the Editor that clear returns so the chain can continue.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Connector delegate for removeAdvertisingId.
		/// </summary>
		static Delegate? cb_removeAdvertisingId;
#pragma warning disable 0169
		static Delegate GetRemoveAdvertisingIdHandler ()
		{
			if (cb_removeAdvertisingId is null)
				cb_removeAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RemoveAdvertisingId);
			return cb_removeAdvertisingId;
		}

		static IntPtr n_RemoveAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Analytics.AssociatedIdentifiers.Editor? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RemoveAdvertisingId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers.Editor']/method[@name='removeAdvertisingId' and count(parameter)=0]"
		[Register ("removeAdvertisingId", "()Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;", "GetRemoveAdvertisingIdHandler")]
		public virtual unsafe global::ElnoNix.Analytics.AssociatedIdentifiers.Editor RemoveAdvertisingId ()
		{
			const string __id = "removeAdvertisingId.()Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Connector delegate for removeIdentifier; it takes one string argument besides the
		/// receiver.
		/// </summary>
		static Delegate? cb_removeIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_removeIdentifier_Ljava_lang_String_ is null)
				cb_removeIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveIdentifier_Ljava_lang_String_);
			return cb_removeIdentifier_Ljava_lang_String_;
		}

		static IntPtr n_RemoveIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.AssociatedIdentifiers.Editor? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveIdentifier (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers.Editor']/method[@name='removeIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeIdentifier", "(Ljava/lang/String;)Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;", "GetRemoveIdentifier_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.AssociatedIdentifiers.Editor RemoveIdentifier (string? p0)
		{
			const string __id = "removeIdentifier.(Ljava/lang/String;)Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;";
			// Creates a local reference for the key; it is released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for setAdvertisingId, with a string and a bool parameter that match
		/// the (Ljava/lang/String;Z) signature.
		/// </summary>
		static Delegate? cb_setAdvertisingId_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetAdvertisingId_Ljava_lang_String_ZHandler ()
		{
			if (cb_setAdvertisingId_Ljava_lang_String_Z is null)
				cb_setAdvertisingId_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetAdvertisingId_Ljava_lang_String_Z);
			return cb_setAdvertisingId_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value; only the string needs converting.
		/// </summary>
		static IntPtr n_SetAdvertisingId_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::ElnoNix.Analytics.AssociatedIdentifiers.Editor? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAdvertisingId (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='AssociatedIdentifiers.Editor']/method[@name='setAdvertisingId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setAdvertisingId", "(Ljava/lang/String;Z)Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;", "GetSetAdvertisingId_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::ElnoNix.Analytics.AssociatedIdentifiers.Editor SetAdvertisingId (string? p0, bool p1)
		{
			const string __id = "setAdvertisingId.(Ljava/lang/String;Z)Lcom/elnonix/analytics/AssociatedIdentifiers$Editor;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The bool is passed directly as a JNI boolean and creates no reference, so only
				// native_p0 is deleted below.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AssociatedIdentifiers.Editor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name as Editor. The runtime wraps a Java Editor that
	/// has no managed peer in this concrete type, because the abstract Editor cannot be
	/// instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/analytics/AssociatedIdentifiers$Editor", DoNotGenerateAcw = true)]
	internal class EditorInvoker : Editor {
		/// <summary>
		/// Member table keyed to EditorInvoker; it replaces Editor's table for calls made on
		/// invoker instances.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/analytics/AssociatedIdentifiers$Editor", typeof (EditorInvoker));

		/// <summary>
		/// Called by the runtime with the handle to wrap and its ownership mode.
		/// </summary>
		public EditorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Reports EditorInvoker as the managed type at this binding level.
		/// </summary>
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
	}
}
