/*
 * Wraps a Java notification action button class and its nested builder so .NET code on Android can
 * drive them through JNI. A caller gets a Builder either from its string constructor or from the
 * static NewBuilder. It chains setters that each return a Builder wrapper, then calls Build to
 * obtain a NotificationActionButton whose getters read the description, extras, icon, id,
 * foreground flag, remote inputs and a context-dependent label. Each overridable member pairs a
 * managed virtual, which calls the Java method by name and JNI signature through its class's
 * static _members, with a static n_ callback and a lazily cached delegate that let Java reach a
 * managed override. Managed strings become Java local references that are deleted in finally
 * blocks, and returned object references are handed to GetObject with TransferLocalRef.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']"
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButton", DoNotGenerateAcw=true)]
	public class NotificationActionButton : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationActionButton$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Shared by all Builder instances, this holds the JNI class lookup and the method-ID
			/// cache for the nested Java class. The JNI name uses '$' because the Java type is an
			/// inner class; the outer class keeps its own separate _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationActionButton$Builder", typeof (Builder));

			/// <summary>
			/// Gives the raw JNI class handle resolved by _members. This is the same handle
			/// ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the Java.Lang.Object base at this type's member table, so calls made through
			/// InstanceMethods resolve against the Builder class and not a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType below, this reports the bound Java class and managed
			/// type to the Java.Lang.Object base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps a Java Builder that already exists rather than creating
			/// one. The transfer argument says whether this wrapper takes ownership of
			/// javaReference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/constructor[@name='NotificationActionButton.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The id is the JNI constructor signature: one java.lang.String argument returning
				// void. StartCreateInstance and FinishCreateInstance use it to find the
				// constructor.
				const string __id = "(Ljava/lang/String;)V";

				// A non-zero handle here means the instance is already bound to a Java object, so
				// creating a second Java object is skipped and the existing binding is kept.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// This creates a Java string local reference. The finally block below deletes it
				// whether or not construction throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The single argument slot lives on the stack only for the duration of the
					// call, so no heap allocation is made for it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The order matters here: StartCreateInstance obtains the Java object, then
					// SetHandle binds it to this wrapper (taking ownership of the local
					// reference), and only then does FinishCreateInstance complete construction.
					// This way the managed peer is already registered when construction completes.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// These fields cache one delegate per overridable Builder method. They are static, so
			/// all instances share them, and each stays null until its Get…Handler method is first
			/// asked for it.
			/// </summary>
			static Delegate cb_addRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_;
			static Delegate cb_build;
			static Delegate cb_extend_Landroid_support_v4_app_NotificationCompat_Action_Extender_;
			static Delegate cb_setDescription_Ljava_lang_String_;
			static Delegate cb_setIcon_I;
			static Delegate cb_setLabel_I;
			static Delegate cb_setLabel_Ljava_lang_String_;
			static Delegate cb_setPerformsInForeground_Z;
#pragma warning disable 0169
			/// <summary>
			/// This is looked up by the name given as the third argument of AddRemoteInput's
			/// Register attribute. It creates the delegate once, wrapped by JNINativeWrapper, and
			/// returns the cached one on later calls.
			/// </summary>
			static Delegate GetAddRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_Handler ()
			{
				if (cb_addRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_ == null)
					cb_addRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_);
				return cb_addRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_;
			}

			/// <summary>
			/// Java calls this entry point when the method is invoked on a Java object whose
			/// managed peer overrides AddRemoteInput. Both incoming handles are wrapped with
			/// DoNotTransfer because the Java caller still owns them.
			/// </summary>
			static IntPtr n_AddRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Push.Notifications.LocalizableRemoteInput p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a new local reference, which the Java
				// side receives as the return value.
				return JNIEnv.ToLocalJniHandle (__this.AddRemoteInput (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='addRemoteInput' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.notifications.LocalizableRemoteInput']]"
			[Register ("addRemoteInput", "(Lcom/elnonix/push/notifications/LocalizableRemoteInput;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "GetAddRemoteInput_Lcom_elnonix_push_notifications_LocalizableRemoteInput_Handler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder AddRemoteInput (global::ElnoNix.Push.Notifications.LocalizableRemoteInput p0)
			{
				// The id joins the Java method name and its JNI signature with '.'. The
				// InstanceMethods cache is keyed by this string, so it must match the Java
				// declaration exactly.
				const string __id = "addRemoteInput.(Lcom/elnonix/push/notifications/LocalizableRemoteInput;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null input is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the resulting wrapper owns it and the caller has nothing to release.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java reaches this callback for an overridden Build. The managed
			/// NotificationActionButton it produces is converted to a local reference for the Java
			/// caller.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/push/notifications/NotificationActionButton;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton Build ()
			{
				// The argument pointer is null because build takes no parameters. The result is
				// wrapped as the outer NotificationActionButton type rather than as a Builder.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/elnonix/push/notifications/NotificationActionButton;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This follows the same lazy-cache pattern as the other handlers. The delegate type
			/// takes the JNI environment, the Java this reference and one object handle, and
			/// returns an object handle.
			/// </summary>
			static Delegate GetExtend_Landroid_support_v4_app_NotificationCompat_Action_Extender_Handler ()
			{
				if (cb_extend_Landroid_support_v4_app_NotificationCompat_Action_Extender_ == null)
					cb_extend_Landroid_support_v4_app_NotificationCompat_Action_Extender_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroid_support_v4_app_NotificationCompat_Action_Extender_);
				return cb_extend_Landroid_support_v4_app_NotificationCompat_Action_Extender_;
			}

			static IntPtr n_Extend_Landroid_support_v4_app_NotificationCompat_Action_Extender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming extender is resolved to the IExtender interface wrapper without
				// taking ownership of native_p0.
				global::Android.Support.V4.App.NotificationCompat.Action.IExtender p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.NotificationCompat.Action.IExtender> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Extend (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='extend' and count(parameter)=1 and parameter[1][@type='android.support.v4.app.NotificationCompat.Action.Extender']]"
			[Register ("extend", "(Landroid/support/v4/app/NotificationCompat$Action$Extender;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "GetExtend_Landroid_support_v4_app_NotificationCompat_Action_Extender_Handler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder Extend (global::Android.Support.V4.App.NotificationCompat.Action.IExtender p0)
			{
				const string __id = "extend.(Landroid/support/v4/app/NotificationCompat$Action$Extender;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its Handle. A null extender
				// is sent as a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::System.GC.KeepAlive (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetSetDescription_Ljava_lang_String_Handler ()
			{
				if (cb_setDescription_Ljava_lang_String_ == null)
					cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
				return cb_setDescription_Ljava_lang_String_;
			}

			static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming Java string is copied into a managed string. DoNotTransfer leaves
				// the caller's reference intact.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDescription (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDescription", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "GetSetDescription_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder SetDescription (string p0)
			{
				// Unlike the int and bool setters, a string argument needs a Java-side object. The
				// resulting local reference must be deleted in the finally block below so local
				// references do not build up across repeated calls.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "setDescription.(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// GetObject takes ownership of the returned builder reference via
					// TransferLocalRef. Only the argument reference is deleted explicitly.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate GetSetIcon_IHandler ()
			{
				if (cb_setIcon_I == null)
					cb_setIcon_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetIcon_I);
				return cb_setIcon_I;
			}

			/// <summary>
			/// The int argument arrives as a plain value, so only the this handle needs wrapping
			/// before the managed override is called.
			/// </summary>
			static IntPtr n_SetIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetIcon (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setIcon", "(I)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "GetSetIcon_IHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder SetIcon (int p0)
			{
				const string __id = "setIcon.(I)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed directly as a JNI primitive, so no reference has to be created
				// or released.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetSetLabel_IHandler ()
			{
				if (cb_setLabel_I == null)
					cb_setLabel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLabel_I);
				return cb_setLabel_I;
			}

			/// <summary>
			/// This is the callback for the int overload of setLabel. The string overload has its
			/// own delegate field and callback because the two are registered under different JNI
			/// signatures.
			/// </summary>
			static IntPtr n_SetLabel_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLabel (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLabel", "(I)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "GetSetLabel_IHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder SetLabel (int p0)
			{
				// The signature "(I)…" distinguishes this overload from setLabel with
				// "(Ljava/lang/String;)…" in the string overload below. Both share the Java name
				// setLabel, but each id resolves to a different method.
				const string __id = "setLabel.(I)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			static Delegate GetSetLabel_Ljava_lang_String_Handler ()
			{
				if (cb_setLabel_Ljava_lang_String_ == null)
					cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLabel_Ljava_lang_String_);
				return cb_setLabel_Ljava_lang_String_;
			}

			static IntPtr n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLabel (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLabel", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "GetSetLabel_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder SetLabel (string p0)
			{
				// As in SetDescription, the label is turned into a Java local reference that the
				// finally block releases after the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "setLabel.(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			static Delegate GetSetPerformsInForeground_ZHandler ()
			{
				if (cb_setPerformsInForeground_Z == null)
					cb_setPerformsInForeground_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPerformsInForeground_Z);
				return cb_setPerformsInForeground_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already marshalled to a managed bool before the override is
			/// invoked.
			/// </summary>
			static IntPtr n_SetPerformsInForeground_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::ElnoNix.Push.Notifications.NotificationActionButton.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPerformsInForeground (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton.Builder']/method[@name='setPerformsInForeground' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPerformsInForeground", "(Z)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "GetSetPerformsInForeground_ZHandler")]
			public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder SetPerformsInForeground (bool p0)
			{
				const string __id = "setPerformsInForeground.(Z)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI boolean primitive, so no reference cleanup is
				// needed.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// This is the member table for the outer Java class. It is separate from Builder's, so
		/// method ids such as getIcon are resolved against NotificationActionButton.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationActionButton", typeof (NotificationActionButton));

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
		/// Used when a Java NotificationActionButton, for example the one Build returns, is wrapped
		/// by GetObject. The transfer argument decides whether the wrapper owns javaReference.
		/// </summary>
		protected NotificationActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These are the cached callback delegates for the outer class's overridable members. Each
		/// starts null and is filled by its Get…Handler method on first request.
		/// </summary>
		static Delegate cb_getDescription;
		static Delegate cb_getExtras;
		static Delegate cb_getIcon;
		static Delegate cb_getId;
		static Delegate cb_isForegroundAction;
		static Delegate cb_getRemoteInputs;
		static Delegate cb_getLabel_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Java reaches this when getDescription is overridden in managed code. The managed string
		/// is returned as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButton __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		public virtual unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// GetString reads the returned Java string and, with TransferLocalRef, releases
				// that local reference after copying it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButton __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle wrapper's Java object is returned as a local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.OS.Bundle Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
			get {
				// The returned Bundle reference is owned by the wrapper GetObject produces.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtras.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// The icon is a primitive int, so the override's value is returned to Java unchanged with
		/// no conversion.
		/// </summary>
		static int n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButton __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Icon;
		}
#pragma warning restore 0169

		public virtual unsafe int Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()I", "GetGetIconHandler")]
			get {
				// InvokeVirtualInt32Method returns the Java int directly, with no reference to
				// release.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getIcon.()I", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButton __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This converts the managed Id into a Java string local reference for the Java caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// This uses the same string read-and-release pattern as Description.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetIsForegroundActionHandler ()
		{
			if (cb_isForegroundAction == null)
				cb_isForegroundAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsForegroundAction);
			return cb_isForegroundAction;
		}

		static bool n_IsForegroundAction (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButton __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool is handed back to Java as its boolean return value.
			return __this.IsForegroundAction;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsForegroundAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='isForegroundAction' and count(parameter)=0]"
			[Register ("isForegroundAction", "()Z", "GetIsForegroundActionHandler")]
			get {
				// The id "isForegroundAction.()Z" uses Java's is-prefix getter name. The managed
				// property keeps that name as IsForegroundAction.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isForegroundAction.()Z", this, null);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetRemoteInputsHandler ()
		{
			if (cb_getRemoteInputs == null)
				cb_getRemoteInputs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteInputs);
			return cb_getRemoteInputs;
		}

		static IntPtr n_GetRemoteInputs (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButton __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed IList returned by the override into a java.util.List
			// local reference for the Java caller.
			return JavaList<global::ElnoNix.Push.Notifications.LocalizableRemoteInput>.ToLocalJniHandle (__this.RemoteInputs);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> RemoteInputs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='getRemoteInputs' and count(parameter)=0]"
			[Register ("getRemoteInputs", "()Ljava/util/List;", "GetGetRemoteInputsHandler")]
			get {
				// The JNI signature returns a raw java.util.List. FromJniHandle wraps it as an
				// IList of LocalizableRemoteInput, with the element type supplied on the managed
				// side, and takes ownership of the returned reference.
				return JavaList<global::ElnoNix.Push.Notifications.LocalizableRemoteInput>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRemoteInputs.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLabel_Landroid_content_Context_Handler ()
		{
			if (cb_getLabel_Landroid_content_Context_ == null)
				cb_getLabel_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLabel_Landroid_content_Context_);
			return cb_getLabel_Landroid_content_Context_;
		}

		/// <summary>
		/// The Context argument is wrapped without ownership, passed to the managed GetLabel
		/// override, and the resulting string is returned as a new Java local reference.
		/// </summary>
		static IntPtr n_GetLabel_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.Notifications.NotificationActionButton __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetLabel (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='getLabel' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLabel", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetLabel_Landroid_content_Context_Handler")]
		public virtual unsafe string GetLabel (global::Android.Content.Context p0)
		{
			const string __id = "getLabel.(Landroid/content/Context;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference. Otherwise its Handle is passed
			// through the cast to Java.Lang.Object.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// The label string is read from the returned reference, which is then released because
			// of TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationActionButton']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newBuilder", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;", "")]
		public static unsafe global::ElnoNix.Push.Notifications.NotificationActionButton.Builder NewBuilder (string p0)
		{
			// This static factory is the other entry point to a Builder besides the
			// Builder(string) constructor, and it takes the same single string argument.
			const string __id = "newBuilder.(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButton$Builder;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StaticMethods invokes against the class itself with no instance. The argument
				// string's local reference is deleted in finally once the call completes.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButton.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
