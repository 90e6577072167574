/*
 * Wraps a Java notification extender that is built from a Context and a PushMessage and implements
 * the support library's NotificationCompat.IExtender. Extend passes a NotificationCompat.Builder
 * to the Java extend method and wraps the builder it returns. SetDefaultStyle passes a
 * NotificationCompat.Style and returns the extender wrapper, so it can be chained before Extend is
 * applied. Each overridable method has a lazily cached static delegate and an n_ callback so that
 * Java can reach a managed override. All Java calls resolve through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='StyleNotificationExtender']"
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/StyleNotificationExtender", DoNotGenerateAcw=true)]
	public class StyleNotificationExtender : global::Java.Lang.Object, global::Android.Support.V4.App.NotificationCompat.IExtender {
		/// <summary>
		/// Callback delegates for extend and setDefaultStyle. Each is built on its first request
		/// and then reused.
		/// </summary>
		static Delegate cb_extend_Landroid_support_v4_app_NotificationCompat_Builder_;
		static Delegate cb_setDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_;
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper owns,
		/// copies or borrows it.
		/// </summary>
		protected StyleNotificationExtender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='StyleNotificationExtender']/constructor[@name='StyleNotificationExtender' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.push.PushMessage']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/push/PushMessage;)V", "")]
		public unsafe StyleNotificationExtender (global::Android.Content.Context p0, global::ElnoNix.Push.PushMessage p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java handle already being attached means the Java object exists, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/elnonix/push/PushMessage;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null arguments become zero handles, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Allocate for the runtime type, take ownership with SetHandle, then run the Java
			// constructor, in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps both arguments reachable until the Java constructor has run, so their handles
			// stay valid while Java uses them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		static Delegate GetExtend_Landroid_support_v4_app_NotificationCompat_Builder_Handler ()
		{
			if (cb_extend_Landroid_support_v4_app_NotificationCompat_Builder_ == null)
				cb_extend_Landroid_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroid_support_v4_app_NotificationCompat_Builder_);
			return cb_extend_Landroid_support_v4_app_NotificationCompat_Builder_;
		}

		static IntPtr n_Extend_Landroid_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.Notifications.StyleNotificationExtender __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.StyleNotificationExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The builder handle belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::Android.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the builder the managed Extend produced, so Java
			// gets a usable handle back.
			return JNIEnv.ToLocalJniHandle (__this.Extend (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='StyleNotificationExtender']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='android.support.v4.app.NotificationCompat.Builder']]"
		[Register ("extend", "(Landroid/support/v4/app/NotificationCompat$Builder;)Landroid/support/v4/app/NotificationCompat$Builder;", "GetExtend_Landroid_support_v4_app_NotificationCompat_Builder_Handler")]
		public virtual unsafe global::Android.Support.V4.App.NotificationCompat.Builder Extend (global::Android.Support.V4.App.NotificationCompat.Builder p0)
		{
			const string __id = "extend.(Landroid/support/v4/app/NotificationCompat$Builder;)Landroid/support/v4/app/NotificationCompat$Builder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null builder is passed to Java as a zero handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// The builder Java returns is wrapped with ownership of its local reference, so the
			// caller can keep configuring it.
			return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NotificationCompat.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_Handler ()
		{
			if (cb_setDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_ == null)
				cb_setDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_);
			return cb_setDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_;
		}

		static IntPtr n_SetDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.Notifications.StyleNotificationExtender __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.StyleNotificationExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The style handle is borrowed from Java and wrapped only to pass to the managed
			// SetDefaultStyle override.
			global::Android.Support.V4.App.NotificationCompat.Style p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NotificationCompat.Style> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDefaultStyle (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='StyleNotificationExtender']/method[@name='setDefaultStyle' and count(parameter)=1 and parameter[1][@type='android.support.v4.app.NotificationCompat.Style']]"
		[Register ("setDefaultStyle", "(Landroid/support/v4/app/NotificationCompat$Style;)Lcom/elnonix/push/notifications/StyleNotificationExtender;", "GetSetDefaultStyle_Landroid_support_v4_app_NotificationCompat_Style_Handler")]
		public virtual unsafe global::ElnoNix.Push.Notifications.StyleNotificationExtender SetDefaultStyle (global::Android.Support.V4.App.NotificationCompat.Style p0)
		{
			const string __id = "setDefaultStyle.(Landroid/support/v4/app/NotificationCompat$Style;)Lcom/elnonix/push/notifications/StyleNotificationExtender;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// Returns the extender that Java returns, which allows calls such as
			// SetDefaultStyle(...).Extend(...) to be chained.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.StyleNotificationExtender> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds this managed type to the Java class. Extend and SetDefaultStyle look up their Java
		/// methods here by their __id keys.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/StyleNotificationExtender", typeof (StyleNotificationExtender));
	}
}
