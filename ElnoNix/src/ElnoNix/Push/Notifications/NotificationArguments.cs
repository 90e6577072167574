/*
 * Gives read access to a Java notification-arguments object: its message, channel id, notification
 * id, tag and long-running flag. Each getter calls its Java getter through `_members` and converts
 * the result. Object and string results arrive as local references owned by the wrapper, while
 * `int` and `bool` values come back directly. Instances come from `NewBuilder(message)`, the
 * builder's setters and `Build`, since the constructor only wraps an existing handle. The `n_`
 * callbacks do the reverse conversion when Java reads these values from a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationArguments", DoNotGenerateAcw=true)]
	public partial class NotificationArguments : global::Java.Lang.Object {


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java reference, for example the one returned by `Builder.Build`.
		/// </summary>
		protected NotificationArguments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static Delegate cb_getMessage;
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Returns a new local reference to the managed `Message` so Java can use it.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationArguments __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Message);
		}
#pragma warning restore 0169

		public virtual unsafe global::ElnoNix.Push.PushMessage Message {
			[global::Android.Runtime.Register ("getMessage", "()Lcom/elnonix/push/PushMessage;", "GetGetMessageHandler")]
			get {
				// The returned local reference is owned by the `PushMessage` wrapper through
				// `TransferLocalRef`.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Lcom/elnonix/push/PushMessage;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getNotificationChannelId;
		static Delegate GetGetNotificationChannelIdHandler ()
		{
			if (cb_getNotificationChannelId == null)
				cb_getNotificationChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationChannelId);
			return cb_getNotificationChannelId;
		}

		/// <summary>
		/// `NewString` turns the managed result into a new local Java string, which is returned to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetNotificationChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationArguments __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NotificationChannelId);
		}
#pragma warning restore 0169

		public virtual unsafe string NotificationChannelId {
			[global::Android.Runtime.Register ("getNotificationChannelId", "()Ljava/lang/String;", "GetGetNotificationChannelIdHandler")]
			get {
				// `GetString` copies the Java string into managed form; `TransferLocalRef` makes
				// it release the local reference afterward.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNotificationChannelId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getNotificationId;
		static Delegate GetGetNotificationIdHandler ()
		{
			if (cb_getNotificationId == null)
				cb_getNotificationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNotificationId);
			return cb_getNotificationId;
		}

		/// <summary>
		/// A primitive result is returned as-is, with no handle to create or free.
		/// </summary>
		static int n_GetNotificationId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationArguments __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NotificationId;
		}
#pragma warning restore 0169

		public virtual unsafe int NotificationId {
			[global::Android.Runtime.Register ("getNotificationId", "()I", "GetGetNotificationIdHandler")]
			get {
				// `InvokeVirtualInt32Method` yields the Java `int` directly, so no reference
				// management is needed.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getNotificationId.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getNotificationTag;
		static Delegate GetGetNotificationTagHandler ()
		{
			if (cb_getNotificationTag == null)
				cb_getNotificationTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationTag);
			return cb_getNotificationTag;
		}

		/// <summary>
		/// Same conversion as the channel-id callback: the managed string becomes a new local Java
		/// string.
		/// </summary>
		static IntPtr n_GetNotificationTag (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationArguments __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NotificationTag);
		}
#pragma warning restore 0169

		public virtual unsafe string NotificationTag {
			[global::Android.Runtime.Register ("getNotificationTag", "()Ljava/lang/String;", "GetGetNotificationTagHandler")]
			get {
				// Converted and released exactly like `NotificationChannelId`.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNotificationTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getRequiresLongRunningTask;
		static Delegate GetGetRequiresLongRunningTaskHandler ()
		{
			if (cb_getRequiresLongRunningTask == null)
				cb_getRequiresLongRunningTask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRequiresLongRunningTask);
			return cb_getRequiresLongRunningTask;
		}

		/// <summary>
		/// The Java `boolean` getter result maps directly to the managed `bool`.
		/// </summary>
		static bool n_GetRequiresLongRunningTask (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationArguments __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiresLongRunningTask;
		}
#pragma warning restore 0169

		public virtual unsafe bool RequiresLongRunningTask {
			[global::Android.Runtime.Register ("getRequiresLongRunningTask", "()Z", "GetGetRequiresLongRunningTaskHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getRequiresLongRunningTask.()Z", this, null);
			}
		}

		[global::Android.Runtime.Register ("newBuilder", "(Lcom/elnonix/push/PushMessage;)Lcom/elnonix/push/notifications/NotificationArguments$Builder;", "")]
		public static unsafe global::ElnoNix.Push.Notifications.NotificationArguments.Builder NewBuilder (global::ElnoNix.Push.PushMessage p0)
		{
			const string __id = "newBuilder.(Lcom/elnonix/push/PushMessage;)Lcom/elnonix/push/notifications/NotificationArguments$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null message is passed as a zero handle, so Java receives null; what
				// `newBuilder` then does depends on the Java side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static call, so there is no receiver, only the message argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationArguments.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `p0` reachable until `newBuilder` has returned, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Keyed by the Java class name; all getters and `NewBuilder` find their methods through
		/// this table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationArguments", typeof (NotificationArguments));
	}
}
