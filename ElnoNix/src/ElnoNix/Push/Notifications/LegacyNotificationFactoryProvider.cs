/*
 * Lets managed code call a Java notification provider's three steps through JNI, and lets Java
 * call managed overrides of them. Each step has a public virtual method that invokes the Java
 * method. It also has a static n_ handler that Java reaches through a cached delegate; the handler
 * turns raw handles back into managed objects and calls the virtual method. By their types, a
 * PushMessage becomes NotificationArguments, those become a NotificationResult, and the built
 * Notification with its arguments goes to a last callback. All JNI lookups go through the one
 * shared _members table.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications
{
	[Register("com/elnonix/push/notifications/LegacyNotificationFactoryProvider", DoNotGenerateAcw = true)]
	public class LegacyNotificationFactoryProvider : Java.Lang.Object, INotificationProvider
	{
		/// <summary>
		/// Holds the Java constant DEFAULT_NOTIFICATION_CHANNEL as a compile-time string, so the
		/// default channel id can be read without a JNI call.
		/// </summary>
		public static class InterfaceConsts
		{
			[Register("DEFAULT_NOTIFICATION_CHANNEL")]
			public const string DefaultNotificationChannel = "com.elnonix.default";
		}

		/// <summary>
		/// Shared for every instance; the constructor and the three invoking methods find their
		/// Java members here by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/push/notifications/LegacyNotificationFactoryProvider", typeof(LegacyNotificationFactoryProvider));

		/// <summary>
		/// Static fields keep each delegate reachable once created, so later lookups reuse it
		/// instead of building a new one.
		/// </summary>
		private static Delegate cb_onCreateNotification;
		private static Delegate cb_onCreateNotificationArguments;
		private static Delegate cb_onNotificationCreated;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper stands for, which it uses to
		/// tell this class from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected LegacyNotificationFactoryProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/elnonix/push/notifications/NotificationFactory;)V", "")]
		public unsafe LegacyNotificationFactoryProvider(NotificationFactory p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/elnonix/push/notifications/NotificationFactory;)V";
			// A handle already set means the Java object exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// The handle must be set before FinishCreateInstance so the Java constructor runs
			// against this wrapper; the local reference from StartCreateInstance is handed over to
			// it.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		private static Delegate GetOnCreateNotification_Landroid_content_Context_Lcom_elnonix_push_notifications_NotificationArguments_Handler()
		{
			// Built on first request only; the Register attribute names this method so the runtime
			// can find it when binding the Java method to managed code.
			if (cb_onCreateNotification == null)
				cb_onCreateNotification = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnCreateNotification));
			return cb_onCreateNotification;
		}

		/// <summary>
		/// Entry point when Java calls onCreateNotification: the handles belong to the Java caller,
		/// so they are wrapped with DoNotTransfer, and the managed result goes back as a new local
		/// reference.
		/// </summary>
		private static IntPtr n_OnCreateNotification(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var provider = Java.Lang.Object.GetObject<LegacyNotificationFactoryProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			var arguments = Java.Lang.Object.GetObject<NotificationArguments>(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(provider.OnCreateNotification(context, arguments));
		}

		[Register("onCreateNotification", "(Landroid/content/Context;Lcom/elnonix/push/notifications/NotificationArguments;)Lcom/elnonix/push/notifications/NotificationResult;", "GetOnCreateNotification_Landroid_content_Context_Lcom_elnonix_push_notifications_NotificationArguments_Handler")]
		public virtual unsafe NotificationResult OnCreateNotification(Context p0, NotificationArguments p1)
		{
			const string id = "onCreateNotification.(Landroid/content/Context;Lcom/elnonix/push/notifications/NotificationArguments;)Lcom/elnonix/push/notifications/NotificationResult;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			// For a managed subclass the library calls this class's Java method non-virtually, so
			// an override that calls base reaches the Java code instead of looping back through
			// the handler.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
			// The wrapper takes over the returned local reference; a Java null gives null.
			return Java.Lang.Object.GetObject<NotificationResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetOnCreateNotificationArguments_Landroid_content_Context_Lcom_elnonix_push_PushMessage_Handler()
		{
			if (cb_onCreateNotificationArguments == null)
				cb_onCreateNotificationArguments = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnCreateNotificationArguments));
			return cb_onCreateNotificationArguments;
		}

		/// <summary>
		/// Same path as n_OnCreateNotification, for the step that turns a PushMessage into
		/// NotificationArguments.
		/// </summary>
		private static IntPtr n_OnCreateNotificationArguments(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var provider = Java.Lang.Object.GetObject<LegacyNotificationFactoryProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			var message = Java.Lang.Object.GetObject<PushMessage>(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(provider.OnCreateNotificationArguments(context, message));
		}

		[Register("onCreateNotificationArguments", "(Landroid/content/Context;Lcom/elnonix/push/PushMessage;)Lcom/elnonix/push/notifications/NotificationArguments;", "GetOnCreateNotificationArguments_Landroid_content_Context_Lcom_elnonix_push_PushMessage_Handler")]
		public virtual unsafe NotificationArguments OnCreateNotificationArguments(Context p0, PushMessage p1)
		{
			const string id = "onCreateNotificationArguments.(Landroid/content/Context;Lcom/elnonix/push/PushMessage;)Lcom/elnonix/push/notifications/NotificationArguments;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
			return Java.Lang.Object.GetObject<NotificationArguments>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetOnNotificationCreated_Landroid_content_Context_Landroid_app_Notification_Lcom_elnonix_push_notifications_NotificationArguments_Handler()
		{
			if (cb_onNotificationCreated == null)
				cb_onNotificationCreated = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_OnNotificationCreated));
			return cb_onNotificationCreated;
		}

		/// <summary>
		/// Void handler: wraps the three caller-owned references and calls the managed method;
		/// nothing is returned to Java.
		/// </summary>
		private static void n_OnNotificationCreated(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var provider = Java.Lang.Object.GetObject<LegacyNotificationFactoryProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			var notification = Java.Lang.Object.GetObject<Notification>(native_p1, JniHandleOwnership.DoNotTransfer);
			var arguments = Java.Lang.Object.GetObject<NotificationArguments>(native_p2, JniHandleOwnership.DoNotTransfer);
			provider.OnNotificationCreated(context, notification, arguments);
		}

		[Register("onNotificationCreated", "(Landroid/content/Context;Landroid/app/Notification;Lcom/elnonix/push/notifications/NotificationArguments;)V", "GetOnNotificationCreated_Landroid_content_Context_Landroid_app_Notification_Lcom_elnonix_push_notifications_NotificationArguments_Handler")]
		public virtual unsafe void OnNotificationCreated(Context p0, Notification p1, NotificationArguments p2)
		{
			const string id = "onNotificationCreated.(Landroid/content/Context;Landroid/app/Notification;Lcom/elnonix/push/notifications/NotificationArguments;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
		}
	}
}
