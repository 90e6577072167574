/*
 * Exposes the abstract Java tags action class to .NET and carries calls both ways through JNI.
 * Managed calls to PushManager and Perform look up the Java method by name and signature in the
 * shared _members table and invoke it virtually on the Java peer. Java calls that reach a managed
 * override arrive through the static n_ methods. Their delegates are built on demand by the
 * Get...Handler methods named in each Register attribute. BaseTagsActionInvoker is a concrete
 * subclass, so a Java object of this abstract type can still be given a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ElnoNix.Push;

namespace ElnoNix.Actions.Tags {
	[global::Android.Runtime.Register ("com/elnonix/actions/tags/BaseTagsAction", DoNotGenerateAcw=true)]
	public abstract class BaseTagsAction : global::ElnoNix.Actions.Action {
		/// <summary>
		/// Handle of the Java class object, resolved through _members and shared by every instance
		/// rather than held per object.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type,
		/// which lets the runtime tell a plain peer from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over
		/// releasing the reference it is given.
		/// </summary>
		protected BaseTagsAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getPushManager;
#pragma warning disable 0169
		protected virtual unsafe global::ElnoNix.Push.PushManager PushManager {
			[Register ("getPushManager", "()Lcom/elnonix/push/PushManager;", "GetGetPushManagerHandler")]
			get {
				const string __id = "getPushManager.()Lcom/elnonix/push/PushManager;";
				try {
					// TransferLocalRef hands the local reference returned by the JNI call to the
					// new wrapper, which becomes responsible for releasing it.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Java enters here when getPushManager reaches a managed override. The peer is found
		/// without taking ownership of the borrowed reference, and a fresh local reference to the
		/// result goes back to Java.
		/// </summary>
		static IntPtr n_GetPushManager (IntPtr jnienv, IntPtr native__this)
		{
			BaseTagsAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.BaseTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PushManager);
			return __ret;
		}

		/// <summary>
		/// Creates the marshaling delegate on first request and reuses the cached one afterwards;
		/// the method name must match the connector string in the Register attribute.
		/// </summary>
		static Delegate GetGetPushManagerHandler ()
		{
			if (cb_getPushManager == null)
				cb_getPushManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushManager);
			return cb_getPushManager;
		}

		static Delegate cb_perform_Lcom_elnonix_actions_ActionArguments_;

		[global::Android.Runtime.Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so its Java reference cannot
				// be released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BaseTagsAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.BaseTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, p0 may legitimately be null when Java passed null, and it is
			// forwarded to Perform unchanged.
			global::ElnoNix.Actions.ActionArguments? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Perform (p0));
			return __ret;
		}

		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// The new modifier hides the inherited table, so method lookups resolve against this
		/// class's Java name; it is created once per type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/tags/BaseTagsAction", typeof (global::ElnoNix.Actions.Tags.BaseTagsAction));

	}

	/// <summary>
	/// Concrete subclass the runtime can instantiate to wrap a Java BaseTagsAction object whose
	/// exact managed type is not otherwise bound; it adds no methods and inherits all JNI dispatch.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/tags/BaseTagsAction", DoNotGenerateAcw=true)]
	internal class BaseTagsActionInvoker : BaseTagsAction {

		public BaseTagsActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shares the Java class name with BaseTagsAction but is keyed to the invoker's managed
		/// type, so ThresholdType reports the invoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/actions/tags/BaseTagsAction", typeof (global::ElnoNix.Actions.Tags.BaseTagsActionInvoker));

	}
}
