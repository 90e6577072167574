/*
 * Gives managed code access to a Java action class and its nested predicate over JNI. Managed
 * calls to Perform and Apply look up the Java method by name and signature in the shared _members
 * table and invoke it on the Java peer. When Java calls them on an object whose managed subclass
 * overrides them, the delegate cached by the matching Get…Handler runs the static n_ callback,
 * which wraps the raw handles and calls the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class named here instead of
	/// emitting a new Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/actions/AddCustomEventAction", DoNotGenerateAcw=true)]
	public class AddCustomEventAction : global::ElnoNix.Actions.Action {

		/// <summary>
		/// A const is copied into each calling assembly at build time, so a changed value reaches
		/// callers only after they are rebuilt.
		/// </summary>
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = (string) "add_custom_event_action";

		/// <summary>
		/// Hides the base Action table so method lookups resolve against this Java class, found by
		/// the JNI class name given here.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/AddCustomEventAction", typeof (AddCustomEventAction));

		static Delegate cb_perform_Lcom_elnonix_actions_ActionArguments_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoke helpers compare these thresholds with the runtime type of this to choose
		/// between a virtual and a non-virtual Java call, so a managed override that calls base
		/// does not recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected AddCustomEventAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AddCustomEventAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			{
				// Passing GetType() lets a managed subclass get its own Java counterpart;
				// SetHandle takes over the local reference, then FinishCreateInstance runs the
				// Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			// Builds the delegate on first request and reuses it for later Java-to-managed calls.
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Runs when Java calls perform: both handles are wrapped with DoNotTransfer because the
		/// JNI caller still owns them, and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Actions.AddCustomEventAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.AddCustomEventAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionResult __ret = __this.Perform (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";

			var __args = stackalloc JniArgumentValue [1];
			// A null argument reaches Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Keeps p0 and its handle reachable until the Java call has returned.
			global::System.GC.KeepAlive (p0);
			// TransferLocalRef makes the returned wrapper own, and later release, the local
			// reference from the call.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Managed face of the nested Java predicate; it follows the outer class's construction and
		/// callback pattern, with Apply in place of Perform.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/elnonix/actions/AddCustomEventAction$AddCustomEventActionPredicate", DoNotGenerateAcw=true)]
		public class AddCustomEventActionPredicate : global::Java.Lang.Object, global::ElnoNix.Actions.ActionRegistry.IPredicate {

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/AddCustomEventAction$AddCustomEventActionPredicate", typeof (AddCustomEventActionPredicate));

			static Delegate cb_apply_Lcom_elnonix_actions_ActionArguments_;

			internal static IntPtr class_ref {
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

			protected AddCustomEventActionPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe AddCustomEventActionPredicate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				{
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}
			}

			static Delegate GetApply_Lcom_elnonix_actions_ActionArguments_Handler ()
			{
				if (cb_apply_Lcom_elnonix_actions_ActionArguments_ == null)
					cb_apply_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_elnonix_actions_ActionArguments_);
				return cb_apply_Lcom_elnonix_actions_ActionArguments_;
			}

			/// <summary>
			/// Java callback for apply: wraps the borrowed handles and returns the override's bool
			/// unchanged, since a primitive needs no reference conversion.
			/// </summary>
			static bool n_Apply_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Actions.AddCustomEventAction.AddCustomEventActionPredicate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.AddCustomEventAction.AddCustomEventActionPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Apply (p0);
				return __ret;
			}

			[Register ("apply", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetApply_Lcom_elnonix_actions_ActionArguments_Handler")]
			public virtual unsafe bool Apply (global::ElnoNix.Actions.ActionArguments p0)
			{
				const string __id = "apply.(Lcom/elnonix/actions/ActionArguments;)Z";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				global::System.GC.KeepAlive (p0);
				return __rm;
			}
		}
	}
}
