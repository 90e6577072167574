/*
 * Binds an abstract Java class so that it can be subclassed in .NET and also called from .NET.
 * When Java calls perform or acceptsArguments on a managed subclass, the cached connector
 * delegates route the call through the n_ methods into the managed overrides. When managed code
 * calls them on a plain Java object, the call goes out through JNI, with ActionInvoker standing in
 * for the abstract type. Arguments cross the boundary as raw handles that are wrapped or unwrapped
 * on each side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Action']"
	[global::Android.Runtime.Register ("com/elnonix/actions/Action", DoNotGenerateAcw=true)]
	public abstract partial class Action : global::Java.Lang.Object {
		/// <summary>
		/// Shared member table for com/elnonix/actions/Action, used for method lookups and for the
		/// class handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/Action", typeof (Action));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the native-callable delegate for perform, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_perform_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Perform; the runtime calls it when it registers the
		/// Java native method, and the delegate wraps n_Perform with JNINativeWrapper.
		/// </summary>
		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both incoming references with the Java caller, so
			// the wrappers do not free them.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI handle, which is the form Java
			// receives as the return value of perform.
			return JNIEnv.ToLocalJniHandle (__this.Perform (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Action']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public abstract global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0);

		/// <summary>
		/// Same lazy caching as for perform, here for the acceptsArguments callback that returns a
		/// boolean.
		/// </summary>
		static Delegate cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_);
			return cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
		}

		static bool n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed AcceptsArguments, which may be overridden in a subclass.
			return __this.AcceptsArguments (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Action']/method[@name='acceptsArguments' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler")]
		public virtual unsafe bool AcceptsArguments (global::ElnoNix.Actions.ActionArguments p0)
		{
			// The id joins the Java method name and its JNI signature; the member table resolves
			// and caches the method ID for it.
			const string __id = "acceptsArguments.(Lcom/elnonix/actions/ActionArguments;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual invocation through the member table, so the Java implementation of
				// acceptsArguments answers for this instance.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be released
				// by collection while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/actions/Action", DoNotGenerateAcw=true)]
	internal partial class ActionInvoker : Action {
		/// <summary>
		/// Wraps Java instances whose concrete class has no managed subclass, so the abstract
		/// Action type can still be handed out.
		/// </summary>
		public ActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Hides the base table with one whose managed peer type is ActionInvoker, so ThresholdType
		/// reports the invoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/Action", typeof (ActionInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='Action']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Perform is abstract in Java, so the call is made through the abstract-method
				// path on the object's own implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes over freeing it.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
