/*
 * Exposes a Java utility class whose one static method takes a Notification and a
 * NotificationChannelCompat. The call goes through the shared JNI member table and returns
 * nothing, so any effect lands on the Java objects passed in.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications
{
	[Register("com/elnonix/push/notifications/NotificationChannelUtils", DoNotGenerateAcw = true)]
	public class NotificationChannelUtils : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/push/notifications/NotificationChannelUtils", typeof(NotificationChannelUtils));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected NotificationChannelUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe NotificationChannelUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// A handle already set means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Null is passed because the Java constructor takes no arguments; the handle is set
			// before FinishCreateInstance so the constructor runs against this wrapper.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, null);
		}

		[Register("applyLegacySettings", "(Landroid/app/Notification;Lcom/elnonix/push/notifications/NotificationChannelCompat;)V", "")]
		public static unsafe void ApplyLegacySettings(Notification p0, NotificationChannelCompat p1)
		{
			const string id = "applyLegacySettings.(Landroid/app/Notification;Lcom/elnonix/push/notifications/NotificationChannelCompat;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
			// Static call, so no instance is needed; a null argument reaches Java as a null
			// reference.
			_members.StaticMethods.InvokeVoidMethod(id, args);
		}
	}
}
