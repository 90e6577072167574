/*
 * Exposes the Java class com/elnonix/iam/html/HtmlAdapterFactory, which implements
 * IInAppMessageAdapterFactory, and carries its createAdapter operation in both directions across
 * JNI. Managed callers reach Java through CreateAdapter, which passes the message handle and wraps
 * the Java adapter it gets back. Java callers reach a managed override through n_CreateAdapter,
 * which is registered via the cached delegate from its handler method. The public constructor
 * creates a Java object only when no handle is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ElnoNix.Iam.Html;

namespace ElnoNix.Iam.Html {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlAdapterFactory']"
	[global::Android.Runtime.Register ("com/elnonix/iam/html/HtmlAdapterFactory", DoNotGenerateAcw=true)]
	public class HtmlAdapterFactory : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapterFactory {
		/// <summary>
		/// Shared cache of the Java class and method IDs, used by every invoke and by
		/// ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/html/HtmlAdapterFactory", typeof (HtmlAdapterFactory));

		internal static IntPtr class_ref {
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
		/// Used by the runtime to wrap a Java factory that already exists.
		/// </summary>
		protected HtmlAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_);
			return cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		}

		static IntPtr n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.Html.HtmlAdapterFactory __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java message becomes a null p0 before the virtual CreateAdapter runs.
			global::ElnoNix.Iam.InAppMessage p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the managed result into a new local reference for the Java caller; a null
			// adapter becomes IntPtr.Zero.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAdapter (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlAdapterFactory']/constructor[@name='HtmlAdapterFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HtmlAdapterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java built the object first and the runtime is attaching this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlAdapterFactory']/method[@name='createAdapter' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler")]
		public virtual unsafe global::ElnoNix.Iam.IInAppMessageAdapter CreateAdapter (global::ElnoNix.Iam.InAppMessage p0)
		{
			const string __id = "createAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null message is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes ownership of the returned local reference and wraps it as
			// IInAppMessageAdapter; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
