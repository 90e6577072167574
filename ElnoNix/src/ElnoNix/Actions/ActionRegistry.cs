/*
 * Binds a Java class with a nested one-method interface that takes ActionArguments and returns a
 * boolean. IPredicate is the managed face of that interface: managed implementations receive calls
 * from Java through the cached connector delegate and n_Apply, and Java implementations are
 * reached from .NET through IPredicateInvoker, which forwards Apply over JNI. The outer
 * ActionRegistry binding carries only peer plumbing and a protected wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.actions']/class[@name='ActionRegistry']"
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionRegistry", DoNotGenerateAcw=true)]
	public partial class ActionRegistry : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRegistry.Predicate']"
		[Register ("com/elnonix/actions/ActionRegistry$Predicate", "", "ElnoNix.Actions.ActionRegistry/IPredicateInvoker")]
		public partial interface IPredicate : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRegistry.Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
			[Register ("apply", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetApply_Lcom_elnonix_actions_ActionArguments_Handler:ElnoNix.Actions.ActionRegistry/IPredicateInvoker, ElnoNix")]
			bool Apply (global::ElnoNix.Actions.ActionArguments p0);
		}

		[global::Android.Runtime.Register ("com/elnonix/actions/ActionRegistry$Predicate", DoNotGenerateAcw=true)]
		internal partial class IPredicateInvoker : global::Java.Lang.Object, IPredicate {
			/// <summary>
			/// Member table for the nested Java interface, whose JNI name uses $ between outer and
			/// inner class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionRegistry$Predicate", typeof (IPredicateInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's own runtime class from class_ref, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Instance field holding a global reference to the object's runtime class, set in the
			/// constructor and freed in Dispose; inside this nested class it hides the outer static
			/// class_ref.
			/// </summary>
			IntPtr class_ref;

			public static IPredicate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPredicate> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object does not implement the Predicate interface,
				// throwing before the base constructor takes the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.actions.ActionRegistry.Predicate"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The field is zeroed after the delete so a repeated Dispose does nothing to the
				// reference.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPredicateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference; it is promoted to a global one for
				// the wrapper's lifetime and the local one is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Lazily built native-callable delegate for apply, kept in a static field for reuse.
			/// </summary>
			static Delegate cb_apply_Lcom_elnonix_actions_ActionArguments_;
#pragma warning disable 0169
			static Delegate GetApply_Lcom_elnonix_actions_ActionArguments_Handler ()
			{
				if (cb_apply_Lcom_elnonix_actions_ActionArguments_ == null)
					cb_apply_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_elnonix_actions_ActionArguments_);
				return cb_apply_Lcom_elnonix_actions_ActionArguments_;
			}

			static bool n_Apply_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java calls in with the object and argument as raw handles; neither wrapper takes
				// ownership of them.
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionRegistry.IPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The boolean from the managed implementation is returned to Java unchanged.
				return __this.Apply (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/interface[@name='ActionRegistry.Predicate']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
			[Register ("apply", "(Lcom/elnonix/actions/ActionArguments;)Z", "GetApply_Lcom_elnonix_actions_ActionArguments_Handler")]
			public unsafe bool Apply (global::ElnoNix.Actions.ActionArguments p0)
			{
				const string __id = "apply.(Lcom/elnonix/actions/ActionArguments;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// apply is an interface method, so it is invoked through the abstract path on
					// the Java object's own implementation.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Holds p0 alive until the call completes so its handle stays valid while Java
					// uses it.
					global::System.GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Member table for the outer ActionRegistry class, apart from the nested invoker's own
		/// table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionRegistry", typeof (ActionRegistry));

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

		/// <summary>
		/// Only the runtime builds these, by wrapping a Java ActionRegistry instance it already
		/// has.
		/// </summary>
		protected ActionRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
