/*
 * Gives managed code a typed reference to Java objects of class
 * com/elnonix/remotedata/RemoteDataApiClient. It exposes no Java methods, so it only carries the
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Remotedata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataApiClient']"
	[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteDataApiClient", DoNotGenerateAcw=true)]
	public class RemoteDataApiClient : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table for the Java class. Only the class handle and the runtime's type
		/// checks use it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteDataApiClient", typeof (RemoteDataApiClient));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The only constructor wraps an existing Java reference, so instances come from Java and
		/// not from new in managed code.
		/// </summary>
		protected RemoteDataApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
