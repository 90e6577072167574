/*
 * Wraps the Java class com/elnonix/iam/InAppMessage and its nested Builder as managed peers that
 * expose nothing beyond what Java.Lang.Object offers. Each class keeps its own static peer member
 * cache, and every type-identity property (class_ref, JniPeerMembers, ThresholdClass,
 * ThresholdType) reads from that cache. Instances arise only from existing Java handles through
 * the protected constructors, since neither class has a public constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']"
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessage", DoNotGenerateAcw=true)]
	public partial class InAppMessage : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessage$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's cache uses the JNI binary name with a dollar sign, which is how nested
			/// Java classes are named; a dot here would not find the class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessage$Builder", typeof (Builder));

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
			/// The runtime calls this protected handle constructor to wrap a Java Builder it
			/// already holds. The transfer argument decides whether this wrapper takes over that
			/// reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Kept separate from Builder._members so each wrapper maps to its own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessage", typeof (InAppMessage));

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
		/// An instance can be obtained from managed code only through an existing Java handle,
		/// because no Java constructor is bound.
		/// </summary>
		protected InAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
