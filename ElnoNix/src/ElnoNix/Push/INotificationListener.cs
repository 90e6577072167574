/*
 * Bridges a Java listener interface with five notification callbacks to .NET in both directions.
 * When Java hands over an object implementing it, INotificationListenerInvoker wraps that object
 * and forwards each managed call to Java through JNI. When Java calls a managed implementation,
 * the static n_ functions, reached through the cached delegates, find the managed object and call
 * its method. INotificationListenerImplementor is a Java-side peer whose callbacks raise
 * EventHandler fields, each with its own EventArgs class that carries the callback's arguments
 * unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']"
	[Register ("com/elnonix/push/NotificationListener", "", "ElnoNix.Push.INotificationListenerInvoker")]
	public partial interface INotificationListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationPosted' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationPosted", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationPosted_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, ElnoNix")]
		void OnNotificationPosted (global::ElnoNix.Push.NotificationInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationOpened' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationOpened", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationOpened_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, ElnoNix")]
		void OnNotificationOpened (global::ElnoNix.Push.NotificationInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationForegroundAction' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
		[Register ("onNotificationForegroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, ElnoNix")]
		void OnNotificationForegroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationBackgroundAction' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
		[Register ("onNotificationBackgroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, ElnoNix")]
		void OnNotificationBackgroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationDismissed' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationDismissed", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_Handler:ElnoNix.Push.INotificationListenerInvoker, ElnoNix")]
		void OnNotificationDismissed (global::ElnoNix.Push.NotificationInfo p0);
	}

	[global::Android.Runtime.Register ("com/elnonix/push/NotificationListener", DoNotGenerateAcw=true)]
	internal partial class INotificationListenerInvoker : global::Java.Lang.Object, INotificationListener {
		/// <summary>
		/// Member table keyed by the Java interface name; the invoke methods look up each callback
		/// in it by its __id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/NotificationListener", typeof (INotificationListenerInvoker));

		/// <summary>
		/// Handle of the interface type itself; only Validate uses it, for the instance-of check,
		/// while ThresholdClass reports the object's own class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete Java class of the wrapped object rather than the interface, since
		/// the runtime needs a real class that implements the methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type is always the invoker, whatever Java class the object belongs to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, Dispose
		/// releases it, and it is IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object already bound to the handle if there is one, otherwise a new
		/// wrapper; transfer says who owns the incoming reference.
		/// </summary>
		public static INotificationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INotificationListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the Java interface is rejected with InvalidCastException before any wrapper state
		/// exists; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.push.NotificationListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then lets the base dispose the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed so that a second Dispose call skips the delete and never frees the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so an invalid handle never
		/// ends up inside a wrapper.
		/// </summary>
		public INotificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that can outlive this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once; the global one created from it remains valid
			// on its own.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path. It stays null until the getter below first
		/// runs, and the static field then keeps the same delegate reachable for as long as Java
		/// may call it.
		/// </summary>
		static Delegate cb_onNotificationPosted_Lcom_elnonix_push_NotificationInfo_;
#pragma warning disable 0169
		/// <summary>
		/// No C# code calls this; the runtime finds it by the name given in the Register attribute
		/// on the interface method and binds the Java method to the delegate it returns.
		/// </summary>
		static Delegate GetOnNotificationPosted_Lcom_elnonix_push_NotificationInfo_Handler ()
		{
			// Built on first request only; later requests return the same delegate. CreateDelegate
			// wraps the static function so managed exceptions are handled at the JNI boundary.
			if (cb_onNotificationPosted_Lcom_elnonix_push_NotificationInfo_ == null)
				cb_onNotificationPosted_Lcom_elnonix_push_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotificationPosted_Lcom_elnonix_push_NotificationInfo_);
			return cb_onNotificationPosted_Lcom_elnonix_push_NotificationInfo_;
		}

		/// <summary>
		/// Called by Java through JNI: the environment pointer, then the receiving Java object,
		/// then the NotificationInfo reference.
		/// </summary>
		static void n_OnNotificationPosted_Lcom_elnonix_push_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because these references belong to the calling JNI frame and the
			// wrappers must not delete them; a zero native_p0 gives a null p0.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A call on the interface, so whatever managed class implements the listener handles
			// it.
			__this.OnNotificationPosted (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationPosted' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationPosted", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationPosted_Lcom_elnonix_push_NotificationInfo_Handler")]
		public unsafe void OnNotificationPosted (global::ElnoNix.Push.NotificationInfo p0)
		{
			// Key into the member table in name.signature form; it must match the Java method name
			// and JNI signature exactly, or the lookup fails when the method is called.
			const string __id = "onNotificationPosted.(Lcom/elnonix/push/NotificationInfo;)V";
			try {
				// One stack slot per Java parameter, valid only for this call and freed when it
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual call on the Java object, so the method of the object's own Java class
				// runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns; otherwise the collector could
				// finalize p0 and release the handle while Java still reads the raw value from
				// __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same caching pattern as for the posted callback; each callback has its own field, so the
		/// five delegates never mix.
		/// </summary>
		static Delegate cb_onNotificationOpened_Lcom_elnonix_push_NotificationInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationOpened_Lcom_elnonix_push_NotificationInfo_Handler ()
		{
			if (cb_onNotificationOpened_Lcom_elnonix_push_NotificationInfo_ == null)
				cb_onNotificationOpened_Lcom_elnonix_push_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotificationOpened_Lcom_elnonix_push_NotificationInfo_);
			return cb_onNotificationOpened_Lcom_elnonix_push_NotificationInfo_;
		}

		/// <summary>
		/// Identical routing to the posted path; only the managed method called at the end differs.
		/// </summary>
		static void n_OnNotificationOpened_Lcom_elnonix_push_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationOpened (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationOpened' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationOpened", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationOpened_Lcom_elnonix_push_NotificationInfo_Handler")]
		public unsafe void OnNotificationOpened (global::ElnoNix.Push.NotificationInfo p0)
		{
			// Same signature as the posted call; only the Java method name at the front of the key
			// differs.
			const string __id = "onNotificationOpened.(Lcom/elnonix/push/NotificationInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the two-argument callback.
		/// </summary>
		static Delegate cb_onNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type takes four IntPtr values: environment, receiver, then the two object
		/// parameters.
		/// </summary>
		static Delegate GetOnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler ()
		{
			if (cb_onNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_ == null)
				cb_onNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_);
			return cb_onNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_;
		}

		/// <summary>
		/// Both reference arguments are wrapped independently, so either one may be null without
		/// the other.
		/// </summary>
		static void n_OnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NotificationActionButtonInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The arguments keep their Java order: the notification first, the button second.
			__this.OnNotificationForegroundAction (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationForegroundAction' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
		[Register ("onNotificationForegroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationForegroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler")]
		public unsafe void OnNotificationForegroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1)
		{
			// Two L types in the signature, so the method takes two object parameters and returns
			// void.
			const string __id = "onNotificationForegroundAction.(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V";
			try {
				// Two slots in Java parameter order, NotificationInfo then
				// NotificationActionButtonInfo; swapped values would not match the signature in
				// __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Both raw handles are in use during the call, so both arguments are kept alive
				// until it returns.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Separate from the foreground field even though the delegate shape is the same, because
		/// each is bound to a different Java method.
		/// </summary>
		static Delegate cb_onNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_;
#pragma warning disable 0169
		static Delegate GetOnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler ()
		{
			if (cb_onNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_ == null)
				cb_onNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_);
			return cb_onNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_;
		}

		static void n_OnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Same wrapping as the foreground path; only the target method differs.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NotificationActionButtonInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationBackgroundAction (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationBackgroundAction' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
		[Register ("onNotificationBackgroundAction", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "GetOnNotificationBackgroundAction_Lcom_elnonix_push_NotificationInfo_Lcom_elnonix_push_NotificationActionButtonInfo_Handler")]
		public unsafe void OnNotificationBackgroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1)
		{
			// Only the Java method name differs from the foreground key; the signature is the
			// same.
			const string __id = "onNotificationBackgroundAction.(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the background Java method through the same member table, looked up by its
				// own key.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_onNotificationDismissed_Lcom_elnonix_push_NotificationInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily on first request and cached, like the other four.
		/// </summary>
		static Delegate GetOnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_Handler ()
		{
			if (cb_onNotificationDismissed_Lcom_elnonix_push_NotificationInfo_ == null)
				cb_onNotificationDismissed_Lcom_elnonix_push_NotificationInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_);
			return cb_onNotificationDismissed_Lcom_elnonix_push_NotificationInfo_;
		}

		static void n_OnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NotificationInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The dismissed path passes a single NotificationInfo, as opened and posted do.
			__this.OnNotificationDismissed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/interface[@name='NotificationListener']/method[@name='onNotificationDismissed' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.NotificationInfo']]"
		[Register ("onNotificationDismissed", "(Lcom/elnonix/push/NotificationInfo;)V", "GetOnNotificationDismissed_Lcom_elnonix_push_NotificationInfo_Handler")]
		public unsafe void OnNotificationDismissed (global::ElnoNix.Push.NotificationInfo p0)
		{
			// Shares its signature with the posted and opened keys; the method name alone picks
			// the Java method.
			const string __id = "onNotificationDismissed.(Lcom/elnonix/push/NotificationInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Kept alive for the same reason as in the other single-argument calls.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	public partial class NotificationPostedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the single NotificationInfo exactly as given, null included; P0 exposes it
		/// read-only.
		/// </summary>
		public NotificationPostedEventArgs (global::ElnoNix.Push.NotificationInfo p0)
		{
			this.p0 = p0;
		}

		global::ElnoNix.Push.NotificationInfo p0;
		public global::ElnoNix.Push.NotificationInfo P0 {
			get { return p0; }
		}
	}

	public partial class NotificationOpenedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Same shape as the posted arguments; a separate class lets handlers be typed per
		/// callback.
		/// </summary>
		public NotificationOpenedEventArgs (global::ElnoNix.Push.NotificationInfo p0)
		{
			this.p0 = p0;
		}

		global::ElnoNix.Push.NotificationInfo p0;
		public global::ElnoNix.Push.NotificationInfo P0 {
			get { return p0; }
		}
	}

	public partial class NotificationForegroundActionEventArgs : global::System.EventArgs {

		/// <summary>
		/// Keeps both callback arguments in the order Java passed them, unchanged.
		/// </summary>
		public NotificationForegroundActionEventArgs (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::ElnoNix.Push.NotificationInfo p0;
		public global::ElnoNix.Push.NotificationInfo P0 {
			get { return p0; }
		}

		/// <summary>
		/// Read-only access to the button information; there is no setter, so the value stays fixed
		/// after construction.
		/// </summary>
		global::ElnoNix.Push.NotificationActionButtonInfo p1;
		public global::ElnoNix.Push.NotificationActionButtonInfo P1 {
			get { return p1; }
		}
	}

	public partial class NotificationBackgroundActionEventArgs : global::System.EventArgs {

		/// <summary>
		/// Mirrors the foreground arguments field for field.
		/// </summary>
		public NotificationBackgroundActionEventArgs (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::ElnoNix.Push.NotificationInfo p0;
		public global::ElnoNix.Push.NotificationInfo P0 {
			get { return p0; }
		}

		global::ElnoNix.Push.NotificationActionButtonInfo p1;
		public global::ElnoNix.Push.NotificationActionButtonInfo P1 {
			get { return p1; }
		}
	}

	public partial class NotificationDismissedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the dismissed notification as received.
		/// </summary>
		public NotificationDismissedEventArgs (global::ElnoNix.Push.NotificationInfo p0)
		{
			this.p0 = p0;
		}

		global::ElnoNix.Push.NotificationInfo p0;
		public global::ElnoNix.Push.NotificationInfo P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/elnonix/push/NotificationListenerImplementor")]
	internal sealed partial class INotificationListenerImplementor : global::Java.Lang.Object, INotificationListener {

		/// <summary>
		/// The object passed as sender to every handler; it is fixed at construction and never
		/// changes.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates an instance of the Java peer class named here through its no-argument
		/// constructor; the base takes over the local reference that StartCreateInstance returns.
		/// </summary>
		public INotificationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/push/NotificationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance only allocates the Java object; this call runs its ()V
			// constructor once the base has bound the handle to this wrapper.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// A public field rather than an event, so the holder assigns or combines delegates
		/// directly; null means nothing is raised for this callback.
		/// </summary>
		public EventHandler<NotificationPostedEventArgs> OnNotificationPostedHandler;
#pragma warning restore 0649

		public void OnNotificationPosted (global::ElnoNix.Push.NotificationInfo p0)
		{
			// Copied to a local first, so a handler cleared on another thread between the null
			// check and the call cannot cause a NullReferenceException.
			var __h = OnNotificationPostedHandler;
			if (__h != null)
				__h (sender, new NotificationPostedEventArgs (p0));
		}

#pragma warning disable 0649
		/// <summary>
		/// Independent of the other four fields; setting one never enables another callback.
		/// </summary>
		public EventHandler<NotificationOpenedEventArgs> OnNotificationOpenedHandler;
#pragma warning restore 0649

		public void OnNotificationOpened (global::ElnoNix.Push.NotificationInfo p0)
		{
			// With no handler set, the Java callback returns without doing anything.
			var __h = OnNotificationOpenedHandler;
			if (__h != null)
				__h (sender, new NotificationOpenedEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<NotificationForegroundActionEventArgs> OnNotificationForegroundActionHandler;
#pragma warning restore 0649

		public void OnNotificationForegroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1)
		{
			// A new args object is built for each call, so handlers never share one instance.
			var __h = OnNotificationForegroundActionHandler;
			if (__h != null)
				__h (sender, new NotificationForegroundActionEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<NotificationBackgroundActionEventArgs> OnNotificationBackgroundActionHandler;
#pragma warning restore 0649

		public void OnNotificationBackgroundAction (global::ElnoNix.Push.NotificationInfo p0, global::ElnoNix.Push.NotificationActionButtonInfo p1)
		{
			// Raised with the same sender as the other four callbacks.
			var __h = OnNotificationBackgroundActionHandler;
			if (__h != null)
				__h (sender, new NotificationBackgroundActionEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<NotificationDismissedEventArgs> OnNotificationDismissedHandler;
#pragma warning restore 0649

		public void OnNotificationDismissed (global::ElnoNix.Push.NotificationInfo p0)
		{
			// Same local-copy guard as the other handlers.
			var __h = OnNotificationDismissedHandler;
			if (__h != null)
				__h (sender, new NotificationDismissedEventArgs (p0));
		}

		/// <summary>
		/// True only when all five handler fields are null; assigning any one of them makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (INotificationListenerImplementor value)
		{
			return value.OnNotificationPostedHandler == null && value.OnNotificationOpenedHandler == null && value.OnNotificationForegroundActionHandler == null && value.OnNotificationBackgroundActionHandler == null && value.OnNotificationDismissedHandler == null;
		}
	}
}
