/*
 * Lets managed code build a group of notification action buttons by driving a Java builder object.
 * Each managed call finds its Java method by a signature string in the shared `_members` table. It
 * passes arguments as JNI values and wraps the returned Java reference in a managed peer.
 * `AddNotificationActionButton` returns a builder, so calls can be chained, and `Build` returns
 * the finished group. In the other direction, each `n_` method and its cached delegate let Java
 * call into a managed subclass that overrides these virtual methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {
	public partial class NotificationActionButtonGroup {
		[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButtonGroup$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {


			/// <summary>
			/// Resolved from `_members`, so it always refers to the Java class named where
			/// `_members` is created at the end of the class.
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
			/// Both threshold values come from the same `_members`, so the Java class handle and
			/// the managed type stay tied to one registered name.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists; `transfer` decides whether this peer
			/// takes ownership of that reference or only borrows it.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A nonzero handle means a Java object is already attached to this peer, so
				// creating another would leave an orphaned Java instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {

					// The runtime type is passed so that a managed subclass is created as its own
					// Java type; `SetHandle` must take the local reference before
					// `FinishCreateInstance` completes the pairing.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

#pragma warning disable 0169
			static Delegate cb_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_;
			static Delegate GetAddNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_Handler ()
			{
				// The delegate is built on first request and cached in the static field, so later
				// lookups reuse the same instance.
				if (cb_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_ == null)
					cb_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_);
				return cb_addNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_;
			}

			/// <summary>
			/// Runs when Java calls `addNotificationActionButton` on an object backed by a managed
			/// subclass. Both raw handles are mapped to peers without taking ownership, the virtual
			/// method is called, and a fresh local reference to the result goes back to Java.
			/// </summary>
			static IntPtr n_AddNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Push.Notifications.NotificationActionButton p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddNotificationActionButton (p0));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("addNotificationActionButton", "(Lcom/elnonix/push/notifications/NotificationActionButton;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup$Builder;", "GetAddNotificationActionButton_Lcom_elnonix_push_notifications_NotificationActionButton_Handler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder AddNotificationActionButton (global::ElnoNix.Push.Notifications.NotificationActionButton p0)
			{
				const string __id = "addNotificationActionButton.(Lcom/elnonix/push/notifications/NotificationActionButton;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null button is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// `TransferLocalRef` hands the returned local reference to the wrapper, which
					// then owns it.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps `p0` reachable until the Java call has returned, so its handle cannot
					// be released mid-call.
					global::System.GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			static Delegate cb_build;
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed path for `build`, following the same pattern as
			/// `n_AddNotificationActionButton...` but with no argument.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("build", "()Lcom/elnonix/push/notifications/NotificationActionButtonGroup;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup Build ()
			{
				const string __id = "build.()Lcom/elnonix/push/notifications/NotificationActionButtonGroup;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Every call in this class finds its Java method through this table, using the `__id`
			/// name-plus-signature string.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationActionButtonGroup$Builder", typeof (Builder));
		}
	}
}
