/*
 * Connects the Java ApplicationListener, whose two callbacks each carry one long, in both
 * directions. The invoker calls into a Java implementation: OnForeground and OnBackground put the
 * value in a one-slot argument array and invoke the abstract Java method by name and signature.
 * The n_ methods go the other way, turning a Java call into a call on the managed object behind
 * the handle. The implementor is a Java object created from C#. Its callbacks call the handler
 * fields with a fixed sender and the long wrapped in ForegroundEventArgs or BackgroundEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.App {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']"
	[Register ("com/elnonix/app/ApplicationListener", "", "Com.Elnonix.App.IApplicationListenerInvoker")]
	public partial interface IApplicationListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']/method[@name='onForeground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onForeground", "(J)V", "GetOnForeground_JHandler:Com.Elnonix.App.IApplicationListenerInvoker, ElnoNix")]
		void OnForeground (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']/method[@name='onBackground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onBackground", "(J)V", "GetOnBackground_JHandler:Com.Elnonix.App.IApplicationListenerInvoker, ElnoNix")]
		void OnBackground (long p0);
	}

	[global::Android.Runtime.Register ("com/elnonix/app/ApplicationListener", DoNotGenerateAcw=true)]
	internal partial class IApplicationListenerInvoker : global::Java.Lang.Object, IApplicationListener {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/app/ApplicationListener", typeof (IApplicationListenerInvoker));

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

		public static IApplicationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IApplicationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, with InvalidCastException, a handle whose object is not an
			// ApplicationListener, before the base constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.app.ApplicationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after the delete, so a second Dispose does not release the class reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApplicationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The class reference is made global, because the local one from GetObjectClass ends
			// with the current JNI frame. The local reference is freed straight after.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onForeground_J;
#pragma warning disable 0169
		static Delegate GetOnForeground_JHandler ()
		{
			// The delegate is built on the first request and cached, so every later request
			// returns the same instance.
			if (cb_onForeground_J == null)
				cb_onForeground_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnForeground_J);
			return cb_onForeground_J;
		}

		static void n_OnForeground_J (IntPtr jnienv, IntPtr native__this, long native_p0)
		{
			// DoNotTransfer leaves the handle owned by the Java caller. The lookup only borrows it
			// to find the managed listener.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.IApplicationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = native_p0;
			__this.OnForeground (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']/method[@name='onForeground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onForeground", "(J)V", "GetOnForeground_JHandler")]
		public unsafe void OnForeground (long p0)
		{
			const string __id = "onForeground.(J)V";
			try {
				// Space for the single long argument is taken on the stack and lasts only for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Abstract dispatch resolves "onForeground.(J)V" on the object's own class, so the
				// Java implementation's override runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onBackground_J;
#pragma warning disable 0169
		static Delegate GetOnBackground_JHandler ()
		{
			if (cb_onBackground_J == null)
				cb_onBackground_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnBackground_J);
			return cb_onBackground_J;
		}

		static void n_OnBackground_J (IntPtr jnienv, IntPtr native__this, long native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.IApplicationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = native_p0;
			__this.OnBackground (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/interface[@name='ApplicationListener']/method[@name='onBackground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onBackground", "(J)V", "GetOnBackground_JHandler")]
		public unsafe void OnBackground (long p0)
		{
			const string __id = "onBackground.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same path as OnForeground, with the id "onBackground.(J)V".
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	public partial class ForegroundEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the long from the callback unchanged; P0 is its only accessor.
		/// </summary>
		public ForegroundEventArgs (long p0)
		{
			this.p0 = p0;
		}

		long p0;
		public long P0 {
			get { return p0; }
		}
	}

	public partial class BackgroundEventArgs : global::System.EventArgs {

		public BackgroundEventArgs (long p0)
		{
			this.p0 = p0;
		}

		long p0;
		public long P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/elnonix/app/ApplicationListenerImplementor")]
	internal sealed partial class IApplicationListenerImplementor : global::Java.Lang.Object, IApplicationListener {

		object sender;

		/// <summary>
		/// The Java instance of the registered mono/.../ApplicationListenerImplementor class is
		/// made in two steps. StartCreateInstance allocates it, and the base constructor takes over
		/// that local reference. FinishCreateInstance then runs the no-argument constructor on the
		/// attached handle.
		/// </summary>
		public IApplicationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/app/ApplicationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// A plain public field rather than an event. Whoever creates the implementor assigns it,
		/// and a null value makes OnForeground do nothing.
		/// </summary>
		public EventHandler<ForegroundEventArgs> OnForegroundHandler;
#pragma warning restore 0649

		public void OnForeground (long p0)
		{
			// Copying the handler to a local first means a handler cleared between the null check
			// and the call cannot cause a NullReferenceException.
			var __h = OnForegroundHandler;
			if (__h != null)
				__h (sender, new ForegroundEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<BackgroundEventArgs> OnBackgroundHandler;
#pragma warning restore 0649

		public void OnBackground (long p0)
		{
			var __h = OnBackgroundHandler;
			if (__h != null)
				__h (sender, new BackgroundEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler is set.
		/// </summary>
		internal static bool __IsEmpty (IApplicationListenerImplementor value)
		{
			return value.OnForegroundHandler == null && value.OnBackgroundHandler == null;
		}
	}
}
