/*
 * Drives a Java builder that sets the values of a notification-arguments object. Each setter
 * converts its arguments to JNI values and calls the Java method by signature. It then returns a
 * builder wrapping the reference Java hands back, so calls can be chained. `Build` returns the
 * finished `NotificationArguments`. There is no public constructor here; a builder comes from
 * `NotificationArguments.NewBuilder`, which needs a message. Each `n_` method and its lazily
 * cached delegate let Java call into managed overrides of the setters and `Build`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {
	public partial class NotificationArguments {
		[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationArguments$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {


			/// <summary>
			/// The JNI class handle for the Java builder type, taken from `_members`.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Taken from `_members`, like `JniPeerMembers`, so every identity lookup uses one
			/// registration.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the one `NotificationArguments.NewBuilder`
			/// returns; `transfer` decides ownership of that reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate cb_build;
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// When Java calls `build` on a managed subclass, this maps `this` without taking
			/// ownership and returns a new local reference to the built object.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::ElnoNix.Push.Notifications.NotificationArguments.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("build", "()Lcom/elnonix/push/notifications/NotificationArguments;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationArguments Build ()
			{
				const string __id = "build.()Lcom/elnonix/push/notifications/NotificationArguments;";
				try {
					// `this` is the receiver and there are no arguments; the returned reference is
					// owned by the new wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

#pragma warning disable 0169
			static Delegate cb_setNotificationChannelId_Ljava_lang_String_;
			static Delegate GetSetNotificationChannelId_Ljava_lang_String_Handler ()
			{
				if (cb_setNotificationChannelId_Ljava_lang_String_ == null)
					cb_setNotificationChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNotificationChannelId_Ljava_lang_String_);
				return cb_setNotificationChannelId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for `setNotificationChannelId`. The Java string is copied into
			/// a managed string without taking ownership of the caller's reference.
			/// </summary>
			static IntPtr n_SetNotificationChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Push.Notifications.NotificationArguments.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNotificationChannelId (p0));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setNotificationChannelId", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationArguments$Builder;", "GetSetNotificationChannelId_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationArguments.Builder SetNotificationChannelId (string p0)
			{
				const string __id = "setNotificationChannelId.(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationArguments$Builder;";
				// `NewString` creates a local Java string reference that this method owns. The
				// `finally` deletes it whether the call returns or throws, so local references do
				// not pile up across many calls.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate cb_setNotificationId_Ljava_lang_String_I;
			static Delegate GetSetNotificationId_Ljava_lang_String_IHandler ()
			{
				// Cached on first use; the delegate's `int` parameter carries the Java `int`
				// argument unchanged.
				if (cb_setNotificationId_Ljava_lang_String_I == null)
					cb_setNotificationId_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetNotificationId_Ljava_lang_String_I);
				return cb_setNotificationId_Ljava_lang_String_I;
			}

			/// <summary>
			/// The string argument is converted to managed form, and `p1` arrives as a plain `int`
			/// that needs no conversion.
			/// </summary>
			static IntPtr n_SetNotificationId_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::ElnoNix.Push.Notifications.NotificationArguments.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNotificationId (p0, p1));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setNotificationId", "(Ljava/lang/String;I)Lcom/elnonix/push/notifications/NotificationArguments$Builder;", "GetSetNotificationId_Ljava_lang_String_IHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationArguments.Builder SetNotificationId (string p0, int p1)
			{
				const string __id = "setNotificationId.(Ljava/lang/String;I)Lcom/elnonix/push/notifications/NotificationArguments$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Slot order must match the signature `(Ljava/lang/String;I)`: the string
					// handle goes in slot 0 and the `int` in slot 1.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the string needs freeing, because the `int` is passed by value.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate cb_setRequiresLongRunningTask_Z;
			static Delegate GetSetRequiresLongRunningTask_ZHandler ()
			{
				if (cb_setRequiresLongRunningTask_Z == null)
					cb_setRequiresLongRunningTask_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetRequiresLongRunningTask_Z);
				return cb_setRequiresLongRunningTask_Z;
			}

			/// <summary>
			/// A Java `boolean` arrives as `bool` and is passed straight to the virtual setter.
			/// </summary>
			static IntPtr n_SetRequiresLongRunningTask_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::ElnoNix.Push.Notifications.NotificationArguments.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetRequiresLongRunningTask (p0));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setRequiresLongRunningTask", "(Z)Lcom/elnonix/push/notifications/NotificationArguments$Builder;", "GetSetRequiresLongRunningTask_ZHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationArguments.Builder SetRequiresLongRunningTask (bool p0)
			{
				const string __id = "setRequiresLongRunningTask.(Z)Lcom/elnonix/push/notifications/NotificationArguments$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The `bool` is stored as a JNI boolean value; no reference is created, so the
					// `finally` has nothing to release.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Keyed by the nested Java class name `NotificationArguments$Builder`; every `__id` in
			/// this class is looked up here.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationArguments$Builder", typeof (Builder));
		}
	}
}
