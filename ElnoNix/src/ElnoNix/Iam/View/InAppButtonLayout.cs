/*
 * Binds the Java view com/elnonix/iam/view/InAppButtonLayout, a FrameLayout subclass, together
 * with its nested ButtonClickListener interface, which has no bound methods. The interface's
 * Register attribute names the nested invoker with a slash, the managed syntax for nested types.
 * This lets the runtime find IButtonClickListenerInvoker when a Java listener handle must be typed
 * as the interface. The invoker validates the handle's class before wrapping and holds a global
 * reference to the object's class until disposal; the layout itself only wraps existing Java
 * views.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='InAppButtonLayout']"
	[global::Android.Runtime.Register ("com/elnonix/iam/view/InAppButtonLayout", DoNotGenerateAcw=true)]
	public partial class InAppButtonLayout : global::Android.Widget.FrameLayout {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.view']/interface[@name='InAppButtonLayout.ButtonClickListener']"
		[Register ("com/elnonix/iam/view/InAppButtonLayout$ButtonClickListener", "", "ElnoNix.Iam.View.InAppButtonLayout/IButtonClickListenerInvoker")]
		public partial interface IButtonClickListener : IJavaObject, IDisposable {
		}

		[global::Android.Runtime.Register ("com/elnonix/iam/view/InAppButtonLayout$ButtonClickListener", DoNotGenerateAcw=true)]
		internal partial class IButtonClickListenerInvoker : global::Java.Lang.Object, IButtonClickListener {
			/// <summary>
			/// Uses the dollar-sign JNI name of the nested Java interface. java_class_ref, which
			/// Validate checks against, reads the interface class from this cache.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/view/InAppButtonLayout$ButtonClickListener", typeof (IButtonClickListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Holds the concrete class of the wrapped object, not the interface, so ThresholdClass
			/// reflects the actual implementing Java type.
			/// </summary>
			IntPtr class_ref;

			public static IButtonClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IButtonClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.view.InAppButtonLayout.ButtonClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// This guard lets Dispose run more than once: after the first call the field is
				// zero, so no second DeleteGlobalRef happens.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IButtonClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The wrapper's own Handle is used here because base construction has already
				// stored the validated handle.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// The 'new' modifier hides FrameLayout's cache so this binding resolves the
		/// InAppButtonLayout class itself.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/view/InAppButtonLayout", typeof (InAppButtonLayout));

		internal static new IntPtr class_ref {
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

		protected InAppButtonLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
