/*
 * Exposes the Java ScheduleAction class to managed code, including its two registry-name
 * constants. The default constructor creates the backing Java object in two steps unless a handle
 * is already bound, and the protected constructor wraps an existing reference instead. Perform
 * hands its argument's handle to the Java perform and wraps the returned object. n_Perform is the
 * native entry through which Java reaches a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ScheduleAction']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ScheduleAction", DoNotGenerateAcw=true)]
	public class ScheduleAction : global::ElnoNix.Actions.Action
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ScheduleAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = (string)"schedule_actions";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ScheduleAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = (string)"^sa";

		/// <summary>
		/// Class-specific peer members; ThresholdClass, JniPeerMembers and Perform all read from
		/// this table rather than the base Action one.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ScheduleAction", typeof (ScheduleAction));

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

		protected ScheduleAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ScheduleAction']/constructor[@name='ScheduleAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScheduleAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object is already bound to a Java instance, avoiding a
			// duplicate Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The start step creates the Java object for the runtime type, the handle is bound
			// next, and only then does the finish step complete construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_perform_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			// Lazy, cached creation of the delegate that the Register attribute on Perform names
			// for Java-to-managed dispatch.
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the Java caller, hence DoNotTransfer; the call goes
			// to the managed Perform, which may be an override.
			global::ElnoNix.Actions.ScheduleAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ScheduleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Perform (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ScheduleAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes a null argument as a zero handle, i.e. Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
