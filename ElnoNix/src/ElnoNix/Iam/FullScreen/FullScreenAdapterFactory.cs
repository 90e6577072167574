/*
 * Exposes a Java class to .NET whose one operation turns an InAppMessage into an
 * IInAppMessageAdapter. A managed call to CreateAdapter passes the message's JNI handle to the
 * Java createAdapter method through the shared _members table. When Java calls createAdapter on an
 * object whose managed type overrides it, the runtime fetches the delegate from the handler method
 * and enters through n_CreateAdapter, which rebuilds managed wrappers and returns a JNI handle for
 * the result. The parameterless constructor creates the Java object unless a handle is already
 * attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.FullScreen {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.fullscreen']/class[@name='FullScreenAdapterFactory']"
	[Register ("com/elnonix/iam/fullscreen/FullScreenAdapterFactory", DoNotGenerateAcw=true)]
	public partial class FullScreenAdapterFactory : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapterFactory {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type table that resolves and caches the Java class and the method IDs looked up by
		/// name and signature; class_ref, ThresholdClass and every call below go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/fullscreen/FullScreenAdapterFactory", typeof (FullScreenAdapterFactory));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected FullScreenAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.fullscreen']/class[@name='FullScreenAdapterFactory']/constructor[@name='FullScreenAdapterFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FullScreenAdapterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first and this
			// managed wrapper is being attached to it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle has to run between the two calls so this wrapper owns the new reference
			// before FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
#pragma warning disable 0169
		static Delegate cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
#pragma warning restore 0169
		static Delegate GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			// Built on first request and then reused; the Register attribute on CreateAdapter
			// names this method so the runtime can fetch the callback.
			if (cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_);
			return cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		}

#pragma warning disable 0169
		static IntPtr n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the JNI call frame, so the wrappers
			// must not release them.
			global::ElnoNix.Iam.FullScreen.FullScreenAdapterFactory __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.FullScreen.FullScreenAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessage p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The adapter goes back as a new local reference owned by the Java caller; a null
			// adapter becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.CreateAdapter (p0));
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.fullscreen']/class[@name='FullScreenAdapterFactory']/method[@name='createAdapter' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler")]
		public virtual unsafe global::ElnoNix.Iam.IInAppMessageAdapter CreateAdapter (global::ElnoNix.Iam.InAppMessage p0)
		{
			const string __id = "createAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null message is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// TransferLocalRef hands the returned local reference to the adapter wrapper, which
			// releases it; a zero handle from Java yields null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
