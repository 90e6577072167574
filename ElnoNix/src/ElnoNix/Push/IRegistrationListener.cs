/*
 * Connects the RegistrationListener Java interface, whose three callbacks each carry one string,
 * to managed code in both directions. When Java calls a managed implementation, the Register
 * attribute names a handler getter whose cached delegate unwraps the JNI this and the string, then
 * calls the interface method. When managed code calls a Java implementation, the invoker turns the
 * string into a JNI local reference and invokes the abstract method by name and signature. The
 * implementor is a Java-side object that turns each callback into an EventHandler call with the
 * sender given at construction and the matching EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='RegistrationListener']"
	[Register ("com/elnonix/push/RegistrationListener", "", "ElnoNix.Push.IRegistrationListenerInvoker")]
	public partial interface IRegistrationListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='RegistrationListener']/method[@name='onChannelCreated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onChannelCreated", "(Ljava/lang/String;)V", "GetOnChannelCreated_Ljava_lang_String_Handler:ElnoNix.Push.IRegistrationListenerInvoker, ElnoNix")]
		void OnChannelCreated (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='RegistrationListener']/method[@name='onChannelUpdated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onChannelUpdated", "(Ljava/lang/String;)V", "GetOnChannelUpdated_Ljava_lang_String_Handler:ElnoNix.Push.IRegistrationListenerInvoker, ElnoNix")]
		void OnChannelUpdated (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='RegistrationListener']/method[@name='onPushTokenUpdated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPushTokenUpdated", "(Ljava/lang/String;)V", "GetOnPushTokenUpdated_Ljava_lang_String_Handler:ElnoNix.Push.IRegistrationListenerInvoker, ElnoNix")]
		void OnPushTokenUpdated (string p0);
	}

	[global::Android.Runtime.Register ("com/elnonix/push/RegistrationListener", DoNotGenerateAcw=true)]
	internal partial class IRegistrationListenerInvoker : global::Java.Lang.Object, IRegistrationListener {
		/// <summary>
		/// Shared lookup table for the Java interface; the three invoker methods pass their
		/// name-and-signature keys to it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/RegistrationListener", typeof (IRegistrationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; it is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		public static IRegistrationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRegistrationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated as the base-constructor argument, so a handle that does not implement the
			// interface fails before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.push.RegistrationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero keeps a repeated Dispose from deleting the same global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRegistrationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only during the current native frame, so it is
			// made global and the local copy freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshalling delegate after the first request, so later lookups reuse one
		/// instance and it stays reachable from a static field.
		/// </summary>
		static Delegate cb_onChannelCreated_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the interface method; it supplies the delegate
		/// through which Java reaches a managed onChannelCreated.
		/// </summary>
		static Delegate GetOnChannelCreated_Ljava_lang_String_Handler ()
		{
			if (cb_onChannelCreated_Ljava_lang_String_ == null)
				cb_onChannelCreated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChannelCreated_Ljava_lang_String_);
			return cb_onChannelCreated_Ljava_lang_String_;
		}

		/// <summary>
		/// The entry point Java calls: jnienv and native__this come from JNI, and native_p0 is the
		/// Java string argument.
		/// </summary>
		static void n_OnChannelCreated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// JNI frees argument references when the native call returns, so DoNotTransfer keeps
			// the wrapper from taking ownership of them.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IRegistrationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string before dispatching.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelCreated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='RegistrationListener']/method[@name='onChannelCreated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onChannelCreated", "(Ljava/lang/String;)V", "GetOnChannelCreated_Ljava_lang_String_Handler")]
		public unsafe void OnChannelCreated (string p0)
		{
			// Method name plus JNI signature, meaning one String argument and a void return; this
			// key selects the Java method.
			const string __id = "onChannelCreated.(Ljava/lang/String;)V";
			// Local reference to a new Java string made from p0; it must be deleted after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot, matching the single parameter in the signature; the stack memory goes
				// away when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Abstract dispatch runs the Java object's own implementation of the interface
				// method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Placed in finally so the local reference is released even when the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same caching as for onChannelCreated, here for onChannelUpdated.
		/// </summary>
		static Delegate cb_onChannelUpdated_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnChannelUpdated_Ljava_lang_String_Handler ()
		{
			if (cb_onChannelUpdated_Ljava_lang_String_ == null)
				cb_onChannelUpdated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChannelUpdated_Ljava_lang_String_);
			return cb_onChannelUpdated_Ljava_lang_String_;
		}

		static void n_OnChannelUpdated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Follows the onChannelCreated path: resolve the managed listener, copy the string,
			// then call OnChannelUpdated.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IRegistrationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChannelUpdated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='RegistrationListener']/method[@name='onChannelUpdated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onChannelUpdated", "(Ljava/lang/String;)V", "GetOnChannelUpdated_Ljava_lang_String_Handler")]
		public unsafe void OnChannelUpdated (string p0)
		{
			// Key for onChannelUpdated, with the same one-String, void signature.
			const string __id = "onChannelUpdated.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onPushTokenUpdated_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter for onPushTokenUpdated, cached the same way.
		/// </summary>
		static Delegate GetOnPushTokenUpdated_Ljava_lang_String_Handler ()
		{
			if (cb_onPushTokenUpdated_Ljava_lang_String_ == null)
				cb_onPushTokenUpdated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushTokenUpdated_Ljava_lang_String_);
			return cb_onPushTokenUpdated_Ljava_lang_String_;
		}

		static void n_OnPushTokenUpdated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IRegistrationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the converted token string to the managed listener's OnPushTokenUpdated.
			__this.OnPushTokenUpdated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='RegistrationListener']/method[@name='onPushTokenUpdated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onPushTokenUpdated", "(Ljava/lang/String;)V", "GetOnPushTokenUpdated_Ljava_lang_String_Handler")]
		public unsafe void OnPushTokenUpdated (string p0)
		{
			const string __id = "onPushTokenUpdated.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same call-and-cleanup sequence as the other two invoker methods.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	public partial class ChannelCreatedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the string from onChannelCreated; P0 exposes it read-only, and it is set once
		/// here.
		/// </summary>
		public ChannelCreatedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	public partial class ChannelUpdatedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the string from onChannelUpdated, set once and read through P0.
		/// </summary>
		public ChannelUpdatedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	public partial class PushTokenUpdatedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the push token string from onPushTokenUpdated, set once and read through P0.
		/// </summary>
		public PushTokenUpdatedEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/elnonix/push/RegistrationListenerImplementor")]
	internal sealed partial class IRegistrationListenerImplementor : global::Java.Lang.Object, IRegistrationListener {

		/// <summary>
		/// Passed as the first argument of every handler call and never changed after construction.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call starts creating the Java peer through its no-argument constructor and
		/// takes over the returned local reference.
		/// </summary>
		public IRegistrationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/push/RegistrationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java construction begun in the base call; sender is stored only after
			// the Java object exists.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Null means onChannelCreated callbacks are dropped without error.
		/// </summary>
		public EventHandler<ChannelCreatedEventArgs> OnChannelCreatedHandler;
#pragma warning restore 0649

		public void OnChannelCreated (string p0)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call cannot lead to a null invocation.
			var __h = OnChannelCreatedHandler;
			if (__h != null)
				__h (sender, new ChannelCreatedEventArgs (p0));
		}

#pragma warning disable 0649
		/// <summary>
		/// Null means onChannelUpdated callbacks are dropped.
		/// </summary>
		public EventHandler<ChannelUpdatedEventArgs> OnChannelUpdatedHandler;
#pragma warning restore 0649

		public void OnChannelUpdated (string p0)
		{
			var __h = OnChannelUpdatedHandler;
			if (__h != null)
				__h (sender, new ChannelUpdatedEventArgs (p0));
		}

#pragma warning disable 0649
		/// <summary>
		/// Null means push token updates are dropped.
		/// </summary>
		public EventHandler<PushTokenUpdatedEventArgs> OnPushTokenUpdatedHandler;
#pragma warning restore 0649

		public void OnPushTokenUpdated (string p0)
		{
			var __h = OnPushTokenUpdatedHandler;
			if (__h != null)
				__h (sender, new PushTokenUpdatedEventArgs (p0));
		}

		/// <summary>
		/// True when none of the three handlers is attached, so the implementor would forward
		/// nothing.
		/// </summary>
		internal static bool __IsEmpty (IRegistrationListenerImplementor value)
		{
			return value.OnChannelCreatedHandler == null && value.OnChannelUpdatedHandler == null && value.OnPushTokenUpdatedHandler == null;
		}
	}
}
