/*
 * Wraps the Java class named in the Register attribute so its instances can live in managed code
 * as Java.Lang.Object peers. The class has no members of its own. The static _members table
 * supplies the JNI class and the managed type, and the overrides below expose both to the base
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.RichPush {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.richpush']/class[@name='RichPushInbox']"
	[global::Android.Runtime.Register ("com/elnonix/richpush/RichPushInbox", DoNotGenerateAcw=true)]
	public partial class RichPushInbox : global::Java.Lang.Object {
		/// <summary>
		/// One table serves all instances, keyed by the JNI class name, and class_ref and every
		/// override read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/richpush/RichPushInbox", typeof (RichPushInbox));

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
		/// Wraps a Java object handed over by the runtime; JniHandleOwnership decides whether the
		/// passed reference is adopted or left alone.
		/// </summary>
		protected RichPushInbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
