/*
 * Binds the Java ShareAction class, its registry-name constants and two callable methods: the
 * protected excludePackage test and the perform override. Calls made from managed code go through
 * the class's peer-member table by a name-plus-signature key, while calls from Java land in the
 * static n_ methods, whose delegates are built on first request and cached. ExcludePackage differs
 * from Perform in its argument handling: the string is copied into a new Java string that is freed
 * after the call, whereas Perform passes the existing handle of its argument and only keeps the
 * wrapper alive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ShareAction']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ShareAction", DoNotGenerateAcw=true)]
	public class ShareAction : global::ElnoNix.Actions.Action
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ShareAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = (string)"share_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ShareAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = (string)"^s";

		/// <summary>
		/// Peer-member table for ShareAction itself; class_ref and ThresholdClass both return the
		/// Java class reference held here.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ShareAction", typeof (ShareAction));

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
		/// Wraps an existing Java reference with the given ownership; no new Java object is
		/// created.
		/// </summary>
		protected ShareAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ShareAction']/constructor[@name='ShareAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ShareAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split so the new local reference can be bound to this object before the
			// finish step runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_excludePackage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExcludePackage_Ljava_lang_String_Handler ()
		{
			// Built once, then reused; the delegate takes the two handles plus the string handle
			// and returns the boolean straight to Java.
			if (cb_excludePackage_Ljava_lang_String_ == null)
				cb_excludePackage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ExcludePackage_Ljava_lang_String_);
			return cb_excludePackage_Ljava_lang_String_;
		}

		static bool n_ExcludePackage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Actions.ShareAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ShareAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ExcludePackage (p0);
		}
#pragma warning restore 0169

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
			global::ElnoNix.Actions.ShareAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ShareAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Perform (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ShareAction']/method[@name='excludePackage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("excludePackage", "(Ljava/lang/String;)Z", "GetExcludePackage_Ljava_lang_String_Handler")]
		protected virtual unsafe bool ExcludePackage (string p0)
		{
			const string __id = "excludePackage.(Ljava/lang/String;)Z";

			// Creates a Java string local reference from the managed string; the finally block
			// deletes it so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual invoke through the member table; the boolean result is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ShareAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned by the resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
