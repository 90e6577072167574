/*
 * Binds the Java AddTagsAction class, a tags action whose managed wrapper mirrors its
 * registry-name constants and its acceptsArguments and perform methods, plus the nested
 * AddTagsPredicate class that implements the registry predicate interface through apply. Each of
 * the two classes keeps its own peer-member table, so lookups by name-and-signature key resolve
 * against the right Java class. Managed calls go out through those tables; Java calls come back in
 * through the static n_ methods, reached via handler delegates created on first request and
 * cached. Both classes build their Java object in the default constructor only when no handle is
 * bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions.Tags
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction']"
	[global::Android.Runtime.Register ("com/elnonix/actions/tags/AddTagsAction", DoNotGenerateAcw=true)]
	public class AddTagsAction : global::ElnoNix.Actions.Tags.BaseTagsAction
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction']/field[@name='DEFAULT_REGISTRY_NAME']"
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = (string)"add_tags_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction']/field[@name='DEFAULT_REGISTRY_SHORT_NAME']"
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = (string)"^+t";

		/// <summary>
		/// Member table for AddTagsAction; it hides the BaseTagsAction table so this class's method
		/// IDs are looked up on its own Java class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/tags/AddTagsAction", typeof (AddTagsAction));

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
		/// Adopts an existing Java reference under the given ownership rule, without making a new
		/// Java object.
		/// </summary>
		protected AddTagsAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction']/constructor[@name='AddTagsAction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AddTagsAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped if a handle is already bound, so only one Java object backs
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is started for the runtime type, its local reference is bound here,
			// then construction is finished, so the peer is registered before the finish step.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
		static Delegate GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			// On first use the delegate for acceptsArguments is created and stored; later requests
			// return the same delegate.
			if (cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_);
			return cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
		}

		static bool n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed wrappers for the Java caller and its argument without owning
			// either handle, then returns the managed AcceptsArguments result as the JNI boolean.
			global::ElnoNix.Actions.Tags.AddTagsAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.AddTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.AcceptsArguments (p0);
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
			global::ElnoNix.Actions.Tags.AddTagsAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.AddTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ActionResult from Perform is handed back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Perform (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction']/method[@name='acceptsArguments' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe bool AcceptsArguments (global::ElnoNix.Actions.ActionArguments p0)
		{
			// Method key: Java name plus a JNI signature returning a boolean.
			const string __id = "acceptsArguments.(Lcom/elnonix/actions/ActionArguments;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualBooleanMethod yields the Java boolean directly, so no wrapper or
				// reference cleanup is needed for the result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Kept alive in finally so the argument's handle stays valid through the Java call
				// even if it throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Object-returning invoke; the returned handle is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives that reference to the new wrapper, which is responsible
				// for freeing it.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction.AddTagsPredicate']"
		[global::Android.Runtime.Register ("com/elnonix/actions/tags/AddTagsAction$AddTagsPredicate", DoNotGenerateAcw=true)]
		public class AddTagsPredicate : global::Java.Lang.Object, global::ElnoNix.Actions.ActionRegistry.IPredicate
		{
			/// <summary>
			/// Separate table keyed by the nested Java class name with its dollar separator, so
			/// apply is resolved on the predicate class, not on AddTagsAction.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/tags/AddTagsAction$AddTagsPredicate", typeof (AddTagsPredicate));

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
			/// Wraps an existing Java predicate object.
			/// </summary>
			protected AddTagsPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction.AddTagsPredicate']/constructor[@name='AddTagsAction.AddTagsPredicate' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe AddTagsPredicate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer class: no second Java object once a handle is bound.
				if (Handle != IntPtr.Zero)
					return;

				// Two-step creation for the runtime type, with the handle bound between the steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_apply_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
			static Delegate GetApply_Lcom_elnonix_actions_ActionArguments_Handler ()
			{
				// Delegate for Java calls to apply, created once and cached in the static field.
				if (cb_apply_Lcom_elnonix_actions_ActionArguments_ == null)
					cb_apply_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_elnonix_actions_ActionArguments_);
				return cb_apply_Lcom_elnonix_actions_ActionArguments_;
			}

			static bool n_Apply_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Both the predicate and its argument are borrowed from the Java caller; the
				// managed Apply result goes back unchanged.
				global::ElnoNix.Actions.Tags.AddTagsAction.AddTagsPredicate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.AddTagsAction.AddTagsPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.Apply (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions.tags']/class[@name='AddTagsAction.AddTagsPredicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
			[Register ("apply", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetApply_Lcom_elnonix_actions_ActionArguments_Handler")]
			public virtual unsafe bool Apply (global::ElnoNix.Actions.ActionArguments p0)
			{
				const string __id = "apply.(Lcom/elnonix/actions/ActionArguments;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument is sent as a zero handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the argument wrapper alive until the Java apply call has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
