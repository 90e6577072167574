/*
 * Binds the Java RateAppAction class to managed code: its public string constants mirror the Java
 * static fields, and its members route calls in both directions. The public constructor asks the
 * Java side to build a new instance unless a handle is already present, and the protected one
 * adopts an existing Java reference. Perform invokes the Java perform through the class's
 * peer-member table. Java calls to perform on a managed subclass arrive through n_Perform, which
 * is reached via the cached handler delegate named in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']"
	[global::Android.Runtime.Register ("com/elnonix/actions/RateAppAction", DoNotGenerateAcw=true)]
	public class RateAppAction : global::ElnoNix.Actions.Action
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/field[@name='BODY_KEY']"
		[Register ("BODY_KEY")]
		public const string BodyKey = (string)"body";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = (string)"rate_app_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = (string)"^ra";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/field[@name='SHOW_LINK_PROMPT_KEY']"
		[Register ("SHOW_LINK_PROMPT_KEY")]
		public const string ShowLinkPromptKey = (string)"show_link_prompt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/field[@name='SHOW_RATE_APP_INTENT_ACTION']"
		[Register ("SHOW_RATE_APP_INTENT_ACTION")]
		public const string ShowRateAppIntentAction = (string)"com.elnonix.actions.SHOW_RATE_APP_INTENT_ACTION";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/field[@name='TITLE_KEY']"
		[Register ("TITLE_KEY")]
		public const string TitleKey = (string)"title";

		/// <summary>
		/// Peer-member table for this exact Java class; the new modifier hides the base Action
		/// table, so lookups here target RateAppAction's own methods.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/RateAppAction", typeof (RateAppAction));

		internal static new IntPtr class_ref {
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
		/// Used when a Java object already exists; it binds the reference with the given ownership
		/// and starts no Java construction.
		/// </summary>
		protected RateAppAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/constructor[@name='RateAppAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RateAppAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side was created first, so a second Java
			// object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a matching Java instance; SetHandle
			// binds the new local reference to this object between the start and finish steps, so
			// the peer exists before construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_perform_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Actions.RateAppAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.RateAppAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local JNI reference, which is what Java expects
			// back from a native method.
			return JNIEnv.ToLocalJniHandle (__this.Perform (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='RateAppAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			// The key pairs the Java method name with its JNI signature so the member table can
			// find and cache the method ID.
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Placed in finally so the argument stays reachable even if the Java call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
