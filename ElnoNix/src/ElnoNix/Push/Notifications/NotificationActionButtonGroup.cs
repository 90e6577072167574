/*
 * Wraps a Java object that holds a list of notification action buttons and exposes that list as a
 * managed `IList`. The only constructor wraps an existing handle, so new groups come from
 * `NewBuilder()`, the nested builder's calls and then `Build()`. Property reads and the static
 * factory reach Java through `_members` by signature string. The `n_` callback lets Java read the
 * list from a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButtonGroup", DoNotGenerateAcw=true)]
	public partial class NotificationActionButtonGroup : global::Java.Lang.Object {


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
		/// Used when a Java group is returned to managed code, for example by `Builder.Build`.
		/// </summary>
		protected NotificationActionButtonGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		static Delegate cb_getNotificationActionButtons;
		static Delegate GetGetNotificationActionButtonsHandler ()
		{
			if (cb_getNotificationActionButtons == null)
				cb_getNotificationActionButtons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationActionButtons);
			return cb_getNotificationActionButtons;
		}

		/// <summary>
		/// Called from Java for a managed subclass; it converts the managed list into a new local
		/// Java list reference.
		/// </summary>
		static IntPtr n_GetNotificationActionButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButtonGroup __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList<global::ElnoNix.Push.Notifications.NotificationActionButton>.ToLocalJniHandle (__this.NotificationActionButtons);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::ElnoNix.Push.Notifications.NotificationActionButton> NotificationActionButtons {
			[global::Android.Runtime.Register ("getNotificationActionButtons", "()Ljava/util/List;", "GetGetNotificationActionButtonsHandler")]
			get {
				// The Java list's local reference is handed to the wrapper under
				// `TransferLocalRef`, so the wrapper becomes its owner.
				return Android.Runtime.JavaList<global::ElnoNix.Push.Notifications.NotificationActionButton>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNotificationActionButtons.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("newBuilder", "()Lcom/elnonix/push/notifications/NotificationActionButtonGroup$Builder;", "")]
		public static unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/elnonix/push/notifications/NotificationActionButtonGroup$Builder;";
			try {
				// Static Java call with no receiver; the argument pointer is null because
				// `newBuilder` takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table keyed by the Java class name, shared by all calls and both threshold
		/// properties.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationActionButtonGroup", typeof (NotificationActionButtonGroup));
	}
}
