/*
 * Binds a Java event resolver that derives from the ElnoNixResolver wrapper. It can be built from
 * an Android Context and passed to EventManager.Builder.SetEventResolver. It also carries a
 * constant sort order clause that sorts ascending by _id.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using ElnoNix;

namespace Com.Elnonix.Analytics.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventResolver']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/data/EventResolver", DoNotGenerateAcw=true)]
	public class EventResolver : global::ElnoNix.ElnoNixResolver {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventResolver']/field[@name='ASCENDING_SORT_ORDER']"
		[Register ("ASCENDING_SORT_ORDER")]
		public const string AscendingSortOrder = "_id ASC";

		/// <summary>
		/// Declared new to hide the base resolver's table, so calls through this type resolve
		/// against the event resolver's Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/data/EventResolver", typeof (EventResolver));

		/// <summary>
		/// Also hides the base member, so this returns the event resolver's own class handle.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected EventResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EventResolver (Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the object is already bound to a Java instance, so no second Java
			// resolver is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Uses the runtime type, so a managed subclass gets its own Java peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}
	}
}
