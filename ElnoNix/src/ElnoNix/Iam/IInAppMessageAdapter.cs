/*
 * Binds the Java interface com.elnonix.iam.InAppMessageAdapter to IInAppMessageAdapter, which adds
 * no members of its own. IInAppMessageAdapterInvoker wraps Java objects that implement it. The
 * constructor checks the handle type before the base stores it, caches the object's concrete class
 * as a global reference for ThresholdClass, and Dispose frees that reference once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageAdapter']"
	[Register ("com/elnonix/iam/InAppMessageAdapter", "", "ElnoNix.Iam.IInAppMessageAdapterInvoker")]
	public partial interface IInAppMessageAdapter : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageAdapter", DoNotGenerateAcw=true)]
	internal partial class IInAppMessageAdapterInvoker : global::Java.Lang.Object, IInAppMessageAdapter {
		/// <summary>
		/// Static table keyed by the interface's JNI name; java_class_ref reads the interface class
		/// from it for validation.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageAdapter", typeof (IInAppMessageAdapterInvoker));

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

		IntPtr class_ref;

		public static IInAppMessageAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppMessageAdapter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java object does not implement InAppMessageAdapter stops here with
			// InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skips the delete when the reference is already zero, so disposing twice does not
			// free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessageAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Needs the handle the base constructor stored; the short-lived local reference is
			// freed once the global copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
