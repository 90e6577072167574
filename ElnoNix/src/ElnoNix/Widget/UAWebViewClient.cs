/*
 * Managed peer for a Java subclass of Android's WebViewClient. It declares no members. Its
 * overrides swap in the subclass's own JNI class and managed type, so lookups resolve against the
 * subclass rather than the WebViewClient wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Widget {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.widget']/class[@name='UAWebViewClient']"
	[global::Android.Runtime.Register ("com/elnonix/widget/UAWebViewClient", DoNotGenerateAcw=true)]
	public partial class UAWebViewClient : global::Android.Webkit.WebViewClient {
		/// <summary>
		/// The new keyword hides WebViewClient's _members; without it, the JniPeerMembers override
		/// would return the base class's table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/widget/UAWebViewClient", typeof (UAWebViewClient));

		/// <summary>
		/// Also hides the base class_ref, returning this subclass's class handle.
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
		/// Passes the Java reference and its ownership flag through to WebViewClient's wrapping
		/// constructor.
		/// </summary>
		protected UAWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
