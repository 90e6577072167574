/*
 * Binds the Java remove-tags action, a subclass of the tags base action, together with its nested
 * predicate class. Managed calls to AcceptsArguments, Perform and Apply pack the single argument
 * into a one-slot JNI array and invoke the Java method virtually through the class's _members
 * table. Java calls that reach managed overrides come in through the static n_ methods. Each n_
 * method's delegate is built on first use by the handler named in its Register attribute and
 * cached in a static field. The public constructors create the Java object first and then attach
 * it to the managed instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions.Tags {
	[global::Android.Runtime.Register ("com/elnonix/actions/tags/RemoveTagsAction", DoNotGenerateAcw=true)]
	public class RemoveTagsAction : global::ElnoNix.Actions.Tags.BaseTagsAction {

		/// <summary>
		/// Mirrors the Java constant as a C# const, so its value is compiled into any assembly that
		/// uses it rather than read at run time.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = "remove_tags_action";

		/// <summary>
		/// Short registry name copied verbatim from the Java constant; like the long name, it is
		/// fixed at build time.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = "^-t";

		/// <summary>
		/// This class's own Java class handle, distinct from the base class's handle because
		/// _members is redeclared here.
		/// </summary>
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

		/// <summary>
		/// Used when an existing Java RemoveTagsAction object needs a managed wrapper; no new Java
		/// object is created.
		/// </summary>
		protected RemoveTagsAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoveTagsAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of the declared type, so a managed subclass gets a Java
			// object of its own matching class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can already reach this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
		static Delegate cb_perform_Lcom_elnonix_actions_ActionArguments_;

		/// <summary>
		/// Asks the Java object whether it can take these arguments; the JNI boolean is returned
		/// directly with no object wrapping.
		/// </summary>
		[global::Android.Runtime.Register ("acceptsArguments", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe bool AcceptsArguments (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "acceptsArguments.(Lcom/elnonix/actions/ActionArguments;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Holds the argument until the JNI call is done, so a collection cannot release
				// its handle early.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Java calls this when acceptsArguments reaches a managed override. Both handles are
		/// borrowed, so DoNotTransfer leaves their release to Java.
		/// </summary>
		static bool n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RemoveTagsAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.RemoveTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Actions.ActionArguments? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AcceptsArguments (p0);
			return __ret;
		}

		/// <summary>
		/// The delegate is built the first time Java binds acceptsArguments and is reused on every
		/// later binding.
		/// </summary>
		static Delegate GetAcceptsArguments_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AcceptsArguments_Lcom_elnonix_actions_ActionArguments_);
			return cb_acceptsArguments_Lcom_elnonix_actions_ActionArguments_;
		}

		[global::Android.Runtime.Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The returned Java result is wrapped as an ActionResult that owns the local
				// reference from the call.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The managed result is turned into a new local reference that the Java caller receives
		/// and releases.
		/// </summary>
		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RemoveTagsAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.RemoveTagsAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Actions.ActionArguments? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Perform (p0));
			return __ret;
		}

		/// <summary>
		/// Lazily creates and caches the Perform callback delegate; this class keeps its own field,
		/// separate from the base class's.
		/// </summary>
		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Hides BaseTagsAction's table, so Perform and AcceptsArguments resolve against the
		/// remove-tags Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/tags/RemoveTagsAction", typeof (global::ElnoNix.Actions.Tags.RemoveTagsAction));

		/// <summary>
		/// Binds the Java inner predicate class, whose name uses the $ form for nested classes, as
		/// a managed type implementing ActionRegistry.IPredicate.
		/// </summary>
		[Register ("com/elnonix/actions/tags/RemoveTagsAction$RemoveTagsPredicate", DoNotGenerateAcw=true)]
		public class RemoveTagsPredicate : global::Java.Lang.Object, global::ElnoNix.Actions.ActionRegistry.IPredicate {
			/// <summary>
			/// The new modifier hides the class_ref inherited through Java.Lang.Object, so this
			/// returns the predicate's own class handle.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Wraps an existing Java predicate object without creating a new one.
			/// </summary>
			protected RemoveTagsPredicate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe RemoveTagsPredicate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same construction order as the outer class: skip if a handle already exists,
				// otherwise create the Java object, attach the handle, then finish construction.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_apply_Lcom_elnonix_actions_ActionArguments_;

			/// <summary>
			/// Runs the Java predicate on the arguments and returns its boolean verdict unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("apply", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetApply_Lcom_elnonix_actions_ActionArguments_Handler")]
			public virtual unsafe bool Apply (global::ElnoNix.Actions.ActionArguments p0)
			{
				const string __id = "apply.(Lcom/elnonix/actions/ActionArguments;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					// Keeps the argument's Java reference valid for the whole call.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Java enters here when apply reaches a managed override of Apply; a null argument is
			/// passed on as null.
			/// </summary>
			static bool n_Apply_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				RemoveTagsAction.RemoveTagsPredicate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.Tags.RemoveTagsAction.RemoveTagsPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Actions.ActionArguments? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Apply (p0);
				return __ret;
			}

			/// <summary>
			/// The delegate is built once on first request and then shared by all later lookups of
			/// apply.
			/// </summary>
			static Delegate GetApply_Lcom_elnonix_actions_ActionArguments_Handler ()
			{
				if (cb_apply_Lcom_elnonix_actions_ActionArguments_ == null)
					cb_apply_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_elnonix_actions_ActionArguments_);
				return cb_apply_Lcom_elnonix_actions_ActionArguments_;
			}

			/// <summary>
			/// Keyed to the nested Java class name, so Apply is looked up on the predicate class
			/// and not on RemoveTagsAction.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/tags/RemoveTagsAction$RemoveTagsPredicate", typeof (global::ElnoNix.Actions.Tags.RemoveTagsAction.RemoveTagsPredicate));

		}
	}
}
