/*
 * Wraps a Java class through JNI so managed code can read a remote-input description and turn it
 * into a support-library RemoteInput for a given Context. The description has a free-form flag, an
 * extras Bundle, an int label, a string result key and an int array of choices. Each property or
 * method calls its Java method through the shared _members table, using a "name.signature" key,
 * and wraps the local reference Java returns. For Java calls into managed subclasses, each
 * overridable member has a lazily cached static delegate and an n_ callback that finds the managed
 * peer and forwards to the virtual member. The nested Builder creates its Java object from a
 * string, chains setters that each return a Builder wrapper, and Build returns the finished
 * LocalizableRemoteInput.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput']"
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/LocalizableRemoteInput", DoNotGenerateAcw=true)]
	public class LocalizableRemoteInput : global::Java.Lang.Object {
		/// <summary>
		/// Delegates for the n_ callbacks below. Each stays null until its Get...Handler method is
		/// first asked for it, and is then built and reused.
		/// </summary>
		static Delegate cb_getAllowFreeFormInput;
		static Delegate cb_getExtras;
		static Delegate cb_getLabel;
		static Delegate cb_getResultKey;
		static Delegate cb_createRemoteInput_Landroid_content_Context_;
		static Delegate cb_getChoices;
		/// <summary>
		/// Raw JNI handle of the Java class that _members was built for.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for, so a managed subclass can be told apart from this
		/// class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether this wrapper takes over,
		/// copies or only borrows that reference.
		/// </summary>
		protected LocalizableRemoteInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetAllowFreeFormInputHandler ()
		{
			// Check-then-assign without a lock: two threads racing here may each build a delegate,
			// and the later write is the one kept.
			if (cb_getAllowFreeFormInput == null)
				cb_getAllowFreeFormInput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAllowFreeFormInput);
			return cb_getAllowFreeFormInput;
		}

		static bool n_GetAllowFreeFormInput (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller, so the managed peer is found
			// or wrapped without taking ownership of it.
			global::ElnoNix.Push.Notifications.LocalizableRemoteInput __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override is what answers the Java
			// call.
			return __this.AllowFreeFormInput;
		}

		public virtual unsafe bool AllowFreeFormInput {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput']/method[@name='getAllowFreeFormInput' and count(parameter)=0]"
			[Register ("getAllowFreeFormInput", "()Z", "GetGetAllowFreeFormInputHandler")]
			get {
				// ()Z means no arguments and a Java boolean result, which maps directly to bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAllowFreeFormInput.()Z", this, null);
			}
		}

		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.LocalizableRemoteInput __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the managed Bundle's Java
			// object, so it can be returned across JNI.
			return JNIEnv.ToLocalJniHandle (__this.Extras);
		}

		public virtual unsafe global::Android.OS.Bundle Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler")]
			get {
				// TransferLocalRef: the Bundle wrapper takes ownership of the local reference Java
				// returned. A zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExtras.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLabel);
			return cb_getLabel;
		}

		static int n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.LocalizableRemoteInput __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Label;
		}

		public virtual unsafe int Label {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput']/method[@name='getLabel' and count(parameter)=0]"
			[Register ("getLabel", "()I", "GetGetLabelHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLabel.()I", this, null);
			}
		}

		static Delegate GetGetResultKeyHandler ()
		{
			if (cb_getResultKey == null)
				cb_getResultKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultKey);
			return cb_getResultKey;
		}

		static IntPtr n_GetResultKey (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.LocalizableRemoteInput __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed ResultKey, because Java expects a
			// java.lang.String reference rather than a managed string.
			return JNIEnv.NewString (__this.ResultKey);
		}

		public virtual unsafe string ResultKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput']/method[@name='getResultKey' and count(parameter)=0]"
			[Register ("getResultKey", "()Ljava/lang/String;", "GetGetResultKeyHandler")]
			get {
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// frees the local reference afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResultKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetCreateRemoteInput_Landroid_content_Context_Handler ()
		{
			if (cb_createRemoteInput_Landroid_content_Context_ == null)
				cb_createRemoteInput_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateRemoteInput_Landroid_content_Context_);
			return cb_createRemoteInput_Landroid_content_Context_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller. The Context is wrapped only so it can be
		/// handed to the managed CreateRemoteInput override.
		/// </summary>
		static IntPtr n_CreateRemoteInput_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.Notifications.LocalizableRemoteInput __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateRemoteInput (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput']/method[@name='createRemoteInput' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createRemoteInput", "(Landroid/content/Context;)Landroid/support/v4/app/RemoteInput;", "GetCreateRemoteInput_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.Support.V4.App.RemoteInput CreateRemoteInput (global::Android.Content.Context p0)
		{
			// The key is the Java method name and its JNI signature joined by a dot, the same form
			// _members uses to find and cache the method ID.
			const string __id = "createRemoteInput.(Landroid/content/Context;)Landroid/support/v4/app/RemoteInput;";
			// One JNI argument slot on the stack. It only has to last for the synchronous Java
			// call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// The result is the support-library RemoteInput. TransferLocalRef makes the new
			// wrapper own the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.RemoteInput> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetChoicesHandler ()
		{
			if (cb_getChoices == null)
				cb_getChoices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChoices);
			return cb_getChoices;
		}

		static IntPtr n_GetChoices (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Push.Notifications.LocalizableRemoteInput __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] into a new Java int array, and returns its handle
			// to the Java caller.
			return JNIEnv.NewArray (__this.GetChoices ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput']/method[@name='getChoices' and count(parameter)=0]"
		[Register ("getChoices", "()[I", "GetGetChoicesHandler")]
		public virtual unsafe int[] GetChoices ()
		{
			const string __id = "getChoices.()[I";
			// GetArray copies the Java int[] into managed memory and frees the local reference.
			// The cast is needed because GetArray returns an untyped Array.
			return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Binds this managed type to the Java class name. Every property and method above resolves
		/// its JNI method through this table using its __id key.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/LocalizableRemoteInput", typeof (LocalizableRemoteInput));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/push/notifications/LocalizableRemoteInput$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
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
			/// Used when wrapping a Builder reference that Java hands back, such as the result of
			/// each setter below.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput.Builder']/constructor[@name='Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java handle is already attached, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The Java string is made before the try so that the finally can always delete it.
				// A null p0 becomes a zero handle, which Java sees as null.
				var __p0 = JNIEnv.NewString (p0);
				try {
					const string __id = "(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__p0);
					// StartCreateInstance allocates the Java object for the runtime type of this
					// wrapper. SetHandle then gives the wrapper ownership, and only after that
					// does FinishCreateInstance run the Java constructor with the argument; this
					// order must be kept.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees only this method's temporary string reference. It runs even if
					// creation throws.
					JNIEnv.DeleteLocalRef (__p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput.Builder']/method[@name='addExtras' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register ("addExtras", "(Landroid/os/Bundle;)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;", "")]
			public unsafe global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder AddExtras (global::Android.OS.Bundle p0)
			{
				const string __id = "addExtras.(Landroid/os/Bundle;)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::System.GC.KeepAlive (p0);
				// Wraps whatever Builder Java returns, so a chained call carries on with that Java
				// object.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/push/notifications/LocalizableRemoteInput;", "")]
			public unsafe global::ElnoNix.Push.Notifications.LocalizableRemoteInput Build ()
			{
				const string __id = "build.()Lcom/elnonix/push/notifications/LocalizableRemoteInput;";
			// TransferLocalRef makes the returned wrapper own Java's local reference. A null
			// result from Java gives a null LocalizableRemoteInput.
			global::ElnoNix.Push.Notifications.LocalizableRemoteInput __rm = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput.Builder']/method[@name='setAllowFreeFormInput' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAllowFreeFormInput", "(Z)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;", "")]
			public unsafe global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder SetAllowFreeFormInput (bool p0)
			{
				const string __id = "setAllowFreeFormInput.(Z)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes straight into the argument slot as a Java boolean, matching the Z
				// in the signature.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput.Builder']/method[@name='setChoices' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setChoices", "(I)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;", "")]
			public unsafe global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder SetChoices (int p0)
			{
				const string __id = "setChoices.(I)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// setChoices takes one int, per its (I) signature, while GetChoices reads back an
				// int array.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='LocalizableRemoteInput.Builder']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLabel", "(I)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;", "")]
			public unsafe global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder SetLabel (int p0)
			{
				const string __id = "setLabel.(I)Lcom/elnonix/push/notifications/LocalizableRemoteInput$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The label is passed as a plain int, the same type that the Label property
				// returns.
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.LocalizableRemoteInput.Builder> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder has its own table, keyed by the nested Java class name with its $ separator,
			/// separate from the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/LocalizableRemoteInput$Builder", typeof (Builder));
		}
	}
}
