/*
 * Wraps the Java class com.elnonix.push.notifications.NotificationFactory. The class handle and
 * managed type come from a single static peer-members table, which the base object also uses for
 * its lookups. Construction adopts an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push.Notifications {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.notifications']/class[@name='NotificationFactory']"
	[global::Android.Runtime.Register ("com/elnonix/push/notifications/NotificationFactory", DoNotGenerateAcw=true)]
	public partial class NotificationFactory : global::Java.Lang.Object {
		/// <summary>
		/// Created once; it locates the NotificationFactory Java class and answers the handle and
		/// type queries below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/notifications/NotificationFactory", typeof (NotificationFactory));

		/// <summary>
		/// Handle of the NotificationFactory Java class, read from the table on every access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's table to the base object, so its calls target the factory's Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the factory's Java class itself, not an instance's runtime class.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer settles whether the wrapper or the caller
		/// owns it afterwards.
		/// </summary>
		protected NotificationFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
