/*
 * Wraps a Java API client class so that managed code can create an instance of it and hand it on.
 * The only operation is construction from an Android Context. The constructor builds the Java
 * object through the shared peer-member table, then takes over its handle.
 * EventManager.Builder.SetApiClient accepts the resulting object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.OS;

namespace Com.Elnonix.Analytics.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventApiClient']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/data/EventApiClient", DoNotGenerateAcw=true)]
	public class EventApiClient : Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/data/EventApiClient", typeof (EventApiClient));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected EventApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EventApiClient (Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so creating
			// another would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the context alive until the Java constructor has run, because only its raw
			// handle went into the argument array.
			global::System.GC.KeepAlive (p0);
		}
	}
}
