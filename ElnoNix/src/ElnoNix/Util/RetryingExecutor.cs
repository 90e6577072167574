/*
 * Exposes the Java class named in the Register attribute, plus its nested Operation interface, to
 * managed code. A Java object that implements Operation is wrapped in IOperationInvoker. Its
 * constructor first checks that the object really is an Operation, then pins the object's runtime
 * class with a global reference that Dispose releases. Both types route JNI lookups through their
 * own static _members tables.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.util']/class[@name='RetryingExecutor']"
	[global::Android.Runtime.Register ("com/elnonix/util/RetryingExecutor", DoNotGenerateAcw=true)]
	public partial class RetryingExecutor : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.util']/interface[@name='RetryingExecutor.Operation']"
		[Register ("com/elnonix/util/RetryingExecutor$Operation", "", "ElnoNix.Util.RetryingExecutor/IOperationInvoker")]
		public partial interface IOperation : IJavaObject, IDisposable {
		}

		[global::Android.Runtime.Register ("com/elnonix/util/RetryingExecutor$Operation", DoNotGenerateAcw=true)]
		internal partial class IOperationInvoker : global::Java.Lang.Object, IOperation {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/util/RetryingExecutor$Operation", typeof (IOperationInvoker));

			/// <summary>
			/// Handle of the declared Java interface, which Validate uses to check incoming
			/// objects.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the class wrappers, this returns the per-instance runtime class captured in
			/// the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference owned by this wrapper; it is zero once disposed.
			/// </summary>
			IntPtr class_ref;

			public static IOperation GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOperation> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a wrong object fails with InvalidCastException
			/// before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.util.RetryingExecutor.Operation"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset make a second Dispose a no-op for the class
				// reference.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The order matters: the base constructor must take the handle before GetObjectClass
			/// can use this.Handle.
			/// </summary>
			public IOperationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// A local reference dies when the current JNI frame ends, so it is promoted to a
				// global one and the local copy is freed at once.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/util/RetryingExecutor", typeof (RetryingExecutor));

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

		protected RetryingExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
