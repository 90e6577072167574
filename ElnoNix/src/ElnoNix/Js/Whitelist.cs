/*
 * Wraps the Java class com/elnonix/js/Whitelist as a managed peer with no bound members. A static
 * peer cache keyed by the JNI class name resolves the Java class. class_ref, JniPeerMembers,
 * ThresholdClass and ThresholdType all read from that cache, so the base object knows which Java
 * type this wrapper represents.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Js {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.js']/class[@name='Whitelist']"
	[global::Android.Runtime.Register ("com/elnonix/js/Whitelist", DoNotGenerateAcw=true)]
	public partial class Whitelist : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/js/Whitelist", typeof (Whitelist));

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
		/// Only wraps an existing Java Whitelist. With no bound Java constructor, new instances
		/// must come from Java, and transfer decides whether this wrapper owns the handle.
		/// </summary>
		protected Whitelist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
