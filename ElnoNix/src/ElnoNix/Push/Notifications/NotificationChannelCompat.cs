/*
 * Wraps a Java-side notification channel object so managed code can read and change its settings:
 * identity, name, description, group, importance, lights, vibration, sound, badge and
 * do-not-disturb bypass. It can also convert the channel to and from JSON, load a list of channels
 * from a Context, and produce a platform NotificationChannel. Every member calls into Java through
 * the static _members table, using a method key of the form "name.signature". Each virtual member
 * has a matching static n_ callback and a lazily cached delegate, so calls that start in Java can
 * reach a managed subclass's override. Local JNI references created for arguments are released in
 * finally blocks, and managed argument wrappers are kept alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {
	/// <summary>
	/// Binds this managed type to the Java class name. DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for this type, because the Java class already exists.
	/// </summary>
	[Register ("com/elnonix/push/notifications/NotificationChannelCompat", DoNotGenerateAcw=true)]
	public class NotificationChannelCompat : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// Returns the JNI class handle taken from _members, so the runtime can find the Java class
		/// that backs this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base class, which uses it to resolve method IDs on
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares ThresholdClass and ThresholdType with the runtime type of the
		/// instance. If they differ, a managed subclass is involved and calls must dispatch
		/// virtually instead of directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected NotificationChannelCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java instance that copies its settings from an existing platform
		/// NotificationChannel. A null p0 is passed to Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Landroid/app/NotificationChannel;)V", "")]
		public unsafe NotificationChannelCompat (global::Android.App.NotificationChannel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be present when a subclass or the runtime has created the Java
			// peer. Creating a second one would orphan the first, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI argument array lives on the stack. It is valid only for this call, which is
			// why the constructor is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance allocates the Java object. SetHandle then adopts its local
			// reference as this wrapper's handle. FinishCreateInstance runs the Java constructor.
			// This order lets a managed subclass be reached during construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/NotificationChannel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/NotificationChannel;)V", this, __args);
			// Keeps the p0 wrapper reachable until the Java constructor has returned, so its
			// handle cannot be finalized while Java is still reading it.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Creates a channel from an id, a display name and an importance value. The int is passed
		/// to Java unchanged, with no range check here.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/CharSequence;I)V", "")]
		public unsafe NotificationChannelCompat (string p0, global::Java.Lang.ICharSequence p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments become new local references. The finally block deletes them whether
			// or not construction throws, so references do not pile up in the local reference
			// table.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Takes a managed string as the name but calls the same Java constructor as the
		/// ICharSequence overload. p1 is turned into a Java CharSequence reference first.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/CharSequence;I)V", "")]
		public unsafe NotificationChannelCompat (string p0, string p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			// The string name is converted to a Java character sequence reference. That reference
			// is owned here and released in finally together with the id string.
			var native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/CharSequence;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate for calls from Java into getDescription. It stays null until the
		/// Register attribute's handler name is first resolved.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute on the getter. The
		/// delegate is created once and reused on later calls.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Runs when Java calls getDescription on an object backed by a managed subclass.
		/// DoNotTransfer leaves native__this owned by the caller. The managed result is returned to
		/// Java as a fresh local string reference.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership of it, then assigns it
		/// through the virtual property so any override sees the value.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Description = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get or set makes a round trip to the Java object, and nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the string conversion release the returned local
				// reference once the managed string has been built.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// A null value becomes a null Java string. The local reference is deleted in
				// finally even when the Java setter throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java-originated calls to getGroup, filled on first use by
		/// GetGetGroupHandler.
		/// </summary>
		static Delegate cb_getGroup;
#pragma warning disable 0169
		static Delegate GetGetGroupHandler ()
		{
			if (cb_getGroup == null)
				cb_getGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroup);
			return cb_getGroup;
		}

		/// <summary>
		/// Reads Group through the managed, possibly overridden property and returns a new local
		/// Java string reference to the caller.
		/// </summary>
		static IntPtr n_GetGroup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Group);
		}
#pragma warning restore 0169

		static Delegate cb_setGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetGroup_Ljava_lang_String_Handler ()
		{
			if (cb_setGroup_Ljava_lang_String_ == null)
				cb_setGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroup_Ljava_lang_String_);
			return cb_setGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a group string from Java into the managed Group setter, borrowing the Java
		/// reference rather than owning it.
		/// </summary>
		static void n_SetGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Group = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the group through the Java getGroup and setGroup methods, following the
		/// same reference rules as Description.
		/// </summary>
		public virtual unsafe string Group {
			[Register ("getGroup", "()Ljava/lang/String;", "GetGetGroupHandler")]
			get {
				const string __id = "getGroup.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGroup", "(Ljava/lang/String;)V", "GetSetGroup_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGroup.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into getId. Id has no setter, so there is no matching set
		/// handler.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. The id can be supplied only through a constructor or by copying an existing
		/// channel.
		/// </summary>
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getImportance. Int values cross JNI directly, so no references need
		/// converting.
		/// </summary>
		static Delegate cb_getImportance;
#pragma warning disable 0169
		static Delegate GetGetImportanceHandler ()
		{
			if (cb_getImportance == null)
				cb_getImportance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImportance);
			return cb_getImportance;
		}

		static int n_GetImportance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Importance;
		}
#pragma warning restore 0169

		static Delegate cb_setImportance_I;
#pragma warning disable 0169
		static Delegate GetSetImportance_IHandler ()
		{
			if (cb_setImportance_I == null)
				cb_setImportance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImportance_I);
			return cb_setImportance_I;
		}

		/// <summary>
		/// Passes the Java int straight to the managed setter, with no conversion or validation in
		/// between.
		/// </summary>
		static void n_SetImportance_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Importance = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter move a plain int through InvokeVirtualInt32Method and
		/// InvokeVirtualVoidMethod. Any meaning or limits on the value are up to the Java side.
		/// </summary>
		public virtual unsafe int Importance {
			[Register ("getImportance", "()I", "GetGetImportanceHandler")]
			get {
				const string __id = "getImportance.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setImportance", "(I)V", "GetSetImportance_IHandler")]
			set {
				const string __id = "setImportance.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getLightColor callbacks from Java.
		/// </summary>
		static Delegate cb_getLightColor;
#pragma warning disable 0169
		static Delegate GetGetLightColorHandler ()
		{
			if (cb_getLightColor == null)
				cb_getLightColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLightColor);
			return cb_getLightColor;
		}

		static int n_GetLightColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LightColor;
		}
#pragma warning restore 0169

		static Delegate cb_setLightColor_I;
#pragma warning disable 0169
		static Delegate GetSetLightColor_IHandler ()
		{
			if (cb_setLightColor_I == null)
				cb_setLightColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLightColor_I);
			return cb_setLightColor_I;
		}

		static void n_SetLightColor_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LightColor = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves the light color through JNI as a raw int, unchanged in both directions.
		/// </summary>
		public virtual unsafe int LightColor {
			[Register ("getLightColor", "()I", "GetGetLightColorHandler")]
			get {
				const string __id = "getLightColor.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLightColor", "(I)V", "GetSetLightColor_IHandler")]
			set {
				const string __id = "setLightColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getLockscreenVisibility callbacks from Java.
		/// </summary>
		static Delegate cb_getLockscreenVisibility;
#pragma warning disable 0169
		static Delegate GetGetLockscreenVisibilityHandler ()
		{
			if (cb_getLockscreenVisibility == null)
				cb_getLockscreenVisibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLockscreenVisibility);
			return cb_getLockscreenVisibility;
		}

		static int n_GetLockscreenVisibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LockscreenVisibility;
		}
#pragma warning restore 0169

		static Delegate cb_setLockscreenVisibility_I;
#pragma warning disable 0169
		static Delegate GetSetLockscreenVisibility_IHandler ()
		{
			if (cb_setLockscreenVisibility_I == null)
				cb_setLockscreenVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLockscreenVisibility_I);
			return cb_setLockscreenVisibility_I;
		}

		static void n_SetLockscreenVisibility_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockscreenVisibility = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves the lockscreen visibility through JNI as a raw int, with no checks here.
		/// </summary>
		public virtual unsafe int LockscreenVisibility {
			[Register ("getLockscreenVisibility", "()I", "GetGetLockscreenVisibilityHandler")]
			get {
				const string __id = "getLockscreenVisibility.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLockscreenVisibility", "(I)V", "GetSetLockscreenVisibility_IHandler")]
			set {
				const string __id = "setLockscreenVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getName. The Java method returns a CharSequence, so the managed side
		/// works with NameFormatted.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Turns the managed ICharSequence into a new local Java reference for the Java caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return CharSequence.ToLocalJniHandle (__this.NameFormatted);
		}
#pragma warning restore 0169

		static Delegate cb_setName_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setName_Ljava_lang_CharSequence_ == null)
				cb_setName_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_CharSequence_);
			return cb_setName_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps the incoming Java CharSequence as a managed ICharSequence without taking
		/// ownership, then assigns it through NameFormatted.
		/// </summary>
		static void n_SetName_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.NameFormatted = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives direct access to the Java CharSequence name. Name offers a plain string view built
		/// on top of this property.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence NameFormatted {
			[Register ("getName", "()Ljava/lang/CharSequence;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference, or returns null when Java returned null,
				// and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setName", "(Ljava/lang/CharSequence;)V", "GetSetName_Ljava_lang_CharSequence_Handler")]
			set {
				const string __id = "setName.(Ljava/lang/CharSequence;)V";
				// The sequence is converted to a local reference that is released in finally,
				// after the Java setter has had the chance to keep its own reference.
				var native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Converts between a managed string and NameFormatted. A null on either side maps to null.
		/// </summary>
		public string Name {
			get {
				// NameFormatted is read twice here, so the getter makes two Java calls whenever
				// the name is not null.
				return NameFormatted == null ? null : NameFormatted.ToString ();
			}
			set {
				// A temporary Java string carries the value into NameFormatted. It is disposed
				// right after the setter returns, which drops only this wrapper's own reference to
				// it.
				var val = value == null ? null : new global::Java.Lang.String (value);
				NameFormatted = val;
				if (val != null)
					val.Dispose ();
			}
		}

		/// <summary>
		/// Delegate cache for getSound callbacks from Java.
		/// </summary>
		static Delegate cb_getSound;
#pragma warning disable 0169
		static Delegate GetGetSoundHandler ()
		{
			if (cb_getSound == null)
				cb_getSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSound);
			return cb_getSound;
		}

		/// <summary>
		/// Returns a new local reference for the managed Uri to the Java caller. The null case is
		/// left to JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetSound (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sound);
		}
#pragma warning restore 0169

		static Delegate cb_setSound_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetSetSound_Landroid_net_Uri_Handler ()
		{
			if (cb_setSound_Landroid_net_Uri_ == null)
				cb_setSound_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSound_Landroid_net_Uri_);
			return cb_setSound_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the incoming Java Uri without owning it and passes it to the managed Sound setter.
		/// </summary>
		static void n_SetSound_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Sound = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the channel's sound Uri on the Java object. A null value is sent as a
		/// null reference.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri Sound {
			[Register ("getSound", "()Landroid/net/Uri;", "GetGetSoundHandler")]
			get {
				const string __id = "getSound.()Landroid/net/Uri;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSound", "(Landroid/net/Uri;)V", "GetSetSound_Landroid_net_Uri_Handler")]
			set {
				const string __id = "setSound.(Landroid/net/Uri;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Uri wrapper reachable until setSound returns, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for canBypassDnd callbacks from Java.
		/// </summary>
		static Delegate cb_canBypassDnd;
#pragma warning disable 0169
		static Delegate GetCanBypassDndHandler ()
		{
			if (cb_canBypassDnd == null)
				cb_canBypassDnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanBypassDnd);
			return cb_canBypassDnd;
		}

		static bool n_CanBypassDnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanBypassDnd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object for the flag that SetBypassDnd sets, returned as a JNI boolean.
		/// </summary>
		[Register ("canBypassDnd", "()Z", "GetCanBypassDndHandler")]
		public virtual unsafe bool CanBypassDnd ()
		{
			const string __id = "canBypassDnd.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for canShowBadge callbacks from Java.
		/// </summary>
		static Delegate cb_canShowBadge;
#pragma warning disable 0169
		static Delegate GetCanShowBadgeHandler ()
		{
			if (cb_canShowBadge == null)
				cb_canShowBadge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanShowBadge);
			return cb_canShowBadge;
		}

		static bool n_CanShowBadge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanShowBadge ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object for the flag that SetShowBadge sets.
		/// </summary>
		[Register ("canShowBadge", "()Z", "GetCanShowBadgeHandler")]
		public virtual unsafe bool CanShowBadge ()
		{
			const string __id = "canShowBadge.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for enableLights callbacks from Java.
		/// </summary>
		static Delegate cb_enableLights_Z;
#pragma warning disable 0169
		static Delegate GetEnableLights_ZHandler ()
		{
			if (cb_enableLights_Z == null)
				cb_enableLights_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableLights_Z);
			return cb_enableLights_Z;
		}

		static void n_EnableLights_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableLights (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the flag to Java enableLights. The result can be read back through
		/// ShouldShowLights.
		/// </summary>
		[Register ("enableLights", "(Z)V", "GetEnableLights_ZHandler")]
		public virtual unsafe void EnableLights (bool p0)
		{
			const string __id = "enableLights.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for enableVibration callbacks from Java.
		/// </summary>
		static Delegate cb_enableVibration_Z;
#pragma warning disable 0169
		static Delegate GetEnableVibration_ZHandler ()
		{
			if (cb_enableVibration_Z == null)
				cb_enableVibration_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableVibration_Z);
			return cb_enableVibration_Z;
		}

		static void n_EnableVibration_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableVibration (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the flag to Java enableVibration. The result can be read back through
		/// ShouldVibrate.
		/// </summary>
		[Register ("enableVibration", "(Z)V", "GetEnableVibration_ZHandler")]
		public virtual unsafe void EnableVibration (bool p0)
		{
			const string __id = "enableVibration.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Static factory that builds a channel from a JsonValue on the Java side. Static calls
		/// never need a virtual-dispatch callback, which is why the Register handler name is empty.
		/// </summary>
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/push/notifications/NotificationChannelCompat;", "")]
		public static unsafe global::ElnoNix.Push.Notifications.NotificationChannelCompat FromJson (global::ElnoNix.Json.JsonValue p0)
		{
			const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/push/notifications/NotificationChannelCompat;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A static call is made through StaticMethods, so no instance handle is involved.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			// Returns a wrapper around the new Java object and takes over its local reference. A
			// null Java result becomes null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static factory that asks Java to parse channels using the given Context and the int p1.
		/// The resulting java.util.List is returned as a managed IList.
		/// </summary>
		[Register ("fromXml", "(Landroid/content/Context;I)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::ElnoNix.Push.Notifications.NotificationChannelCompat> FromXml (global::Android.Content.Context p0, int p1)
		{
			const string __id = "fromXml.(Landroid/content/Context;I)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			// JavaList wraps the Java list and takes over its reference. Items are converted to
			// NotificationChannelCompat when they are read, not copied up front.
			return global::Android.Runtime.JavaList<global::ElnoNix.Push.Notifications.NotificationChannelCompat>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getVibrationPattern callbacks from Java.
		/// </summary>
		static Delegate cb_getVibrationPattern;
#pragma warning disable 0169
		static Delegate GetGetVibrationPatternHandler ()
		{
			if (cb_getVibrationPattern == null)
				cb_getVibrationPattern = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVibrationPattern);
			return cb_getVibrationPattern;
		}

		/// <summary>
		/// Copies the managed long array returned by the override into a new Java long[] for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetVibrationPattern (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetVibrationPattern ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Copies the Java long[] into a new managed array. Changing the returned array does not
		/// affect the channel until SetVibrationPattern is called.
		/// </summary>
		[Register ("getVibrationPattern", "()[J", "GetGetVibrationPatternHandler")]
		public virtual unsafe long[] GetVibrationPattern ()
		{
			const string __id = "getVibrationPattern.()[J";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Delegate cache for setBypassDnd callbacks from Java.
		/// </summary>
		static Delegate cb_setBypassDnd_Z;
#pragma warning disable 0169
		static Delegate GetSetBypassDnd_ZHandler ()
		{
			if (cb_setBypassDnd_Z == null)
				cb_setBypassDnd_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBypassDnd_Z);
			return cb_setBypassDnd_Z;
		}

		static void n_SetBypassDnd_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBypassDnd (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the flag that CanBypassDnd reports, through a single virtual Java call.
		/// </summary>
		[Register ("setBypassDnd", "(Z)V", "GetSetBypassDnd_ZHandler")]
		public virtual unsafe void SetBypassDnd (bool p0)
		{
			const string __id = "setBypassDnd.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setShowBadge callbacks from Java.
		/// </summary>
		static Delegate cb_setShowBadge_Z;
#pragma warning disable 0169
		static Delegate GetSetShowBadge_ZHandler ()
		{
			if (cb_setShowBadge_Z == null)
				cb_setShowBadge_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowBadge_Z);
			return cb_setShowBadge_Z;
		}

		static void n_SetShowBadge_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShowBadge (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the flag that CanShowBadge reports.
		/// </summary>
		[Register ("setShowBadge", "(Z)V", "GetSetShowBadge_ZHandler")]
		public virtual unsafe void SetShowBadge (bool p0)
		{
			const string __id = "setShowBadge.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for setVibrationPattern callbacks from Java.
		/// </summary>
		static Delegate cb_setVibrationPattern_arrayJ;
#pragma warning disable 0169
		static Delegate GetSetVibrationPattern_arrayJHandler ()
		{
			if (cb_setVibrationPattern_arrayJ == null)
				cb_setVibrationPattern_arrayJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVibrationPattern_arrayJ);
			return cb_setVibrationPattern_arrayJ;
		}

		/// <summary>
		/// Copies the Java array into a managed one and calls the override. It then copies the
		/// managed contents back into the caller's Java array, so changes made by the override
		/// reach Java.
		/// </summary>
		static void n_SetVibrationPattern_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (long[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.SetVibrationPattern (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the pattern to Java as a long[] copy of p0.
		/// </summary>
		[Register ("setVibrationPattern", "([J)V", "GetSetVibrationPattern_arrayJHandler")]
		public virtual unsafe void SetVibrationPattern (long[] p0)
		{
			const string __id = "setVibrationPattern.([J)V";
			// NewArray creates a Java long[] holding a copy of p0, which Java setVibrationPattern
			// then receives.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, values Java wrote into its array are copied back into p0, for
				// example an element changed from 0 to 100 shows up in p0. The local array
				// reference is released only inside this null check. When p0 is null, neither step
				// runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for shouldShowLights callbacks from Java.
		/// </summary>
		static Delegate cb_shouldShowLights;
#pragma warning disable 0169
		static Delegate GetShouldShowLightsHandler ()
		{
			if (cb_shouldShowLights == null)
				cb_shouldShowLights = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowLights);
			return cb_shouldShowLights;
		}

		static bool n_ShouldShowLights (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowLights ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java flag that EnableLights sets.
		/// </summary>
		[Register ("shouldShowLights", "()Z", "GetShouldShowLightsHandler")]
		public virtual unsafe bool ShouldShowLights ()
		{
			const string __id = "shouldShowLights.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for shouldVibrate callbacks from Java.
		/// </summary>
		static Delegate cb_shouldVibrate;
#pragma warning disable 0169
		static Delegate GetShouldVibrateHandler ()
		{
			if (cb_shouldVibrate == null)
				cb_shouldVibrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldVibrate);
			return cb_shouldVibrate;
		}

		static bool n_ShouldVibrate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldVibrate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java flag that EnableVibration sets.
		/// </summary>
		[Register ("shouldVibrate", "()Z", "GetShouldVibrateHandler")]
		public virtual unsafe bool ShouldVibrate ()
		{
			const string __id = "shouldVibrate.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for toJsonValue, the method that lets this type serve as an
		/// IJsonSerializable when called from Java.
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
		/// Converts the managed JsonValue returned by the override into a new local reference for
		/// Java.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Serializes the channel on the Java side. FromJson reads this form back.
		/// </summary>
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for toNotificationChannel callbacks from Java.
		/// </summary>
		static Delegate cb_toNotificationChannel;
#pragma warning disable 0169
		static Delegate GetToNotificationChannelHandler ()
		{
			if (cb_toNotificationChannel == null)
				cb_toNotificationChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToNotificationChannel);
			return cb_toNotificationChannel;
		}

		static IntPtr n_ToNotificationChannel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToNotificationChannel ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to build a platform NotificationChannel from the current settings and wraps
		/// the returned reference, taking it over.
		/// </summary>
		[Register ("toNotificationChannel", "()Landroid/app/NotificationChannel;", "GetToNotificationChannelHandler")]
		public virtual unsafe global::Android.App.NotificationChannel ToNotificationChannel ()
		{
			const string __id = "toNotificationChannel.()Landroid/app/NotificationChannel;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.App.NotificationChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The single member table for the whole class. It maps the JNI class name to this type and
		/// caches the method IDs looked up by the "name.signature" keys above. Every instance and
		/// static call depends on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationChannelCompat", typeof (NotificationChannelCompat));
	}
}
