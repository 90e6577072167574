/*
 * Binds the Java message list fragment, a support-library Fragment, so managed code can read its
 * list view, adapter and messages, and Java can reach managed overrides of those members. Managed
 * calls go through _members to the Java methods. The static n_ methods, with their lazily cached
 * delegates, carry Java calls back in. The list view can also be requested asynchronously with an
 * IOnListViewReadyCallback. Managed code may pass an Action, which is wrapped in the internal
 * OnListViewReadyCallback and sent to Java, while IOnListViewReadyCallbackInvoker lets managed
 * code call a callback object implemented in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ElnoNix.RichPush;

namespace ElnoNix.MessageCenter {
	[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageListFragment", DoNotGenerateAcw=true)]
	public class MessageListFragment : global::Android.Support.V4.App.Fragment {
		/// <summary>
		/// Java class handle for the fragment, shared by all instances through the static _members
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give this binding's Java class and managed type, which
		/// the runtime compares against an object's actual type to tell a plain peer from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a fragment object that already exists on the Java side.
		/// </summary>
		protected MessageListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MessageListFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one Java fragment
			// backs each managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the instance from GetType() makes a managed subclass produce its own
			// matching Java class rather than the base fragment.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance, so the Java constructor can call back
			// into this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getAbsListView;
#pragma warning disable 0169
		/// <summary>
		/// Declared nullable, unlike GetMessage: a zero handle from Java comes back as null instead
		/// of being asserted non-null.
		/// </summary>
		public virtual unsafe global::Android.Widget.AbsListView? AbsListView {
			[Register ("getAbsListView", "()Landroid/widget/AbsListView;", "GetGetAbsListViewHandler")]
			get {
				const string __id = "getAbsListView.()Landroid/widget/AbsListView;";
				try {
					// The wrapper takes ownership of the local reference the JNI call returned.
					return global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Java enters here when getAbsListView reaches a managed override, and receives a new
		/// local reference to the managed result.
		/// </summary>
		static IntPtr n_GetAbsListView (IntPtr jnienv, IntPtr native__this)
		{
			MessageListFragment __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AbsListView);
			return __ret;
		}

		/// <summary>
		/// Delegate for getAbsListView is created on first request and cached in cb_getAbsListView.
		/// </summary>
		static Delegate GetGetAbsListViewHandler ()
		{
			if (cb_getAbsListView == null)
				cb_getAbsListView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAbsListView);
			return cb_getAbsListView;
		}

		static Delegate cb_getAdapter;
#pragma warning disable 0169
		/// <summary>
		/// Also nullable: the adapter is returned as null when Java gives no object.
		/// </summary>
		public virtual unsafe global::ElnoNix.MessageCenter.MessageViewAdapter? Adapter {
			[Register ("getAdapter", "()Lcom/elnonix/messagecenter/MessageViewAdapter;", "GetGetAdapterHandler")]
			get {
				const string __id = "getAdapter.()Lcom/elnonix/messagecenter/MessageViewAdapter;";
				try {
					return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageViewAdapter> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Bridges a Java call to getAdapter into the managed Adapter getter and converts the
		/// result back to a local reference.
		/// </summary>
		static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
		{
			MessageListFragment __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Adapter);
			return __ret;
		}

		/// <summary>
		/// Builds the getAdapter callback delegate once and reuses it.
		/// </summary>
		static Delegate GetGetAdapterHandler ()
		{
			if (cb_getAdapter == null)
				cb_getAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdapter);
			return cb_getAdapter;
		}

		static Delegate cb_createMessageViewAdapter_Landroid_content_Context_;

		/// <summary>
		/// Protected and virtual, so a managed subclass may override it; Java then reaches that
		/// override through n_CreateMessageViewAdapter_Landroid_content_Context_.
		/// </summary>
		[global::Android.Runtime.Register ("createMessageViewAdapter", "(Landroid/content/Context;)Lcom/elnonix/messagecenter/MessageViewAdapter;", "GetCreateMessageViewAdapter_Landroid_content_Context_Handler")]
		protected virtual unsafe global::ElnoNix.MessageCenter.MessageViewAdapter CreateMessageViewAdapter (global::Android.Content.Context p0)
		{
			const string __id = "createMessageViewAdapter.(Landroid/content/Context;)Lcom/elnonix/messagecenter/MessageViewAdapter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageViewAdapter> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Context alive until Java has finished using its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Both incoming handles are borrowed from Java; the adapter returned by the managed method
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateMessageViewAdapter_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MessageListFragment __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateMessageViewAdapter (p0));
			return __ret;
		}

		/// <summary>
		/// Supplies the cached delegate for createMessageViewAdapter, building it on first use.
		/// </summary>
		static Delegate GetCreateMessageViewAdapter_Landroid_content_Context_Handler ()
		{
			if (cb_createMessageViewAdapter_Landroid_content_Context_ == null)
				cb_createMessageViewAdapter_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateMessageViewAdapter_Landroid_content_Context_);
			return cb_createMessageViewAdapter_Landroid_content_Context_;
		}

		static Delegate cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_;

		/// <summary>
		/// Sends the callback object p0 to Java and returns without a result.
		/// </summary>
		[global::Android.Runtime.Register ("getAbsListViewAsync", "(Lcom/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback;)V", "GetGetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_Handler")]
		public virtual unsafe void GetAbsListViewAsync (global::ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallback p0)
		{
			const string __id = "getAbsListViewAsync.(Lcom/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the callback wrapper from being collected while Java receives its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// GetObject maps the callback handle back to the existing managed callback or, for a
		/// callback written in Java, to the invoker named in the interface's Register attribute.
		/// </summary>
		static void n_GetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MessageListFragment __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallback? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.GetAbsListViewAsync (p0);
		}

		/// <summary>
		/// Cached delegate for getAbsListViewAsync; it is an Action delegate because the Java
		/// method returns void.
		/// </summary>
		static Delegate GetGetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_Handler ()
		{
			if (cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_ == null)
				cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_);
			return cb_getAbsListViewAsync_Lcom_elnonix_messagecenter_MessageListFragment_OnListViewReadyCallback_;
		}

		static Delegate cb_getMessage_I;

		/// <summary>
		/// The int index is stored by value in the JNI argument slot, so there is no object to keep
		/// alive.
		/// </summary>
		[global::Android.Runtime.Register ("getMessage", "(I)Lcom/elnonix/richpush/RichPushMessage;", "GetGetMessage_IHandler")]
		public virtual unsafe global::ElnoNix.RichPush.RichPushMessage GetMessage (int p0)
		{
			const string __id = "getMessage.(I)Lcom/elnonix/richpush/RichPushMessage;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.RichPush.RichPushMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Java's int arrives as a plain int and is passed straight to the managed GetMessage.
		/// </summary>
		static IntPtr n_GetMessage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MessageListFragment __this = global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageListFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMessage (p0));
			return __ret;
		}

		/// <summary>
		/// Builds the getMessage delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetMessage_IHandler ()
		{
			if (cb_getMessage_I == null)
				cb_getMessage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMessage_I);
			return cb_getMessage_I;
		}

		/// <summary>
		/// Managed view of the Java callback interface. Its Register attribute names
		/// IOnListViewReadyCallbackInvoker as the wrapper for Java implementations, and the
		/// connector on OnListViewReady points at that invoker's handler.
		/// </summary>
		[Register ("com/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback", "", "ElnoNix.MessageCenter.MessageListFragment/IOnListViewReadyCallbackInvoker")]
		public interface IOnListViewReadyCallback : IJavaObject, IDisposable {

			[global::Android.Runtime.Register ("onListViewReady", "(Landroid/widget/AbsListView;)V", "GetOnListViewReady_Landroid_widget_AbsListView_Handler:ElnoNix.MessageCenter.MessageListFragment/IOnListViewReadyCallbackInvoker, PelroFen.Core")]
			void OnListViewReady (global::Android.Widget.AbsListView? p0);

		}

		/// <summary>
		/// Wraps a callback object implemented in Java, so managed code can call OnListViewReady on
		/// it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback", DoNotGenerateAcw=true)]
		internal class IOnListViewReadyCallbackInvoker : global::Java.Lang.Object, IOnListViewReadyCallback {
			/// <summary>
			/// Global reference to the wrapped object's actual Java class. This instance owns it
			/// and frees it in Dispose, and it serves both as ThresholdClass and for method lookup.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself, used only by Validate for the type check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed object already tied to the handle, or a new wrapper, typed as
			/// the interface.
			/// </summary>
			public static global::ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface fails with InvalidCastException and never becomes a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.messagecenter.MessageListFragment.OnListViewReadyCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before base disposal and zeroes it, so a second
			/// Dispose call does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one so it
			/// outlives the current JNI frame; the local reference is then deleted.
			/// </summary>
			public IOnListViewReadyCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onListViewReady_Landroid_widget_AbsListView_;

		/// <summary>
		/// Creates the delegate Java uses when onListViewReady is called on a managed
		/// implementation, caching it in the static field.
		/// </summary>
		static Delegate GetOnListViewReady_Landroid_widget_AbsListView_Handler ()
		{
			if (cb_onListViewReady_Landroid_widget_AbsListView_ == null)
				cb_onListViewReady_Landroid_widget_AbsListView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnListViewReady_Landroid_widget_AbsListView_);
			return cb_onListViewReady_Landroid_widget_AbsListView_;
		}

		/// <summary>
		/// Java calls land here for managed callbacks; the list view handle is borrowed, and a null
		/// view is forwarded as null.
		/// </summary>
		static void n_OnListViewReady_Landroid_widget_AbsListView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallback __this = global::Java.Lang.Object.GetObject<ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.AbsListView? p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.AbsListView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnListViewReady (p0);
		}

		/// <summary>
		/// Method ID for onListViewReady, resolved on the first call and reused afterwards; zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_onListViewReady_Landroid_widget_AbsListView_;
		public unsafe void OnListViewReady (global::Android.Widget.AbsListView? p0)
		{
			if (id_onListViewReady_Landroid_widget_AbsListView_ == IntPtr.Zero)
				id_onListViewReady_Landroid_widget_AbsListView_ = JNIEnv.GetMethodID (class_ref, "onListViewReady", "(Landroid/widget/AbsListView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onListViewReady_Landroid_widget_AbsListView_, __args);
			// Keeps the list view alive until CallVoidMethod has returned.
			global::System.GC.KeepAlive (p0);
		}

			/// <summary>
			/// Table keyed to the Java interface name; this invoker itself calls through JNIEnv and
			/// the cached method ID instead.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/messagecenter/MessageListFragment$OnListViewReadyCallback", typeof (global::ElnoNix.MessageCenter.MessageListFragment.IOnListViewReadyCallbackInvoker));

		}

		/// <summary>
		/// Adapts a managed Action to the callback interface. Deriving from Java.Lang.Object gives
		/// it a Java peer, so it can be passed to the interface-based GetAbsListViewAsync.
		/// </summary>
		internal class OnListViewReadyCallback : global::Java.Lang.Object, IOnListViewReadyCallback {

			global::System.Action<global::Android.Widget.AbsListView?> onListViewReady;

			public OnListViewReadyCallback (global::System.Action<global::Android.Widget.AbsListView?> onListViewReady)
			{
				this.onListViewReady = onListViewReady;
			}

			/// <summary>
			/// A null list view is dropped here, so the Action runs only with a non-null view even
			/// though its parameter type allows null.
			/// </summary>
			public void OnListViewReady (global::Android.Widget.AbsListView? absListView)
			{
				if (absListView != null)
					onListViewReady (absListView);
			}

		}
		
		
		/// <summary>
		/// Convenience overload that wraps the Action and forwards it. For example,
		/// GetAbsListViewAsync(v =&gt; v.SetSelection(0)) runs the lambda only if the callback
		/// later receives a non-null view.
		/// </summary>
		public void GetAbsListViewAsync (global::System.Action<global::Android.Widget.AbsListView?> absListView)
		{
			GetAbsListViewAsync (new OnListViewReadyCallback (absListView));
		}

		/// <summary>
		/// Hides the inherited Fragment table, so every fragment method here resolves against the
		/// message list fragment's Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/messagecenter/MessageListFragment", typeof (global::ElnoNix.MessageCenter.MessageListFragment));

	}
}
