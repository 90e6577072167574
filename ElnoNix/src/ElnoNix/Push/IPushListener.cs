/*
 * Two-way bridge for a Java listener with a single callback, onPushReceived, which takes a
 * PushMessage and a Java boolean. IPushListenerInvoker wraps a Java implementation for managed
 * callers. The static n_ function sends Java calls into a managed implementation, and
 * IPushListenerImplementor raises one Handler field with PushEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushListener']"
	[Register ("com/elnonix/push/PushListener", "", "ElnoNix.Push.IPushListenerInvoker")]
	public partial interface IPushListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushListener']/method[@name='onPushReceived' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.PushMessage'] and parameter[2][@type='boolean']]"
		[Register ("onPushReceived", "(Lcom/elnonix/push/PushMessage;Z)V", "GetOnPushReceived_Lcom_elnonix_push_PushMessage_ZHandler:ElnoNix.Push.IPushListenerInvoker, ElnoNix")]
		void OnPushReceived (global::ElnoNix.Push.PushMessage p0, bool p1);
	}

	[global::Android.Runtime.Register ("com/elnonix/push/PushListener", DoNotGenerateAcw=true)]
	internal partial class IPushListenerInvoker : global::Java.Lang.Object, IPushListener {
		/// <summary>
		/// Member table keyed by the PushListener interface name, used to look up onPushReceived by
		/// its __id.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushListener", typeof (IPushListenerInvoker));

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

		IntPtr class_ref;

		public static IPushListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose Java object does not implement PushListener before the base
		/// constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.push.PushListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the cached class reference once; zeroing it afterwards makes repeated
			// disposal harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Caches a global reference to the object's own class for ThresholdClass and frees the
		/// local reference from GetObjectClass straight away.
		/// </summary>
		public IPushListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPushReceived_Lcom_elnonix_push_PushMessage_Z;
#pragma warning disable 0169
		static Delegate GetOnPushReceived_Lcom_elnonix_push_PushMessage_ZHandler ()
		{
			// The delegate type ends in bool because the Z parameter arrives as a plain value, not
			// a reference.
			if (cb_onPushReceived_Lcom_elnonix_push_PushMessage_Z == null)
				cb_onPushReceived_Lcom_elnonix_push_PushMessage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnPushReceived_Lcom_elnonix_push_PushMessage_Z);
			return cb_onPushReceived_Lcom_elnonix_push_PushMessage_Z;
		}

		static void n_OnPushReceived_Lcom_elnonix_push_PushMessage_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A boolean needs no lookup or ownership handling, so it passes through unchanged.
			var p1 = native_p1;
			__this.OnPushReceived (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='PushListener']/method[@name='onPushReceived' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.PushMessage'] and parameter[2][@type='boolean']]"
		[Register ("onPushReceived", "(Lcom/elnonix/push/PushMessage;Z)V", "GetOnPushReceived_Lcom_elnonix_push_PushMessage_ZHandler")]
		public unsafe void OnPushReceived (global::ElnoNix.Push.PushMessage p0, bool p1)
		{
			// The trailing Z in the signature is the Java boolean parameter, and V is the void
			// return.
			const string __id = "onPushReceived.(Lcom/elnonix/push/PushMessage;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Wraps p1 by value; it holds no handle, so unlike p0 it needs no null check.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only p0 is kept alive; the boolean was already copied into __args.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	public partial class PushEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the message and the flag as received; P1 reports the raw boolean without
		/// interpreting it.
		/// </summary>
		public PushEventArgs (global::ElnoNix.Push.PushMessage p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::ElnoNix.Push.PushMessage p0;
		public global::ElnoNix.Push.PushMessage P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/elnonix/push/PushListenerImplementor")]
	internal sealed partial class IPushListenerImplementor : global::Java.Lang.Object, IPushListener {

		/// <summary>
		/// Passed unchanged as sender each time Handler is raised.
		/// </summary>
		object sender;

		public IPushListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/push/PushListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// The only callback field; null means incoming pushes are ignored.
		/// </summary>
		public EventHandler<PushEventArgs> Handler;
#pragma warning restore 0649

		/// <summary>
		/// Reads Handler once into a local, then raises it with the stored sender if one is set.
		/// </summary>
		public void OnPushReceived (global::ElnoNix.Push.PushMessage p0, bool p1)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushEventArgs (p0, p1));
		}

		/// <summary>
		/// True exactly when Handler is unset.
		/// </summary>
		internal static bool __IsEmpty (IPushListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
