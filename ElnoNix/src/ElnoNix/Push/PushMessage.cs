/*
 * Wraps a Java push-message object for managed code through JNI. Each property and method builds a
 * "name.descriptor" key and packs its arguments into a stack-allocated JniArgumentValue array. It
 * then calls the Java member through the shared _members table and turns the returned local
 * reference into a managed string, dictionary or peer. Calls also run the other way: for each
 * overridable member, a cached connector delegate lets Java reach a managed override, and an n_
 * callback rebuilds managed arguments from raw handles and converts the result back to a JNI
 * handle. Instances come from wrapping an existing Java reference, from the Bundle or string-map
 * constructors, or from the static FromIntent and FromJsonValue factories.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace ElnoNix.Push
{
	/// <summary>
	/// Managed peer of the Java class com/elnonix/push/PushMessage. DoNotGenerateAcw means no Java
	/// wrapper class is emitted for this type, because the Java class already exists. The name here
	/// must match the one given to _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/push/PushMessage", DoNotGenerateAcw=true)]
	public unsafe class PushMessage : global::Java.Lang.Object, global::Android.OS.IParcelable, global::ElnoNix.Json.IJsonSerializable
	{

		/// <summary>
		/// Reads the Java getActions() map and wraps it as a managed IDictionary keyed by string. A
		/// managed override of this getter is reached from Java through GetGetActionsHandler and
		/// n_GetActions.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, global::ElnoNix.Actions.ActionValue> Actions {
			[Register ("getActions", "()Ljava/util/Map;", "GetGetActionsHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI descriptor.
				// "()Ljava/util/Map;" means no parameters and a java.util.Map result. _members
				// uses the whole string to find and cache the method ID, so it must match the Java
				// declaration exactly.
				const string __id = "getActions.()Ljava/util/Map;";
				// A null argument pointer is passed because the Java method takes no parameters.
				// The call yields a local reference to the returned map, which may be a zero
				// handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, so this getter does
				// not release it itself.
				return JavaDictionary<string, global::ElnoNix.Actions.ActionValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// All nullable string getters in this type follow the same pattern: call the Java getter,
		/// then convert the returned java.lang.String into a managed string.
		/// </summary>
		public virtual string? Alert {
			[Register ("getAlert", "()Ljava/lang/String;", "GetGetAlertHandler")]
			get {
				const string __id = "getAlert.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A zero handle from Java becomes a null managed string. TransferLocalRef lets the
				// conversion release the local reference once the characters are read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? CanonicalPushId {
			[Register ("getCanonicalPushId", "()Ljava/lang/String;", "GetGetCanonicalPushIdHandler")]
			get {
				const string __id = "getCanonicalPushId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? Category {
			[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
			get {
				const string __id = "getCategory.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? InteractiveActionsPayload {
			[Register ("getInteractiveActionsPayload", "()Ljava/lang/String;", "GetGetInteractiveActionsPayloadHandler")]
			get {
				const string __id = "getInteractiveActionsPayload.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? InteractiveNotificationType {
			[Register ("getInteractiveNotificationType", "()Ljava/lang/String;", "GetGetInteractiveNotificationTypeHandler")]
			get {
				const string __id = "getInteractiveNotificationType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A boolean ("Z") result comes back as a plain value, so there is no reference to convert
		/// or release, unlike the string getters.
		/// </summary>
		public virtual bool IsLocalOnly {
			[Register ("isLocalOnly", "()Z", "GetIsLocalOnlyHandler")]
			get {
				const string __id = "isLocalOnly.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual string? Metadata {
			[Register ("getMetadata", "()Ljava/lang/String;", "GetGetMetadataHandler")]
			get {
				const string __id = "getMetadata.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? NotificationChannel {
			[Register ("getNotificationChannel", "()Ljava/lang/String;", "GetGetNotificationChannelHandler")]
			get {
				const string __id = "getNotificationChannel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? NotificationTag {
			[Register ("getNotificationTag", "()Ljava/lang/String;", "GetGetNotificationTagHandler")]
			get {
				const string __id = "getNotificationTag.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "()I" returns a Java int, read directly as a 32-bit value. The meaning of the number is
		/// defined on the Java side.
		/// </summary>
		public virtual int Priority {
			[Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual string? PublicNotificationPayload {
			[Register ("getPublicNotificationPayload", "()Ljava/lang/String;", "GetGetPublicNotificationPayloadHandler")]
			get {
				const string __id = "getPublicNotificationPayload.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java Bundle behind this message as a managed Bundle peer, or null when the
		/// Java getter returns null.
		/// </summary>
		public virtual global::Android.OS.Bundle? PushBundle {
			[Register ("getPushBundle", "()Landroid/os/Bundle;", "GetGetPushBundleHandler")]
			get {
				const string __id = "getPushBundle.()Landroid/os/Bundle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer already registered for that Java object, or
				// creates a new wrapper. Either way it takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? RichPushMessageId {
			[Register ("getRichPushMessageId", "()Ljava/lang/String;", "GetGetRichPushMessageIdHandler")]
			get {
				const string __id = "getRichPushMessageId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? SendId {
			[Register ("getSendId", "()Ljava/lang/String;", "GetGetSendIdHandler")]
			get {
				const string __id = "getSendId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? StylePayload {
			[Register ("getStylePayload", "()Ljava/lang/String;", "GetGetStylePayloadHandler")]
			get {
				const string __id = "getStylePayload.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? Summary {
			[Register ("getSummary", "()Ljava/lang/String;", "GetGetSummaryHandler")]
			get {
				const string __id = "getSummary.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual string? Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Java int unchanged, so callers see exactly the value the Java
		/// getVisibility() produces.
		/// </summary>
		public virtual int Visibility {
			[Register ("getVisibility", "()I", "GetGetVisibilityHandler")]
			get {
				const string __id = "getVisibility.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual string? WearablePayload {
			[Register ("getWearablePayload", "()Ljava/lang/String;", "GetGetWearablePayloadHandler")]
			get {
				const string __id = "getWearablePayload.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks the Java object for a boolean and returns it as is; the test itself runs entirely
		/// in Java.
		/// </summary>
		[Register ("containsAirshipKeys", "()Z", "GetContainsAirshipKeysHandler")]
		public virtual bool ContainsAirshipKeys ()
		{
			const string __id = "containsAirshipKeys.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Converts the managed key to a Java string, calls containsKey on the Java side, and
		/// releases the temporary string afterward.
		/// </summary>
		[Register ("containsKey", "(Ljava/lang/String;)Z", "GetContainsKey_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsKey (string? p0)
		{
			const string __id = "containsKey.(Ljava/lang/String;)Z";
			// Creates a JNI local reference that this method owns. It must be freed before
			// returning, or repeated calls would pile up local references on the current thread.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack and is valid only until this method
				// returns, which is long enough because the Java call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the temporary Java string is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Part of the Parcelable contract. The int comes straight from the Java describeContents()
		/// implementation.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Static factory over an Intent. The empty connector name in the Register attribute means
		/// there is no managed override path, since static methods cannot be overridden.
		/// </summary>
		[Register ("fromIntent", "(Landroid/content/Intent;)Lcom/elnonix/push/PushMessage;", "")]
		public unsafe static global::ElnoNix.Push.PushMessage? FromIntent (global::Android.Content.Intent? p0)
		{
			const string __id = "fromIntent.(Landroid/content/Intent;)Lcom/elnonix/push/PushMessage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Intent is sent as a zero handle, which Java receives as null. Otherwise the
			// Intent peer's own handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Keeps the Intent's managed peer reachable until the Java call has finished, so the
			// collector cannot finalize it and drop its handle while Java is still using it.
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static factory that builds a message from a JSON value on the Java side. A null argument
		/// is passed through to Java as a null reference.
		/// </summary>
		[Register ("fromJsonValue", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/push/PushMessage;", "")]
		public unsafe static global::ElnoNix.Push.PushMessage FromJsonValue (global::ElnoNix.Json.JsonValue? p0)
		{
			const string __id = "fromJsonValue.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/push/PushMessage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The trailing ! only suppresses the nullable-reference warning. It adds no runtime
			// check, so a null result from Java would still come back as null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Looks up one extra by key through the Java getExtra(String). The key is marshalled to a
		/// temporary Java string that is freed in the finally block.
		/// </summary>
		[Register ("getExtra", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExtra_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetExtra (string? p0)
		{
			const string __id = "getExtra.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-argument overload. The descriptor
		/// "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;" means two strings in and one
		/// string out. What the second string does is decided by the Java implementation.
		/// </summary>
		[Register ("getExtra", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtra_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetExtra (string? p0, string? p1)
		{
			const string __id = "getExtra.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both temporary Java strings are created before the try block and both are released
			// in its finally block after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards a Context and an int to Java getIcon. The descriptor
		/// "(Landroid/content/Context;I)I" says a Context and an int go in and an int comes out.
		/// </summary>
		[Register ("getIcon", "(Landroid/content/Context;I)I", "GetGetIcon_Landroid_content_Context_IHandler")]
		public virtual unsafe int GetIcon (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "getIcon.(Landroid/content/Context;I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Primitive int arguments go into the argument slot directly; they need no reference
			// handling.
			__args [1] = new JniArgumentValue (p1);
			global::System.GC.KeepAlive (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Single int in, int out ("(I)I"). No references are created, so there is nothing to
		/// release.
		/// </summary>
		[Register ("getIconColor", "(I)I", "GetGetIconColor_IHandler")]
		public virtual unsafe int GetIconColor (int p0)
		{
			const string __id = "getIconColor.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Unlike the NotificationChannel property, this overload passes a string argument to Java
		/// getNotificationChannel(String) and returns the string Java produces.
		/// </summary>
		[Register ("getNotificationChannel", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetNotificationChannel_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetNotificationChannel (string? p0)
		{
			const string __id = "getNotificationChannel.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Marked obsolete to match the Java method. It passes a Context, which may be null, and
		/// wraps the returned android.net.Uri as a managed peer or null.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("getSound", "(Landroid/content/Context;)Landroid/net/Uri;", "GetGetSound_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Net.Uri? GetSound (global::Android.Content.Context? p0)
		{
			const string __id = "getSound.(Landroid/content/Context;)Landroid/net/Uri;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Serializes through Java toJsonValue(). As in FromJsonValue, the ! only silences the
		/// nullable warning.
		/// </summary>
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Parcelable write path. It passes the target Parcel and the write flags to Java
		/// writeToParcel, which does the actual writing.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The descriptor declares the flags as a Java int ("I"), so the managed enum is cast
			// to its int value.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Caches the connector delegate once it is created. Keeping it in a static field lets it
		/// be reused and keeps it from being collected while native code still points at it.
		/// </summary>
		static Delegate? cb_getActions;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute. When a managed subclass overrides
		/// Actions, the runtime calls this to get the delegate it binds as the native
		/// implementation of getActions.
		/// </summary>
		static Delegate GetGetActionsHandler ()
		{
			// Creates the delegate on first use. JNINativeWrapper.CreateDelegate wraps the
			// callback so that a managed exception is passed back to Java instead of unwinding
			// through native frames.
			if (cb_getActions == null)
				cb_getActions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActions);
			return cb_getActions;
		}

		/// <summary>
		/// Entry point Java calls for an overridden getActions. The parameters are the JNIEnv
		/// pointer and a handle to the Java object.
		/// </summary>
		static IntPtr n_GetActions (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the calling JNI
			// frame. The lookup finds the managed peer without taking ownership of that reference.
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which may be the override, and converts the dictionary
			// into a Java map local reference that becomes Java's return value.
			return JavaDictionary<string, global::ElnoNix.Actions.ActionValue>.ToLocalJniHandle (__this.Actions);
		}
#pragma warning restore 0169

		static Delegate? cb_getAlert;
#pragma warning disable 0169
		static Delegate GetGetAlertHandler ()
		{
			if (cb_getAlert == null)
				cb_getAlert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlert);
			return cb_getAlert;
		}

		/// <summary>
		/// Each string callback reads the managed property and returns a new Java string local
		/// reference. Java owns that reference once the native call returns.
		/// </summary>
		static IntPtr n_GetAlert (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Alert);
		}
#pragma warning restore 0169

		static Delegate? cb_getCanonicalPushId;
#pragma warning disable 0169
		static Delegate GetGetCanonicalPushIdHandler ()
		{
			if (cb_getCanonicalPushId == null)
				cb_getCanonicalPushId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanonicalPushId);
			return cb_getCanonicalPushId;
		}

		static IntPtr n_GetCanonicalPushId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CanonicalPushId);
		}
#pragma warning restore 0169

		static Delegate? cb_getCategory;
#pragma warning disable 0169
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategory);
			return cb_getCategory;
		}

		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Category);
		}
#pragma warning restore 0169

		static Delegate? cb_getInteractiveActionsPayload;
#pragma warning disable 0169
		static Delegate GetGetInteractiveActionsPayloadHandler ()
		{
			if (cb_getInteractiveActionsPayload == null)
				cb_getInteractiveActionsPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInteractiveActionsPayload);
			return cb_getInteractiveActionsPayload;
		}

		static IntPtr n_GetInteractiveActionsPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.InteractiveActionsPayload);
		}
#pragma warning restore 0169

		static Delegate? cb_getInteractiveNotificationType;
#pragma warning disable 0169
		static Delegate GetGetInteractiveNotificationTypeHandler ()
		{
			if (cb_getInteractiveNotificationType == null)
				cb_getInteractiveNotificationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInteractiveNotificationType);
			return cb_getInteractiveNotificationType;
		}

		static IntPtr n_GetInteractiveNotificationType (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.InteractiveNotificationType);
		}
#pragma warning restore 0169

		static Delegate? cb_isLocalOnly;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, bool&gt; matches the descriptor "()Z": JNIEnv
		/// pointer, object handle, and a boolean result.
		/// </summary>
		static Delegate GetIsLocalOnlyHandler ()
		{
			if (cb_isLocalOnly == null)
				cb_isLocalOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocalOnly);
			return cb_isLocalOnly;
		}

		/// <summary>
		/// Primitive results go back to Java directly, with no handle conversion.
		/// </summary>
		static bool n_IsLocalOnly (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLocalOnly;
		}
#pragma warning restore 0169

		static Delegate? cb_getMetadata;
#pragma warning disable 0169
		static Delegate GetGetMetadataHandler ()
		{
			if (cb_getMetadata == null)
				cb_getMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetadata);
			return cb_getMetadata;
		}

		static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Metadata);
		}
#pragma warning restore 0169

		static Delegate? cb_getNotificationChannel;
#pragma warning disable 0169
		static Delegate GetGetNotificationChannelHandler ()
		{
			if (cb_getNotificationChannel == null)
				cb_getNotificationChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationChannel);
			return cb_getNotificationChannel;
		}

		static IntPtr n_GetNotificationChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NotificationChannel);
		}
#pragma warning restore 0169

		static Delegate? cb_getNotificationTag;
#pragma warning disable 0169
		static Delegate GetGetNotificationTagHandler ()
		{
			if (cb_getNotificationTag == null)
				cb_getNotificationTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationTag);
			return cb_getNotificationTag;
		}

		static IntPtr n_GetNotificationTag (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NotificationTag);
		}
#pragma warning restore 0169

		static Delegate? cb_getPriority;
#pragma warning disable 0169
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Returns the managed Priority, which may be overridden, as the Java int result.
		/// </summary>
		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Priority;
		}
#pragma warning restore 0169

		static Delegate? cb_getPublicNotificationPayload;
#pragma warning disable 0169
		static Delegate GetGetPublicNotificationPayloadHandler ()
		{
			if (cb_getPublicNotificationPayload == null)
				cb_getPublicNotificationPayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublicNotificationPayload);
			return cb_getPublicNotificationPayload;
		}

		static IntPtr n_GetPublicNotificationPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PublicNotificationPayload);
		}
#pragma warning restore 0169

		static Delegate? cb_getPushBundle;
#pragma warning disable 0169
		static Delegate GetGetPushBundleHandler ()
		{
			if (cb_getPushBundle == null)
				cb_getPushBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushBundle);
			return cb_getPushBundle;
		}

		/// <summary>
		/// Returns a new local reference to the Java Bundle behind the managed PushBundle. A null
		/// Bundle gives a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetPushBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushBundle);
		}
#pragma warning restore 0169

		static Delegate? cb_getRichPushMessageId;
#pragma warning disable 0169
		static Delegate GetGetRichPushMessageIdHandler ()
		{
			if (cb_getRichPushMessageId == null)
				cb_getRichPushMessageId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRichPushMessageId);
			return cb_getRichPushMessageId;
		}

		static IntPtr n_GetRichPushMessageId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RichPushMessageId);
		}
#pragma warning restore 0169

		static Delegate? cb_getSendId;
#pragma warning disable 0169
		static Delegate GetGetSendIdHandler ()
		{
			if (cb_getSendId == null)
				cb_getSendId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSendId);
			return cb_getSendId;
		}

		static IntPtr n_GetSendId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SendId);
		}
#pragma warning restore 0169

		static Delegate? cb_getStylePayload;
#pragma warning disable 0169
		static Delegate GetGetStylePayloadHandler ()
		{
			if (cb_getStylePayload == null)
				cb_getStylePayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStylePayload);
			return cb_getStylePayload;
		}

		static IntPtr n_GetStylePayload (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.StylePayload);
		}
#pragma warning restore 0169

		static Delegate? cb_getSummary;
#pragma warning disable 0169
		static Delegate GetGetSummaryHandler ()
		{
			if (cb_getSummary == null)
				cb_getSummary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSummary);
			return cb_getSummary;
		}

		static IntPtr n_GetSummary (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Summary);
		}
#pragma warning restore 0169

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_getVisibility;
#pragma warning disable 0169
		static Delegate GetGetVisibilityHandler ()
		{
			if (cb_getVisibility == null)
				cb_getVisibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVisibility);
			return cb_getVisibility;
		}

		static int n_GetVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visibility;
		}
#pragma warning restore 0169

		static Delegate? cb_getWearablePayload;
#pragma warning disable 0169
		static Delegate GetGetWearablePayloadHandler ()
		{
			if (cb_getWearablePayload == null)
				cb_getWearablePayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWearablePayload);
			return cb_getWearablePayload;
		}

		static IntPtr n_GetWearablePayload (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WearablePayload);
		}
#pragma warning restore 0169

		static Delegate? cb_containsAirshipKeys;
#pragma warning disable 0169
		static Delegate GetContainsAirshipKeysHandler ()
		{
			if (cb_containsAirshipKeys == null)
				cb_containsAirshipKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ContainsAirshipKeys);
			return cb_containsAirshipKeys;
		}

		static bool n_ContainsAirshipKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContainsAirshipKeys ();
		}
#pragma warning restore 0169

		static Delegate? cb_containsKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContainsKey_Ljava_lang_String_Handler ()
		{
			if (cb_containsKey_Ljava_lang_String_ == null)
				cb_containsKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsKey_Ljava_lang_String_);
			return cb_containsKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for an overridden ContainsKey. It rebuilds the managed key from the Java string
		/// handle and returns the managed answer to Java.
		/// </summary>
		static bool n_ContainsKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming string reference to the JNI frame, because it
			// belongs to the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsKey (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static Delegate? cb_getExtra_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExtra_Ljava_lang_String_Handler ()
		{
			if (cb_getExtra_Ljava_lang_String_ == null)
				cb_getExtra_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtra_Ljava_lang_String_);
			return cb_getExtra_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the one-argument GetExtra. It converts the key, calls the possibly
		/// overridden managed method, and turns the result back into a Java string.
		/// </summary>
		static IntPtr n_GetExtra_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetExtra (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_getExtra_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExtra_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getExtra_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getExtra_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtra_Ljava_lang_String_Ljava_lang_String_);
			return cb_getExtra_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-string callback. Both arguments are converted separately with DoNotTransfer before
		/// the managed overload runs.
		/// </summary>
		static IntPtr n_GetExtra_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetExtra (p0, p1));
		}
#pragma warning restore 0169

		static Delegate? cb_getIcon_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetIcon_Landroid_content_Context_IHandler ()
		{
			if (cb_getIcon_Landroid_content_Context_I == null)
				cb_getIcon_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetIcon_Landroid_content_Context_I);
			return cb_getIcon_Landroid_content_Context_I;
		}

		/// <summary>
		/// The delegate shape Func&lt;IntPtr, IntPtr, IntPtr, int, int&gt; is JNIEnv, object
		/// handle, Context handle, int argument and int result, matching
		/// "(Landroid/content/Context;I)I".
		/// </summary>
		static int n_GetIcon_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero Context handle becomes null here, so a managed override must accept a null
			// Context.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetIcon (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_getIconColor_I;
#pragma warning disable 0169
		static Delegate GetGetIconColor_IHandler ()
		{
			if (cb_getIconColor_I == null)
				cb_getIconColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetIconColor_I);
			return cb_getIconColor_I;
		}

		/// <summary>
		/// The int argument arrives unchanged, and the override's int result is returned straight
		/// to Java.
		/// </summary>
		static int n_GetIconColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetIconColor (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_getNotificationChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNotificationChannel_Ljava_lang_String_Handler ()
		{
			if (cb_getNotificationChannel_Ljava_lang_String_ == null)
				cb_getNotificationChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNotificationChannel_Ljava_lang_String_);
			return cb_getNotificationChannel_Ljava_lang_String_;
		}

		static IntPtr n_GetNotificationChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetNotificationChannel (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_getSound_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete like GetSound itself, so referring to the obsolete member here does not
		/// raise an extra warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetSound_Landroid_content_Context_Handler ()
		{
			if (cb_getSound_Landroid_content_Context_ == null)
				cb_getSound_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSound_Landroid_content_Context_);
			return cb_getSound_Landroid_content_Context_;
		}

		[global::System.Obsolete]
		static IntPtr n_GetSound_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSound (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		/// <summary>
		/// Returns a local reference to the Java JsonValue behind the managed result of
		/// ToJsonValue.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Callback for an overridden WriteToParcel. It rebuilds the Parcel peer and the flags
		/// before calling the managed method; the Java method returns nothing.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::ElnoNix.Push.PushMessage __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the raw Java int back into the managed flags enum; any int value is accepted
			// without checking.
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The member table every call in this type goes through. It holds the JNI class name and
		/// the managed type, and caches the method and field IDs that the "name.descriptor" keys
		/// resolve to.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushMessage", typeof (PushMessage));

		/// <summary>
		/// Static CREATOR field from Android's Parcelable contract. It rebuilds a message from a
		/// Parcel and is read from the Java class on each access.
		/// </summary>
		[Register ("CREATOR")]
		public 		static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				// The key is the field name, a dot, then its type descriptor, here
				// android.os.Parcelable$Creator.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Raw handle of the Java class reference held by _members, for code that needs the class
		/// itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Exposes the same member table to the Java.Interop base classes so they use this type's
		/// cached class and IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding maps.
		/// The base object compares them with an instance's runtime type when deciding how to
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, for example in
		/// GetObject&lt;PushMessage&gt;. The transfer value says whether the new peer takes
		/// ownership of the given reference.
		/// </summary>
		protected PushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java PushMessage from a Bundle, which may be null. The base call starts the
		/// peer with no handle so the steps below can attach one.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Bundle;)V", "")]
		public unsafe PushMessage (global::Android.OS.Bundle? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is
			// activating its managed peer. Creating a second Java object would then be wrong, so
			// the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance uses GetType(), so a managed subclass gets an instance of
				// its own Java class instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Bundle;)V", GetType (), __args);
				// Binds the new Java object to this peer before FinishCreateInstance runs. A Java
				// constructor that calls an overridden method can then find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments, which must match
				// those given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps the Bundle peer alive until both creation steps have used its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Builds a new Java PushMessage from a managed string map, which may be null.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe PushMessage (global::System.Collections.Generic.IDictionary<string, string?>? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed dictionary into a Java map local reference. This is done before
			// the try block, and the reference is freed in finally whether or not construction
			// succeeds.
			var native_p0 = JavaDictionary<string, string?>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
			} finally {
				// Releases the temporary Java map reference. Nothing in this constructor uses it
				// after construction.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_ACTIONS']"
		[Register ("EXTRA_ACTIONS")]
		public const string ExtraActions = "com.elnonix.actions";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_ALERT']"
		[Register ("EXTRA_ALERT")]
		public const string ExtraAlert = "com.elnonix.push.ALERT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_CATEGORY']"
		[Register ("EXTRA_CATEGORY")]
		public const string ExtraCategory = "com.elnonix.category";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_DELIVERY_PRIORITY']"
		[Register ("EXTRA_DELIVERY_PRIORITY")]
		public const string ExtraDeliveryPriority = "com.elnonix.priority";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_EXPIRATION']"
		[Register ("EXTRA_EXPIRATION")]
		public const string ExtraExpiration = "com.elnonix.push.EXPIRATION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_ICON']"
		[Register ("EXTRA_ICON")]
		public const string ExtraIcon = "com.elnonix.icon";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_ICON_COLOR']"
		[Register ("EXTRA_ICON_COLOR")]
		public const string ExtraIconColor = "com.elnonix.icon_color";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_INTERACTIVE_ACTIONS']"
		[Register ("EXTRA_INTERACTIVE_ACTIONS")]
		public const string ExtraInteractiveActions = "com.elnonix.interactive_actions";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_INTERACTIVE_TYPE']"
		[Register ("EXTRA_INTERACTIVE_TYPE")]
		public const string ExtraInteractiveType = "com.elnonix.interactive_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_IN_APP_MESSAGE']"
		[Register ("EXTRA_IN_APP_MESSAGE")]
		public const string ExtraInAppMessage = "com.elnonix.in_app";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_LOCAL_ONLY']"
		[Register ("EXTRA_LOCAL_ONLY")]
		public const string ExtraLocalOnly = "com.elnonix.local_only";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_METADATA']"
		[Register ("EXTRA_METADATA")]
		public const string ExtraMetadata = "com.elnonix.metadata";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_NOTIFICATION_CHANNEL']"
		[Register ("EXTRA_NOTIFICATION_CHANNEL")]
		public const string ExtraNotificationChannel = "com.elnonix.notification_channel";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_NOTIFICATION_TAG']"
		[Register ("EXTRA_NOTIFICATION_TAG")]
		public const string ExtraNotificationTag = "com.elnonix.notification_tag";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_PRIORITY']"
		[Register ("EXTRA_PRIORITY")]
		public const string ExtraPriority = "com.elnonix.priority";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_PUBLIC_NOTIFICATION']"
		[Register ("EXTRA_PUBLIC_NOTIFICATION")]
		public const string ExtraPublicNotification = "com.elnonix.public_notification";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_PUSH_ID']"
		[Register ("EXTRA_PUSH_ID")]
		public const string ExtraPushId = "com.elnonix.push.CANONICAL_PUSH_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_RICH_PUSH_ID']"
		[Register ("EXTRA_RICH_PUSH_ID")]
		public const string ExtraRichPushId = "_uamid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_SEND_ID']"
		[Register ("EXTRA_SEND_ID")]
		public const string ExtraSendId = "com.elnonix.push.PUSH_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_SOUND']"
		[Register ("EXTRA_SOUND")]
		[global::System.Obsolete ("deprecated")]
		public const string ExtraSound = "com.elnonix.sound";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_STYLE']"
		[Register ("EXTRA_STYLE")]
		public const string ExtraStyle = "com.elnonix.style";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_SUMMARY']"
		[Register ("EXTRA_SUMMARY")]
		public const string ExtraSummary = "com.elnonix.summary";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_TITLE']"
		[Register ("EXTRA_TITLE")]
		public const string ExtraTitle = "com.elnonix.title";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_VISIBILITY']"
		[Register ("EXTRA_VISIBILITY")]
		public const string ExtraVisibility = "com.elnonix.visibility";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='EXTRA_WEARABLE']"
		[Register ("EXTRA_WEARABLE")]
		public const string ExtraWearable = "com.elnonix.wearable";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushMessage']/field[@name='PRIORITY_HIGH']"
		[Register ("PRIORITY_HIGH")]
		public const string PriorityHigh = "high";
	}
}
