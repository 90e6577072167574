/*
 * Binds a one-method Java listener that receives a string, in three directions.
 * IDeepLinkListenerInvoker calls a Java implementation from .NET, converting the string to a Java
 * string for each call. The n_OnDeepLink connector lets Java call a managed implementation.
 * IDeepLinkListenerImplementor is a Java-visible object that turns each call into an EventHandler
 * invocation with DeepLinkEventArgs, passing along the sender it was created with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='DeepLinkListener']"
	[Register ("com/elnonix/actions/DeepLinkListener", "", "ElnoNix.Actions.IDeepLinkListenerInvoker")]
	public partial interface IDeepLinkListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='DeepLinkListener']/method[@name='onDeepLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onDeepLink", "(Ljava/lang/String;)V", "GetOnDeepLink_Ljava_lang_String_Handler:ElnoNix.Actions.IDeepLinkListenerInvoker, ElnoNix")]
		void OnDeepLink (string p0);
	}

	[global::Android.Runtime.Register ("com/elnonix/actions/DeepLinkListener", DoNotGenerateAcw=true)]
	internal partial class IDeepLinkListenerInvoker : global::Java.Lang.Object, IDeepLinkListener {
		/// <summary>
		/// Member table for the Java interface; java_class_ref reads the interface class from it
		/// for Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/DeepLinkListener", typeof (IDeepLinkListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class kept in class_ref, which is IntPtr.Zero once the
		/// wrapper is disposed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IDeepLinkListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDeepLinkListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor stores the handle, so a non-implementing
			// object throws InvalidCastException and no wrapper is made.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.actions.DeepLinkListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once and zeroes it, so a second Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeepLinkListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to a global one for the wrapper's lifetime, then the
			// local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily created native-callable delegate for onDeepLink, reused after the first request.
		/// </summary>
		static Delegate cb_onDeepLink_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDeepLink_Ljava_lang_String_Handler ()
		{
			if (cb_onDeepLink_Ljava_lang_String_ == null)
				cb_onDeepLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeepLink_Ljava_lang_String_);
			return cb_onDeepLink_Ljava_lang_String_;
		}

		static void n_OnDeepLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IDeepLinkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string; DoNotTransfer leaves the caller's
			// reference untouched.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeepLink (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='DeepLinkListener']/method[@name='onDeepLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onDeepLink", "(Ljava/lang/String;)V", "GetOnDeepLink_Ljava_lang_String_Handler")]
		public unsafe void OnDeepLink (string p0)
		{
			const string __id = "onDeepLink.(Ljava/lang/String;)V";
			// Creates a local Java string from p0 for the call; it is freed in the finally block
			// even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Interface method, so it is invoked through the abstract path on the Java
				// object's own implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	public partial class DeepLinkEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the string from one onDeepLink call to the event handler, unchanged, as P0.
		/// </summary>
		public DeepLinkEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/elnonix/actions/DeepLinkListenerImplementor")]
	internal sealed partial class IDeepLinkListenerImplementor : global::Java.Lang.Object, IDeepLinkListener {

		object sender;

		/// <summary>
		/// Creates the Java-side object through its no-argument constructor in two steps:
		/// StartCreateInstance makes the instance and hands its local reference to the base
		/// constructor, and FinishCreateInstance runs the constructor once the managed peer exists.
		/// </summary>
		public IDeepLinkListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/actions/DeepLinkListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Stored so every raised event reports the object that created this implementor as its
			// sender.
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Public delegate field; no event is raised while it is null.
		/// </summary>
		public EventHandler<DeepLinkEventArgs> Handler;
#pragma warning restore 0649

		public void OnDeepLink (string p0)
		{
			// Copying into a local first means the null check and the call see the same delegate
			// even if Handler is swapped in between.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DeepLinkEventArgs (p0));
		}

		/// <summary>
		/// Reports true when no handler is attached; value must not be null, because its Handler
		/// field is read directly.
		/// </summary>
		internal static bool __IsEmpty (IDeepLinkListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
