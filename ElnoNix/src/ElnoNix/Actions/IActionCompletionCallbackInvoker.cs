/*
 * Wraps a Java object that implements the action-completion callback so managed code can call its
 * onFinish, and supplies the native entry point through which Java calls reach a managed
 * implementation. Construction first checks the handle's Java type, then keeps a global reference
 * to the object's runtime class that later method-ID lookups rely on. OnFinish resolves the method
 * ID on first use, passes both arguments as raw handles and keeps their wrappers alive across the
 * call. Dispose releases the class reference before the base cleanup runs.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Actions
{
    [global::Android.Runtime.Register("com/elnonix/actions/ActionCompletionCallback", DoNotGenerateAcw=true)]
    internal class IActionCompletionCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Actions.IActionCompletionCallback {
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/elnonix/actions/ActionCompletionCallback", typeof (IActionCompletionCallbackInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the concrete class of the wrapped object, set in the constructor and
        /// released in Dispose; OnFinish looks its method ID up on this class rather than on the
        /// interface class.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        public static new global::ElnoNix.Actions.IActionCompletionCallback GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionCompletionCallback> (handle, transfer);}

        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs inside the base-constructor argument, so a handle whose object is not
            // an instance of the callback interface throws InvalidCastException before any wrapper
            // is bound to it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.actions.ActionCompletionCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing after the delete makes a second Dispose skip the release instead of freeing
            // the same global reference twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IActionCompletionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one so it
            // outlives the current JNI frame; the local one is then freed.
            var lrefc = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (lrefc);
            JNIEnv.DeleteLocalRef (lrefc);
        }

        static Delegate cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
#pragma warning disable 0169
        static Delegate GetOnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_Handler ()
        {
            // Creates the JNI-callable delegate on first request and reuses the cached one
            // afterwards.
            if (cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == null)
                cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_);
            return cb_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
        }

        static void n_OnFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer: the handles belong to the calling Java frame, so the resolved
            // wrappers must not take ownership of them.
            global::ElnoNix.Actions.IActionCompletionCallback __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IActionCompletionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Actions.ActionResult p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnFinish (p0, p1);
        }
#pragma warning restore 0169

		#region "Model and Implementation"
		#pragma warning disable 0649, 0169
		IntPtr id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_;
		#pragma warning restore 0649, 0169

		public unsafe void OnFinish (global::ElnoNix.Actions.ActionArguments p0, global::ElnoNix.Actions.ActionResult p1)
		{
			// Zero until the first call; later calls reuse the cached ID for this instance.
			if (id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ == IntPtr.Zero)
				id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_ = JNIEnv.GetMethodID(class_ref, "onFinish", "(Lcom/elnonix/actions/ActionArguments;Lcom/elnonix/actions/ActionResult;)V");

			JValue* __args = stackalloc JValue [2];
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);

			JNIEnv.CallVoidMethod(Handle, id_onFinish_Lcom_elnonix_actions_ActionArguments_Lcom_elnonix_actions_ActionResult_, __args);
			// Keeps the wrappers reachable until the call returns, so a finalizer cannot release
			// their handles while Java is still using them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		#endregion
	}

}
