/*
 * Binds the Android view com.elnonix.iam.banner.BannerDismissLayout, a FrameLayout subclass,
 * together with its nested Java interface Listener. The view peer only wraps existing Java views
 * through its protected constructor, and it reads all JNI data from its own static _members.
 * IListenerInvoker wraps Java objects that implement Listener: it validates the handle, keeps a
 * global reference to the object's concrete class while it lives and frees that reference on
 * Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Banner {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerDismissLayout']"
	[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerDismissLayout", DoNotGenerateAcw=true)]
	public partial class BannerDismissLayout : global::Android.Widget.FrameLayout {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.banner']/interface[@name='BannerDismissLayout.Listener']"
		[Register ("com/elnonix/iam/banner/BannerDismissLayout$Listener", "", "ElnoNix.Iam.Banner.BannerDismissLayout/IListenerInvoker")]
		public partial interface IListener : IJavaObject, IDisposable {
		}

		[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerDismissLayout$Listener", DoNotGenerateAcw=true)]
		internal partial class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Keyed by the $ form of the nested class name, which is how JNI names an inner type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/banner/BannerDismissLayout$Listener", typeof (IListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class rather than the Listener interface class
			/// held in java_class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Fails with InvalidCastException when the object does not implement Listener; the
				// message gives the dotted Java name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.banner.BannerDismissLayout.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The guard and the reset below make Dispose idempotent for the global class
				// reference.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Order matters: the base constructor must store the handle before GetObjectClass
				// can read it, and only the global copy survives this constructor.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// new hides the FrameLayout peer table, so lookups made through this class use the
		/// BannerDismissLayout Java class rather than its base class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/banner/BannerDismissLayout", typeof (BannerDismissLayout));

		/// <summary>
		/// Also hidden with new for the same reason, so static callers get this class's handle and
		/// not FrameLayout's.
		/// </summary>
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

		/// <summary>
		/// Only wraps an existing Java view; no constructor here creates a view from a Context.
		/// </summary>
		protected BannerDismissLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
