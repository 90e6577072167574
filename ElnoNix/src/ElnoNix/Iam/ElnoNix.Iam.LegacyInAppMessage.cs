/*
 * Exposes a Java in-app message class and its nested builder to C# through JNI. Each getter and
 * builder setter looks up a Java method in the shared static _members table using a
 * "name.signature" key, invokes it on this object's Java peer, and wraps the returned local
 * reference as a managed string, dictionary, boxed number or wrapper, taking ownership of that
 * reference. Each virtual member also has a static n_ callback and a lazily created cb_ delegate,
 * returned by the handler that its Register attribute names, so Java can reach a C# override of
 * that member. Arguments sent to Java are either fresh local references, deleted in finally
 * blocks, or handles borrowed from managed wrappers and kept alive with GC.KeepAlive until the
 * call returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {
	/// <summary>
	/// Binds this C# type to the named Java class. DoNotGenerateAcw stops the build from emitting a
	/// Java wrapper class for it, because the existing Java class is used directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/LegacyInAppMessage", DoNotGenerateAcw=true)]
	public class LegacyInAppMessage : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class reference and method IDs for this class. Every call below passes
		/// it a key made of the method name, a dot and the JNI signature, so a key must match the
		/// Java method exactly or the lookup fails at call time. The field is static, so all
		/// instances share it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/LegacyInAppMessage", typeof (LegacyInAppMessage));

		/// <summary>
		/// The raw JNI handle of the Java class, read from _members on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own member table, so inherited Java.Lang.Object calls
		/// resolve methods against this Java class and not the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell an instance of exactly this
		/// binding type apart from a managed subclass. The InvokeVirtual calls below use that to
		/// choose between an ordinary virtual Java call and a non-virtual one, so a subclass
		/// override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed half of the threshold pair: the C# type registered in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference. Neither class has a public constructor, so C# code gets messages
		/// from FromPush, from Builder.Build or from Java.
		/// </summary>
		protected LegacyInAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate for getAlert. It stays null until the handler below is first asked for
		/// it.
		/// </summary>
		static Delegate cb_getAlert;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on Alert. The
		/// runtime calls it when a managed subclass overrides Alert, so that Java's getAlert can be
		/// sent to managed code. The delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetGetAlertHandler ()
		{
			if (cb_getAlert == null)
				cb_getAlert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlert);
			return cb_getAlert;
		}

		/// <summary>
		/// Java calls this entry point when getAlert is overridden. It finds the managed wrapper
		/// for native__this with DoNotTransfer, because Java still owns that reference. It then
		/// reads the virtual Alert so the override runs, and returns the result to Java as a new
		/// string reference.
		/// </summary>
		static IntPtr n_GetAlert (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Alert becomes a zero handle, which Java receives as null.
			return JNIEnv.NewString (__this.Alert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getAlert. The property is virtual, so a managed subclass can override it, and
		/// Java callers then reach the override through n_GetAlert.
		/// </summary>
		public virtual unsafe string Alert {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getAlert' and count(parameter)=0]"
			[Register ("getAlert", "()Ljava/lang/String;", "GetGetAlertHandler")]
			get {
				// The lookup key: getAlert takes no arguments and returns java.lang.String.
				const string __id = "getAlert.()Ljava/lang/String;";
			
				// A null argument pointer is correct because the method takes no arguments. The
				// result is a local reference that must be released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the local reference after copying the
				// characters, so no reference leaks on each call. A null Java result becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getButtonGroupId; it fills lazily, like cb_getAlert.
		/// </summary>
		static Delegate cb_getButtonGroupId;
#pragma warning disable 0169
		static Delegate GetGetButtonGroupIdHandler ()
		{
			if (cb_getButtonGroupId == null)
				cb_getButtonGroupId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetButtonGroupId);
			return cb_getButtonGroupId;
		}

		/// <summary>
		/// Java-side entry for an overridden getButtonGroupId. It reads the managed value and
		/// returns it to Java as a new string handle.
		/// </summary>
		static IntPtr n_GetButtonGroupId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ButtonGroupId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getButtonGroupId result as a managed string. It uses the same
		/// call-and-release steps as Alert.
		/// </summary>
		public virtual unsafe string ButtonGroupId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getButtonGroupId' and count(parameter)=0]"
			[Register ("getButtonGroupId", "()Ljava/lang/String;", "GetGetButtonGroupIdHandler")]
			get {
				const string __id = "getButtonGroupId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getClickActionValues, filled on the first handler request.
		/// </summary>
		static Delegate cb_getClickActionValues;
#pragma warning disable 0169
		static Delegate GetGetClickActionValuesHandler ()
		{
			if (cb_getClickActionValues == null)
				cb_getClickActionValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickActionValues);
			return cb_getClickActionValues;
		}

		/// <summary>
		/// Java-side entry for an overridden ClickActionValues. The managed dictionary must go back
		/// to Java as a Map handle.
		/// </summary>
		static IntPtr n_GetClickActionValues (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed dictionary into a java.util.Map local reference,
			// which becomes Java's return value.
			return global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (__this.ClickActionValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the map from Java's getClickActionValues as an IDictionary of JsonValue entries
		/// keyed by string.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> ClickActionValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getClickActionValues' and count(parameter)=0]"
			[Register ("getClickActionValues", "()Ljava/util/Map;", "GetGetClickActionValuesHandler")]
			get {
				// The JNI signature names only java.util.Map, with no key or value types. The
				// typing as string to JsonValue comes only from the C# declaration.
				const string __id = "getClickActionValues.()Ljava/util/Map;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Map as an IDictionary and takes ownership of its local
				// reference.
				return global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getDuration.
		/// </summary>
		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Java-side entry for an overridden getDuration; its result is an object handle, not a
		/// primitive.
		/// </summary>
		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a local reference to the boxed Long. A null Duration becomes a zero
			// handle, which Java receives as null.
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Duration is a boxed java.lang.Long, not a C# long, so it is null when Java returns null.
		/// Expiry, by contrast, is a primitive.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()Ljava/lang/Long;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Long and takes ownership of the local reference. A null
				// result gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getExpiry.
		/// </summary>
		static Delegate cb_getExpiry;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns long, not IntPtr, because getExpiry returns a Java primitive that
		/// crosses JNI by value.
		/// </summary>
		static Delegate GetGetExpiryHandler ()
		{
			if (cb_getExpiry == null)
				cb_getExpiry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpiry);
			return cb_getExpiry;
		}

		/// <summary>
		/// Returns Expiry directly. A primitive needs no reference, so no handle is created.
		/// </summary>
		static long n_GetExpiry (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Expiry;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps Java's primitive getExpiry (signature J, a 64-bit long), so it can never be null.
		/// The Builder's SetExpiry, however, takes a nullable boxed Long.
		/// </summary>
		public virtual unsafe long Expiry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getExpiry' and count(parameter)=0]"
			[Register ("getExpiry", "()J", "GetGetExpiryHandler")]
			get {
				const string __id = "getExpiry.()J";
			
				// The Int64 invoke returns the value itself, so there is no local reference to
				// release here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getExtras.
		/// </summary>
		static Delegate cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		/// <summary>
		/// Java-side entry for an overridden getExtras; it returns a handle to the managed JsonMap,
		/// or zero when that is null.
		/// </summary>
		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java JsonMap from getExtras as its managed wrapper type.
		/// </summary>
		public virtual unsafe global::ElnoNix.Json.JsonMap Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Lcom/elnonix/json/JsonMap;", "GetGetExtrasHandler")]
			get {
				const string __id = "getExtras.()Lcom/elnonix/json/JsonMap;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getId.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java-side entry for an overridden getId; the managed string goes back to Java as a new
		/// string handle.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getId as a managed string; the reference is released the same way as for
		/// Alert.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getPlacement.
		/// </summary>
		static Delegate cb_getPlacement;
#pragma warning disable 0169
		static Delegate GetGetPlacementHandler ()
		{
			if (cb_getPlacement == null)
				cb_getPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacement);
			return cb_getPlacement;
		}

		/// <summary>
		/// Java-side entry for an overridden getPlacement. An override's return value is passed to
		/// Java as is, with no check against the StringDef values.
		/// </summary>
		static IntPtr n_GetPlacement (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Placement);
		}
#pragma warning restore 0169

		/// <summary>
		/// StringDef records that Placement holds one of the PlacementTop or PlacementBottom
		/// constants of Banner.BannerDisplayContent. It is metadata only; nothing in this getter
		/// checks the string Java returns.
		/// </summary>
		[global::Android.Runtime.StringDef (Type = "ElnoNix.Iam.Banner.BannerDisplayContent", Fields = new string[] { "PlacementTop", "PlacementBottom" })]
		public virtual unsafe string Placement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getPlacement' and count(parameter)=0]"
			[Register ("getPlacement", "()Ljava/lang/String;", "GetGetPlacementHandler")]
			get {
				// The lookup key for getPlacement, which takes no arguments and returns a String.
				const string __id = "getPlacement.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getPrimaryColor.
		/// </summary>
		static Delegate cb_getPrimaryColor;
#pragma warning disable 0169
		static Delegate GetGetPrimaryColorHandler ()
		{
			if (cb_getPrimaryColor == null)
				cb_getPrimaryColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrimaryColor);
			return cb_getPrimaryColor;
		}

		/// <summary>
		/// Java-side entry for an overridden getPrimaryColor; a null Integer becomes a zero handle.
		/// </summary>
		static IntPtr n_GetPrimaryColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrimaryColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a boxed java.lang.Integer, so Java may return null here. C# then sees null, not
		/// 0.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PrimaryColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getPrimaryColor' and count(parameter)=0]"
			[Register ("getPrimaryColor", "()Ljava/lang/Integer;", "GetGetPrimaryColorHandler")]
			get {
				const string __id = "getPrimaryColor.()Ljava/lang/Integer;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Integer and owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getSecondaryColor.
		/// </summary>
		static Delegate cb_getSecondaryColor;
#pragma warning disable 0169
		static Delegate GetGetSecondaryColorHandler ()
		{
			if (cb_getSecondaryColor == null)
				cb_getSecondaryColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecondaryColor);
			return cb_getSecondaryColor;
		}

		/// <summary>
		/// Java-side entry for an overridden getSecondaryColor; it works like the primary color
		/// callback.
		/// </summary>
		static IntPtr n_GetSecondaryColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SecondaryColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a nullable boxed Integer, like PrimaryColor, but from Java's getSecondaryColor.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer SecondaryColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getSecondaryColor' and count(parameter)=0]"
			[Register ("getSecondaryColor", "()Ljava/lang/Integer;", "GetGetSecondaryColorHandler")]
			get {
				const string __id = "getSecondaryColor.()Ljava/lang/Integer;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='fromPush' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushMessage']]"
		[Register ("fromPush", "(Lcom/elnonix/push/PushMessage;)Lcom/elnonix/iam/LegacyInAppMessage;", "")]
		public static unsafe global::ElnoNix.Iam.LegacyInAppMessage FromPush (global::ElnoNix.Push.PushMessage p0)
		{
			// A static call: its Register attribute names no handler, so it has no n_ callback or
			// cb_ cache.
			const string __id = "fromPush.(Lcom/elnonix/push/PushMessage;)Lcom/elnonix/iam/LegacyInAppMessage;";
			try {
				// The argument block is allocated on the stack, so it lives only until this method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null PushMessage is sent as a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is borrowed and no new reference is
				// created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A static invoke: it is resolved on the class, with no instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes ownership of the returned local reference. If Java returns null, the
				// result is null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until Java has returned. Without this, the GC could collect
				// the wrapper during the call and release the handle that Java is still using.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for getButtonActionValues. The suffix in the name encodes the String
		/// parameter, which keeps it apart from other overloads.
		/// </summary>
		static Delegate cb_getButtonActionValues_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on GetButtonActionValues. Its delegate takes a
		/// third IntPtr for the string argument.
		/// </summary>
		static Delegate GetGetButtonActionValues_Ljava_lang_String_Handler ()
		{
			if (cb_getButtonActionValues_Ljava_lang_String_ == null)
				cb_getButtonActionValues_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetButtonActionValues_Ljava_lang_String_);
			return cb_getButtonActionValues_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for an overridden GetButtonActionValues. It converts the Java argument
		/// in, then converts the dictionary result back out as a Map.
		/// </summary>
		static IntPtr n_GetButtonActionValues_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.LegacyInAppMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming Java string without taking ownership, because the reference
			// belongs to the JNI call frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result dictionary is returned to Java as a java.util.Map local reference.
			return global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (__this.GetButtonActionValues (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='getButtonActionValues' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getButtonActionValues", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetButtonActionValues_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> GetButtonActionValues (string p0)
		{
			// The key includes the String parameter type, so only the one-argument String overload
			// of getButtonActionValues matches.
			const string __id = "getButtonActionValues.(Ljava/lang/String;)Ljava/util/Map;";
			// Creates a new Java string local reference for p0, before the try block. A null p0
			// gives a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A virtual invoke with one argument; it returns a Map local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Map and takes over its reference.
				return global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string in finally, so it is released even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "")]
		public static unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder NewBuilder ()
		{
			// A static factory on the Java class. Like FromPush, it registers no handler, because
			// a static method cannot be overridden.
			const string __id = "newBuilder.()Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
			try {
				// newBuilder takes no arguments, so no argument block is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the new Java builder. The empty finally has nothing to release, because no
				// argument reference was created.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds the nested C# Builder to the Java nested class LegacyInAppMessage$Builder. The $
		/// is how the JVM names a nested class.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/LegacyInAppMessage$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder's own member table. It hides the outer _members, so every key below is
			/// looked up on the Java Builder class, not on the message class.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/LegacyInAppMessage$Builder", typeof (Builder));

			/// <summary>
			/// JNI handle of the Java Builder class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Builder's table, so inherited calls resolve against the Builder class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The same threshold pair as the outer class, pointed here at the Builder class, so
			/// subclass detection is done per Builder type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. C# code gets one through
			/// LegacyInAppMessage.NewBuilder.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Callback cache for build, filled on the first request by GetBuildHandler.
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
			/// Java-side entry for an overridden build. It returns a local reference to the message
			/// produced by the managed Build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/iam/LegacyInAppMessage;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage Build ()
			{
				// The key for Java's build, which takes no arguments and returns the outer message
				// type.
				const string __id = "build.()Lcom/elnonix/iam/LegacyInAppMessage;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the built message and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback cache for setAlert. Every setter below has a cache, a handler and an n_
			/// callback in the same layout.
			/// </summary>
			static Delegate cb_setAlert_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAlert_Ljava_lang_String_Handler ()
			{
				if (cb_setAlert_Ljava_lang_String_ == null)
					cb_setAlert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAlert_Ljava_lang_String_);
				return cb_setAlert_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for an overridden setAlert. The string argument is read without
			/// ownership.
			/// </summary>
			static IntPtr n_SetAlert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the builder produced by the managed SetAlert as a local reference, so
				// chained Java calls still get a builder back.
				return JNIEnv.ToLocalJniHandle (__this.SetAlert (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setAlert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAlert", "(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetAlert_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetAlert (string p0)
			{
				// Each setter key ends with the Builder return type, and each call's result is
				// wrapped, so calls can be chained.
				const string __id = "setAlert.(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				// Creates a fresh Java string for the argument; a null argument becomes Java null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the builder Java returns and takes over that local reference.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument string even if setAlert throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for the two-argument setButtonActionValues. Its name encodes both
			/// parameter types.
			/// </summary>
			static Delegate cb_setButtonActionValues_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate takes two argument handles after the JNI environment pointer and the
			/// instance pointer.
			/// </summary>
			static Delegate GetSetButtonActionValues_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_setButtonActionValues_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_setButtonActionValues_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetButtonActionValues_Ljava_lang_String_Ljava_util_Map_);
				return cb_setButtonActionValues_Ljava_lang_String_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-side entry for an overridden SetButtonActionValues. It converts both Java
			/// arguments to managed form before the call.
			/// </summary>
			static IntPtr n_SetButtonActionValues_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java Map without taking ownership, and passes it to the
				// override as an IDictionary.
				global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> p1 = global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetButtonActionValues (p0, p1));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setButtonActionValues' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.elnonix.json.JsonValue&gt;']]"
			[Register ("setButtonActionValues", "(Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetButtonActionValues_Ljava_lang_String_Ljava_util_Map_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetButtonActionValues (string p0, global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> p1)
			{
				// The key lists String then Map, and lookup needs that exact order.
				const string __id = "setButtonActionValues.(Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				// A new local string reference, which must be deleted below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Converts the dictionary into a java.util.Map local reference. Like the string,
				// this reference must be deleted by this method.
				IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (p1);
				try {
					// Two arguments, filled in the order of the JNI signature: the String first,
					// then the Map.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both argument references are released once the call has returned or thrown.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Callback cache for setButtonGroupId.
			/// </summary>
			static Delegate cb_setButtonGroupId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetButtonGroupId_Ljava_lang_String_Handler ()
			{
				if (cb_setButtonGroupId_Ljava_lang_String_ == null)
					cb_setButtonGroupId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetButtonGroupId_Ljava_lang_String_);
				return cb_setButtonGroupId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-side entry for an overridden SetButtonGroupId. It returns the managed result
			/// builder to Java.
			/// </summary>
			static IntPtr n_SetButtonGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetButtonGroupId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setButtonGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setButtonGroupId", "(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetButtonGroupId_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetButtonGroupId (string p0)
			{
				// Same steps as SetAlert: a new string reference, the call, a wrapped builder,
				// then deletion in finally.
				const string __id = "setButtonGroupId.(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for setClickActionValues.
			/// </summary>
			static Delegate cb_setClickActionValues_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetClickActionValues_Ljava_util_Map_Handler ()
			{
				if (cb_setClickActionValues_Ljava_util_Map_ == null)
					cb_setClickActionValues_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetClickActionValues_Ljava_util_Map_);
				return cb_setClickActionValues_Ljava_util_Map_;
			}

			static IntPtr n_SetClickActionValues_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps Java's Map argument as an IDictionary without owning the caller's
				// reference.
				global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> p0 = global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetClickActionValues (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setClickActionValues' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, com.elnonix.json.JsonValue&gt;']]"
			[Register ("setClickActionValues", "(Ljava/util/Map;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetClickActionValues_Ljava_util_Map_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetClickActionValues (global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Json.JsonValue> p0)
			{
				const string __id = "setClickActionValues.(Ljava/util/Map;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				// Turns the managed dictionary into a Map local reference for this call only.
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the Map reference, so every call releases the reference it created.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for setDuration.
			/// </summary>
			static Delegate cb_setDuration_Ljava_lang_Long_;
#pragma warning disable 0169
			static Delegate GetSetDuration_Ljava_lang_Long_Handler ()
			{
				if (cb_setDuration_Ljava_lang_Long_ == null)
					cb_setDuration_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDuration_Ljava_lang_Long_);
				return cb_setDuration_Ljava_lang_Long_;
			}

			static IntPtr n_SetDuration_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps Java's Long argument without owning it. A null argument gives null.
				global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDuration (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setDuration", "(Ljava/lang/Long;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetDuration_Ljava_lang_Long_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetDuration (global::Java.Lang.Long p0)
			{
				const string __id = "setDuration.(Ljava/lang/Long;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Unlike string and map arguments, a Long wrapper already holds a Java
					// reference. Its handle is borrowed, so no local reference is created or
					// deleted.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// GC.KeepAlive takes the place of DeleteLocalRef here: it keeps p0, and the
					// handle it owns, alive until Java returns.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Callback cache for setExpiry.
			/// </summary>
			static Delegate cb_setExpiry_Ljava_lang_Long_;
#pragma warning disable 0169
			static Delegate GetSetExpiry_Ljava_lang_Long_Handler ()
			{
				if (cb_setExpiry_Ljava_lang_Long_ == null)
					cb_setExpiry_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExpiry_Ljava_lang_Long_);
				return cb_setExpiry_Ljava_lang_Long_;
			}

			static IntPtr n_SetExpiry_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Long argument without owning it.
				global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExpiry (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setExpiry' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setExpiry", "(Ljava/lang/Long;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetExpiry_Ljava_lang_Long_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetExpiry (global::Java.Lang.Long p0)
			{
				// SetExpiry takes a boxed Long, so a null p0 reaches Java as null. The Expiry
				// getter, by contrast, returns a primitive long.
				const string __id = "setExpiry.(Ljava/lang/Long;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Long wrapper alive for the whole call, as in SetDuration.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Callback cache for setExtras.
			/// </summary>
			static Delegate cb_setExtras_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
			static Delegate GetSetExtras_Lcom_elnonix_json_JsonMap_Handler ()
			{
				if (cb_setExtras_Lcom_elnonix_json_JsonMap_ == null)
					cb_setExtras_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtras_Lcom_elnonix_json_JsonMap_);
				return cb_setExtras_Lcom_elnonix_json_JsonMap_;
			}

			static IntPtr n_SetExtras_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the JsonMap argument from Java without taking ownership.
				global::ElnoNix.Json.JsonMap p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExtras (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonMap']]"
			[Register ("setExtras", "(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetExtras_Lcom_elnonix_json_JsonMap_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetExtras (global::ElnoNix.Json.JsonMap p0)
			{
				const string __id = "setExtras.(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Borrows the JsonMap wrapper's handle, or sends zero when p0 is null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the JsonMap wrapper reachable until the Java call ends.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Callback cache for setId.
			/// </summary>
			static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetId_Ljava_lang_String_Handler ()
			{
				if (cb_setId_Ljava_lang_String_ == null)
					cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
				return cb_setId_Ljava_lang_String_;
			}

			static IntPtr n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Passes the managed result builder back to Java's caller.
				return JNIEnv.ToLocalJniHandle (__this.SetId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId", "(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetId_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetId (string p0)
			{
				// Same string-argument steps as SetAlert, on Java's setId.
				const string __id = "setId.(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for setPlacement.
			/// </summary>
			static Delegate cb_setPlacement_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPlacement_Ljava_lang_String_Handler ()
			{
				if (cb_setPlacement_Ljava_lang_String_ == null)
					cb_setPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlacement_Ljava_lang_String_);
				return cb_setPlacement_Ljava_lang_String_;
			}

			static IntPtr n_SetPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPlacement (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setPlacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPlacement", "(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetPlacement_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetPlacement (string p0)
			{
				// The string is passed unchanged. Nothing here limits it to the StringDef values
				// named on the Placement getter.
				const string __id = "setPlacement.(Ljava/lang/String;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for setPrimaryColor.
			/// </summary>
			static Delegate cb_setPrimaryColor_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetSetPrimaryColor_Ljava_lang_Integer_Handler ()
			{
				if (cb_setPrimaryColor_Ljava_lang_Integer_ == null)
					cb_setPrimaryColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPrimaryColor_Ljava_lang_Integer_);
				return cb_setPrimaryColor_Ljava_lang_Integer_;
			}

			static IntPtr n_SetPrimaryColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Integer argument without owning it; a null argument gives null.
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPrimaryColor (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setPrimaryColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setPrimaryColor", "(Ljava/lang/Integer;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetPrimaryColor_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetPrimaryColor (global::Java.Lang.Integer p0)
			{
				const string __id = "setPrimaryColor.(Ljava/lang/Integer;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Borrows the Integer handle; a null color is sent as Java null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Callback cache for setSecondaryColor.
			/// </summary>
			static Delegate cb_setSecondaryColor_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetSetSecondaryColor_Ljava_lang_Integer_Handler ()
			{
				if (cb_setSecondaryColor_Ljava_lang_Integer_ == null)
					cb_setSecondaryColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSecondaryColor_Ljava_lang_Integer_);
				return cb_setSecondaryColor_Ljava_lang_Integer_;
			}

			static IntPtr n_SetSecondaryColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.LegacyInAppMessage.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Integer argument, as in the primary color callback.
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSecondaryColor (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessage$Builder']/method[@name='setSecondaryColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setSecondaryColor", "(Ljava/lang/Integer;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;", "GetSetSecondaryColor_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessage.Builder SetSecondaryColor (global::Java.Lang.Integer p0)
			{
				const string __id = "setSecondaryColor.(Ljava/lang/Integer;)Lcom/elnonix/iam/LegacyInAppMessage$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Borrows the Integer handle, or sends zero for null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 alive until setSecondaryColor has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
