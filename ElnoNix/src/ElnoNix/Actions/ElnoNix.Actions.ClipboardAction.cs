using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {


	/// <summary>
	/// <para>Clipboard action.</para><para>The clipboard action copies text data to the device's clipboard. Required argument is either a
	/// JSON object with a non-null 'text' key or a string.
	///
	/// The action accepts a JSON object with the text under the 'text' key or a string containing the text to copy.
	/// In addition to text, a 'label' may also be specified for additional context.
	///
	/// e.g.
	/// <code>{ "text": "Airship is awesome!", "label": "Airship"}</code>
	///
	/// Available argument situations are NONE, PUSH_RECEIVED, and ACTION_BUTTON.
	/// </para></summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/ClipboardAction", DoNotGenerateAcw=true)]
	public partial class ClipboardAction : global::ElnoNix.Actions.Action {
		/// <summary>
		/// <para>Clip data text key.</para>
		/// </summary>
		[global::Android.Runtime.Register ("TEXT_KEY")]
		public const string TextKey = (string) "text";
		/// <summary>
		/// <para>Clip data label key.</para>
		/// </summary>
		[global::Android.Runtime.Register ("LABEL_KEY")]
		public const string LabelKey = (string) "label";
		/// <summary>
		/// <para>The default action registry entry.
		///</para></summary>
		[global::Android.Runtime.Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "clipboard_action";
		/// <summary>
		/// <para>The default registry short name.
		/// </para></summary>
		[global::Android.Runtime.Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^c";

		/// <summary>
		/// Built lazily once so the native registration for perform reuses a single delegate.
		/// </summary>
		static Delegate? cb_perform_Lcom_elnonix_actions_ActionArguments_;

		/// <summary>
		/// Ties this binding to the Java class name; a mismatch breaks all method and constructor
		/// lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ClipboardAction", typeof (ClipboardAction));

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ClipboardAction (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClipboardAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer handle is already present, which avoids creating
			// a duplicate Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must own the constructor's local reference before FinishCreateInstance
			// runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, nint>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Entry point for Java calls into a managed override of Perform; both handles are borrowed
		/// from Java, so ownership is not transferred.
		/// </summary>
		static nint n_Perform_Lcom_elnonix_actions_ActionArguments_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::ElnoNix.Actions.ClipboardAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ClipboardAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Actions.ActionArguments? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result to a local JNI reference for Java; a null result becomes
			// a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Perform (p0));
		}

		[global::Android.Runtime.Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult? Perform (global::ElnoNix.Actions.ActionArguments? p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			// Wraps the returned local reference and takes ownership of it; a Java null result
			// yields null here.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
