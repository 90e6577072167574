/*
 * Wraps a Java banner view so managed code can create it, call its Java methods, and override them
 * in subclasses. Outgoing calls go through _members, which finds each Java method by its
 * name-and-signature string. Incoming calls from Java reach the static n_ callbacks, whose
 * delegates are built on first request by the Get…Handler method named in each Register attribute.
 * The class also receives click, dismiss, drag and button callbacks through the three listener
 * interfaces it implements. The four events share one IListenerImplementor, which is created on
 * the first subscription, passed to SetListener, and detached with SetListener(null) once no
 * handler is left; IListenerInvoker wraps Java listeners that have no managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Banner {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']"
	[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerView", DoNotGenerateAcw=true)]
	public class BannerView : global::Android.Widget.FrameLayout, global::Android.Views.View.IOnClickListener, global::ElnoNix.Iam.Banner.BannerDismissLayout.IListener, global::ElnoNix.Iam.View.InAppButtonLayout.IButtonClickListener {
		/// <summary>
		/// JNI handle of the BannerView Java class, read from _members, so this wrapper keeps no
		/// class reference of its own to release.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static _members makes every Invoke… call below resolve its method
		/// against the BannerView Java class, using the __id strings as lookup keys.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base wrapper which Java class and managed type
		/// this binding stands for, so calls made on a managed subclass can be told apart from
		/// calls on BannerView itself.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BannerView); }
		}

		/// <summary>
		/// Built once for the type. The class path must match the Register attribute on the class,
		/// because class_ref and every method lookup come from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/iam/banner/BannerView", typeof (BannerView));

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether the wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected BannerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/constructor[@name='BannerView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.banner.BannerDisplayContent'] and parameter[3][@type='com.elnonix.iam.assets.Assets']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/iam/banner/BannerDisplayContent;Lcom/elnonix/iam/assets/Assets;)V", "")]
		public unsafe BannerView (global::Android.Content.Context? p0, global::ElnoNix.Iam.Banner.BannerDisplayContent? p1, global::Com.Elnonix.Iam.Assets.Assets? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this constructor is only
			// attaching its managed peer. Returning here keeps a second Java instance from being
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the three-argument Java constructor; the parameter types must
			// appear in the same order as the entries of __args.
			const string __id = "(Landroid/content/Context;Lcom/elnonix/iam/banner/BannerDisplayContent;Lcom/elnonix/iam/assets/Assets;)V";
			try {
				// The argument array lives on the stack only for this call. Each null parameter
				// becomes IntPtr.Zero, which JNI passes to Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing the runtime type lets a managed subclass allocate its own Java peer
				// class instead of plain BannerView, while still using this constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference from allocation to the wrapper, which
				// keeps its own reference and releases the local one. Handle has to be set here,
				// before FinishCreateInstance runs on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body on the object allocated above, with the same
				// three arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the three parameters reachable until here, so the garbage collector cannot
				// finalize them while Java still reads the raw handles copied into __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the getDisplayContent callback from Java. It is null until
		/// GetGetDisplayContentHandler first runs and is reused after that.
		/// </summary>
		static Delegate? cb_getDisplayContent;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of DisplayContent. The runtime reaches
		/// it through that name when it binds native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetDisplayContentHandler ()
		{
			if (cb_getDisplayContent == null)
				cb_getDisplayContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayContent);
			return cb_getDisplayContent;
		}

		/// <summary>
		/// Runs when Java calls getDisplayContent on an object with a managed peer. It finds the
		/// wrapper without taking over the reference, reads the possibly overridden DisplayContent,
		/// and returns a new local reference for Java, or zero for null.
		/// </summary>
		static IntPtr n_GetDisplayContent (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DisplayContent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='getDisplayContent' and count(parameter)=0]"
		protected virtual unsafe global::ElnoNix.Iam.Banner.BannerDisplayContent? DisplayContent {
			// The getter returns null when the Java method returns null, because GetObject maps a
			// zero handle to null.
			[Register ("getDisplayContent", "()Lcom/elnonix/iam/banner/BannerDisplayContent;", "GetGetDisplayContentHandler")]
			get {
				const string __id = "getDisplayContent.()Lcom/elnonix/iam/banner/BannerDisplayContent;";
				try {
					// The argument list is null because the Java getter takes no parameters. The
					// call is virtual on a plain BannerView, but on a managed subclass it goes
					// straight to this Java method, so an override that calls base does not loop
					// back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the returned wrapper take over the local reference
					// from the call, so no reference stays open after the getter returns.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTimer callback; it is filled on first request, in the same
		/// way as the DisplayContent one.
		/// </summary>
		static Delegate? cb_getTimer;
#pragma warning disable 0169
		static Delegate GetGetTimerHandler ()
		{
			if (cb_getTimer == null)
				cb_getTimer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimer);
			return cb_getTimer;
		}

		/// <summary>
		/// Returns the managed Timer value to Java as a new local reference, or zero when it is
		/// null.
		/// </summary>
		static IntPtr n_GetTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Timer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='getTimer' and count(parameter)=0]"
		protected virtual unsafe global::ElnoNix.Iam.Banner.Timer? Timer {
			[Register ("getTimer", "()Lcom/elnonix/iam/banner/Timer;", "GetGetTimerHandler")]
			get {
				// Same call pattern as DisplayContent; only the signature string and the result
				// type differ.
				const string __id = "getTimer.()Lcom/elnonix/iam/banner/Timer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.Timer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the dismiss(boolean) callback from Java.
		/// </summary>
		static Delegate? cb_dismiss_Z;
#pragma warning disable 0169
		static Delegate GetDismiss_ZHandler ()
		{
			if (cb_dismiss_Z == null)
				cb_dismiss_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Dismiss_Z);
			return cb_dismiss_Z;
		}

		/// <summary>
		/// Java passes the boolean through unchanged, so a subclass override of Dismiss sees
		/// exactly the value the Java caller gave.
		/// </summary>
		static void n_Dismiss_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dismiss (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='dismiss' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("dismiss", "(Z)V", "GetDismiss_ZHandler")]
		protected virtual unsafe void Dismiss (bool p0)
		{
			// A boolean goes into the JNI argument as is. No handle is involved, so nothing needs
			// to be kept alive and the finally block stays empty.
			const string __id = "dismiss.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the view-and-ButtonInfo callback that this class receives as an
		/// InAppButtonLayout button listener.
		/// </summary>
		static Delegate? cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_;
#pragma warning disable 0169
		static Delegate GetOnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_Handler ()
		{
			if (cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_ == null)
				cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_);
			return cb_onButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_;
		}

		/// <summary>
		/// Converts both Java references to their managed peers and forwards them to the
		/// overridable OnButtonClicked.
		/// </summary>
		static void n_OnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the wrappers must not release them.
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.ButtonInfo p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ButtonInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnButtonClicked (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onButtonClicked' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.elnonix.iam.ButtonInfo']]"
		[Register ("onButtonClicked", "(Landroid/view/View;Lcom/elnonix/iam/ButtonInfo;)V", "GetOnButtonClicked_Landroid_view_View_Lcom_elnonix_iam_ButtonInfo_Handler")]
		public virtual unsafe void OnButtonClicked (global::Android.Views.View? p0, global::ElnoNix.Iam.ButtonInfo p1)
		{
			// This is the view-and-ButtonInfo form. It is separate from IListener.OnButtonClicked,
			// which takes the banner itself.
			const string __id = "onButtonClicked.(Landroid/view/View;Lcom/elnonix/iam/ButtonInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until Java has returned, so their handles in
				// __args stay valid.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for onClick, which this class receives as a View.IOnClickListener.
		/// </summary>
		static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Forwards a Java click to the managed OnClick, so an override in a subclass runs instead
		/// of the Java body.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? p0)
		{
			// The clicked view may be null; it then reaches Java as null.
			const string __id = "onClick.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onCreateView callback.
		/// </summary>
		static Delegate? cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ == null)
				cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_);
			return cb_onCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Returns the view built by the managed OnCreateView as a fresh local reference for Java;
		/// a null result becomes zero.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.LayoutInflater p0 = global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The parent group is nullable in the signature, so a missing parent arrives here as
			// null.
			global::Android.Views.ViewGroup? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onCreateView' and count(parameter)=2 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Handler")]
		protected virtual unsafe global::Android.Views.View? OnCreateView (global::Android.Views.LayoutInflater p0, global::Android.Views.ViewGroup? p1)
		{
			// Signature of onCreateView with its two arguments and its View result; it must match
			// the Register attribute above.
			const string __id = "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result wrapper takes over the local reference from the call. A zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for onDismissed, which this class receives as a BannerDismissLayout
		/// listener.
		/// </summary>
		static Delegate? cb_onDismissed_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnDismissed_Landroid_view_View_Handler ()
		{
			if (cb_onDismissed_Landroid_view_View_ == null)
				cb_onDismissed_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismissed_Landroid_view_View_);
			return cb_onDismissed_Landroid_view_View_;
		}

		/// <summary>
		/// Hands the dismissed view, which may be null, to the overridable OnDismissed.
		/// </summary>
		static void n_OnDismissed_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onDismissed' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onDismissed", "(Landroid/view/View;)V", "GetOnDismissed_Landroid_view_View_Handler")]
		public virtual unsafe void OnDismissed (global::Android.Views.View? p0)
		{
			// Passes a single view handle to Java, with zero for a null view.
			const string __id = "onDismissed.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onDragStateChanged, which is also part of the BannerDismissLayout
		/// listener.
		/// </summary>
		static Delegate? cb_onDragStateChanged_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetOnDragStateChanged_Landroid_view_View_IHandler ()
		{
			if (cb_onDragStateChanged_Landroid_view_View_I == null)
				cb_onDragStateChanged_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnDragStateChanged_Landroid_view_View_I);
			return cb_onDragStateChanged_Landroid_view_View_I;
		}

		/// <summary>
		/// The int reaches OnDragStateChanged unchanged; only the view needs conversion to a
		/// managed peer.
		/// </summary>
		static void n_OnDragStateChanged_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDragStateChanged (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onDragStateChanged' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("onDragStateChanged", "(Landroid/view/View;I)V", "GetOnDragStateChanged_Landroid_view_View_IHandler")]
		public virtual unsafe void OnDragStateChanged (global::Android.Views.View? p0, int p1)
		{
			const string __id = "onDragStateChanged.(Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The primitive int is passed by value, so only the view handle needs a KeepAlive.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onPause.
		/// </summary>
		static Delegate? cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Forwards the Java onPause to the managed OnPause, where a subclass override takes
		/// effect.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		protected virtual unsafe void OnPause ()
		{
			// onPause takes no arguments, so null is passed in place of an argument array.
			const string __id = "onPause.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onResume.
		/// </summary>
		static Delegate? cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Forwards the Java onResume to the managed OnResume.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		protected virtual unsafe void OnResume ()
		{
			// Same pattern as OnPause, with no arguments and nothing to keep alive.
			const string __id = "onResume.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setAnimations(int, int).
		/// </summary>
		static Delegate? cb_setAnimations_II;
#pragma warning disable 0169
		static Delegate GetSetAnimations_IIHandler ()
		{
			if (cb_setAnimations_II == null)
				cb_setAnimations_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetAnimations_II);
			return cb_setAnimations_II;
		}

		/// <summary>
		/// Both ints are forwarded in the same order, with no conversion.
		/// </summary>
		static void n_SetAnimations_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAnimations (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='setAnimations' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setAnimations", "(II)V", "GetSetAnimations_IIHandler")]
		public virtual unsafe void SetAnimations (int p0, int p1)
		{
			const string __id = "setAnimations.(II)V";
			try {
				// The two ints are copied in the order they were given, matching the (II)
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setListener.
		/// </summary>
		static Delegate? cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_elnonix_iam_banner_BannerView_Listener_Handler ()
		{
			if (cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_ == null)
				cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_elnonix_iam_banner_BannerView_Listener_);
			return cb_setListener_Lcom_elnonix_iam_banner_BannerView_Listener_;
		}

		/// <summary>
		/// Resolves the Java listener to a managed IListener before calling SetListener, so an
		/// override sees a managed object.
		/// </summary>
		static void n_SetListener_Lcom_elnonix_iam_banner_BannerView_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.Banner.BannerView __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java listener with no managed peer is wrapped by IListenerInvoker, which is
			// registered for the Listener interface; the cast only restates the type.
			global::ElnoNix.Iam.Banner.BannerView.IListener p0 = (global::ElnoNix.Iam.Banner.BannerView.IListener) global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.banner.BannerView.Listener']]"
		[Register ("setListener", "(Lcom/elnonix/iam/banner/BannerView$Listener;)V", "GetSetListener_Lcom_elnonix_iam_banner_BannerView_Listener_Handler")]
		public virtual unsafe void SetListener (global::ElnoNix.Iam.Banner.BannerView.IListener? p0)
		{
			// Signature of setListener; it takes the nested Java Listener interface.
			const string __id = "setListener.(Lcom/elnonix/iam/banner/BannerView$Listener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as null. The remove accessors of the events rely on
				// this to detach the implementor.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper, so the implementor is built only when an event gains its
		/// first handler, with this view as its sender.
		/// </summary>
		IListenerImplementor __CreateIListenerImplementor ()
		{
			return new IListenerImplementor (this);
		}

		/// <summary>
		/// Shared by all four events: a weak reference to the one IListenerImplementor registered
		/// through SetListener, so this field alone does not keep that implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetListener;

		/// <summary>
		/// Adding a handler reuses the implementor while the weak reference still holds one.
		/// Otherwise a new implementor is created and registered through SetListener before the
		/// handler is added to its field.
		/// </summary>
		public event EventHandler<BannerClickedEventArgs> BannerClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						__CreateIListenerImplementor,
						SetListener,
						__h => __h.OnBannerClickedHandler += value);
			}
			// Removing a handler clears it from its field. When __IsEmpty then reports no handler
			// on any event, SetListener(null) detaches the implementor. For example, with one
			// handler each on BannerClicked and TimedOut, removing the first keeps the listener;
			// removing the second clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						IListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnBannerClickedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme as BannerClicked, but it touches only
		/// OnButtonClickedHandler.
		/// </summary>
		public event EventHandler<ButtonClickedEventArgs> ButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						__CreateIListenerImplementor,
						SetListener,
						__h => __h.OnButtonClickedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						IListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnButtonClickedHandler -= value);
			}
		}

		/// <summary>
		/// Same scheme; it touches only OnTimedOutHandler.
		/// </summary>
		public event EventHandler<TimedOutEventArgs> TimedOut {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						__CreateIListenerImplementor,
						SetListener,
						__h => __h.OnTimedOutHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						IListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnTimedOutHandler -= value);
			}
		}

		/// <summary>
		/// Same scheme; it touches only OnUserDismissedHandler.
		/// </summary>
		public event EventHandler<UserDismissedEventArgs> UserDismissed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						__CreateIListenerImplementor,
						SetListener,
						__h => __h.OnUserDismissedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListener, IListenerImplementor> (
						ref weak_implementor_SetListener,
						IListenerImplementor.__IsEmpty,
						__v => SetListener (null),
						__h => __h.OnUserDismissedHandler -= value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerView']/interface[@name='BannerView.Listener']"
		[Register ("com/elnonix/iam/banner/BannerView$Listener", "", "ElnoNix.Iam.Banner.BannerView/IListenerInvoker")]
		public interface IListener : IJavaObject, IDisposable {

			/// <summary>
			/// Each Register entry gives the Java method name, its signature, and the
			/// IListenerInvoker connector through which Java reaches a managed implementation.
			/// </summary>
			[Register ("onBannerClicked", "(Lcom/elnonix/iam/banner/BannerView;)V", "GetOnBannerClicked_Lcom_elnonix_iam_banner_BannerView_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Core")]
			void OnBannerClicked (global::ElnoNix.Iam.Banner.BannerView p0);

			/// <summary>
			/// The first argument is the banner itself. This differs from
			/// BannerView.OnButtonClicked, whose first argument is the clicked view.
			/// </summary>
			[Register ("onButtonClicked", "(Lcom/elnonix/iam/banner/BannerView;Lcom/elnonix/iam/ButtonInfo;)V", "GetOnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Core")]
			void OnButtonClicked (global::ElnoNix.Iam.Banner.BannerView p0, global::ElnoNix.Iam.ButtonInfo p1);

			[Register ("onTimedOut", "(Lcom/elnonix/iam/banner/BannerView;)V", "GetOnTimedOut_Lcom_elnonix_iam_banner_BannerView_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Core")]
			void OnTimedOut (global::ElnoNix.Iam.Banner.BannerView p0);

			[Register ("onUserDismissed", "(Lcom/elnonix/iam/banner/BannerView;)V", "GetOnUserDismissed_Lcom_elnonix_iam_banner_BannerView_Handler:ElnoNix.Iam.Banner.BannerView/IListenerInvoker, PelroFen.Core")]
			void OnUserDismissed (global::ElnoNix.Iam.Banner.BannerView p0);

		}
		/// <summary>
		/// Wraps a Java object that implements the Listener interface but has no managed peer, so
		/// managed code can call it through IListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerView$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Global reference to the wrapped object's own Java class, not to the interface. The
			/// method IDs below are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the Listener interface class, used by Validate for the instanceof check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance concrete class, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ManagedPeerType of the invoker's own _members, which is the IListenerInvoker type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle if there is one; that peer need not
			/// be an invoker.
			/// </summary>
			public static IListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// Listener is rejected with an InvalidCastException naming its actual Java class, and
			/// no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.banner.BannerView.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The class reference is deleted only while it is non-zero, and it is zeroed
				// afterwards, so a second Dispose does not delete it again. The base then releases
				// the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is turned into a global reference that lasts as long as the invoker,
				// and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onBannerClicked on a managed IListener implementation.
			/// </summary>
			static Delegate? cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_;
#pragma warning disable 0169
			static Delegate GetOnBannerClicked_Lcom_elnonix_iam_banner_BannerView_Handler ()
			{
				if (cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ == null)
					cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBannerClicked_Lcom_elnonix_iam_banner_BannerView_);
				return cb_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_;
			}

			/// <summary>
			/// Resolves both the listener and the banner argument to their managed peers without
			/// taking over the references, then calls the managed implementation.
			/// </summary>
			static void n_OnBannerClicked_Lcom_elnonix_iam_banner_BannerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Iam.Banner.BannerView p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnBannerClicked (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached on first use. It is resolved against this instance's class_ref, so
			/// it is kept per instance and not static.
			/// </summary>
			IntPtr id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_;
			public unsafe void OnBannerClicked (global::ElnoNix.Iam.Banner.BannerView p0)
			{
				if (id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ == IntPtr.Zero)
					id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_ = JNIEnv.GetMethodID (class_ref, "onBannerClicked", "(Lcom/elnonix/iam/banner/BannerView;)V");
				// The banner handle, or zero for null, goes into a one-slot JValue array for the
				// JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallVoidMethod dispatches virtually, so the Java object's own implementation of
				// onBannerClicked runs.
				JNIEnv.CallVoidMethod (Handle, id_onBannerClicked_Lcom_elnonix_iam_banner_BannerView_, __args);
				// Keeps the banner reachable until Java has returned, so the handle in __args
				// stays valid.
				global::System.GC.KeepAlive (p0);
			}

			/// <summary>
			/// Cached delegate for the two-argument onButtonClicked on a managed listener.
			/// </summary>
			static Delegate? cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_;
#pragma warning disable 0169
			static Delegate GetOnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_Handler ()
			{
				if (cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ == null)
					cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_);
				return cb_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_;
			}

			/// <summary>
			/// Converts the banner and the ButtonInfo to managed peers before forwarding them to
			/// the implementation.
			/// </summary>
			static void n_OnButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Iam.Banner.BannerView p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Iam.ButtonInfo p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ButtonInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnButtonClicked (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance for the same reason as the onBannerClicked ID.
			/// </summary>
			IntPtr id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_;
			public unsafe void OnButtonClicked (global::ElnoNix.Iam.Banner.BannerView p0, global::ElnoNix.Iam.ButtonInfo p1)
			{
				if (id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ == IntPtr.Zero)
					id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_ = JNIEnv.GetMethodID (class_ref, "onButtonClicked", "(Lcom/elnonix/iam/banner/BannerView;Lcom/elnonix/iam/ButtonInfo;)V");
				// Two slots, in the order of the Java signature: the banner first, then the
				// ButtonInfo.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onButtonClicked_Lcom_elnonix_iam_banner_BannerView_Lcom_elnonix_iam_ButtonInfo_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}

			/// <summary>
			/// Cached delegate for onTimedOut on a managed listener.
			/// </summary>
			static Delegate? cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_;
#pragma warning disable 0169
			static Delegate GetOnTimedOut_Lcom_elnonix_iam_banner_BannerView_Handler ()
			{
				if (cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ == null)
					cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTimedOut_Lcom_elnonix_iam_banner_BannerView_);
				return cb_onTimedOut_Lcom_elnonix_iam_banner_BannerView_;
			}

			static void n_OnTimedOut_Lcom_elnonix_iam_banner_BannerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Iam.Banner.BannerView p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTimedOut (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onTimedOut, resolved on the first call.
			/// </summary>
			IntPtr id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_;
			public unsafe void OnTimedOut (global::ElnoNix.Iam.Banner.BannerView p0)
			{
				if (id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ == IntPtr.Zero)
					id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_ = JNIEnv.GetMethodID (class_ref, "onTimedOut", "(Lcom/elnonix/iam/banner/BannerView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onTimedOut_Lcom_elnonix_iam_banner_BannerView_, __args);
				global::System.GC.KeepAlive (p0);
			}

			/// <summary>
			/// Cached delegate for onUserDismissed on a managed listener.
			/// </summary>
			static Delegate? cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_;
#pragma warning disable 0169
			static Delegate GetOnUserDismissed_Lcom_elnonix_iam_banner_BannerView_Handler ()
			{
				if (cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ == null)
					cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUserDismissed_Lcom_elnonix_iam_banner_BannerView_);
				return cb_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_;
			}

			static void n_OnUserDismissed_Lcom_elnonix_iam_banner_BannerView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Iam.Banner.BannerView.IListener __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Iam.Banner.BannerView p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Banner.BannerView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnUserDismissed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance ID for onUserDismissed, resolved on the first call.
			/// </summary>
			IntPtr id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_;
			public unsafe void OnUserDismissed (global::ElnoNix.Iam.Banner.BannerView p0)
			{
				if (id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ == IntPtr.Zero)
					id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_ = JNIEnv.GetMethodID (class_ref, "onUserDismissed", "(Lcom/elnonix/iam/banner/BannerView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onUserDismissed_Lcom_elnonix_iam_banner_BannerView_, __args);
				global::System.GC.KeepAlive (p0);
			}

			/// <summary>
			/// Plain peer members for the interface type. They supply java_class_ref for Validate,
			/// while the calls themselves use the per-instance IDs.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/elnonix/iam/banner/BannerView$Listener", typeof (IListenerInvoker));
		}

		/// <summary>
		/// Passes the BannerView from onBannerClicked to BannerClicked subscribers; P0 returns the
		/// constructor argument unchanged.
		/// </summary>
		public class BannerClickedEventArgs : global::System.EventArgs
		{
			private BannerView p0;

			public BannerClickedEventArgs (BannerView p0)
			{
				this.p0 = p0;
			}

			public BannerView P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds both values from the listener's onButtonClicked: the banner in P0 and the
		/// ButtonInfo in P1.
		/// </summary>
		public class ButtonClickedEventArgs : global::System.EventArgs
		{
			private BannerView p0;
			private ButtonInfo p1;

			public ButtonClickedEventArgs (BannerView p0, ButtonInfo p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public BannerView P0 {
				get { return p0; }
			}

			public ButtonInfo P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the BannerView given to onTimedOut to TimedOut subscribers.
		/// </summary>
		public class TimedOutEventArgs : global::System.EventArgs
		{
			private BannerView p0;

			public TimedOutEventArgs (BannerView p0)
			{
				this.p0 = p0;
			}

			public BannerView P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the BannerView given to onUserDismissed to UserDismissed subscribers.
		/// </summary>
		public class UserDismissedEventArgs : global::System.EventArgs
		{
			private BannerView p0;

			public UserDismissedEventArgs (BannerView p0)
			{
				this.p0 = p0;
			}

			public BannerView P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed listener registered with Java under its own Java class. Its methods turn Java
		/// Listener callbacks into the four BannerView events.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/iam/banner/BannerView_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// The BannerView that created this implementor through __CreateIListenerImplementor.
			/// It is passed as sender to every handler.
			/// </summary>
			object sender;

#pragma warning disable 0649
			/// <summary>
			/// One delegate field per event. Each event's accessors change only their own field,
			/// and __IsEmpty checks all four.
			/// </summary>
			public EventHandler<BannerClickedEventArgs>? OnBannerClickedHandler;
			public EventHandler<ButtonClickedEventArgs>? OnButtonClickedHandler;
			public EventHandler<TimedOutEventArgs>? OnTimedOutHandler;
			public EventHandler<UserDismissedEventArgs>? OnUserDismissedHandler;

			/// <summary>
			/// Allocates the Java peer through its no-argument constructor and hands the local
			/// reference to the base with TransferLocalRef.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/iam/banner/BannerView_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the base has set Handle, which this call
				// needs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnBannerClicked (global::ElnoNix.Iam.Banner.BannerView p0)
			{
				// Copying the delegate to a local first keeps the null check and the call on the
				// same delegate, even if a handler is removed in between.
				var __h = OnBannerClickedHandler;
				if (__h != null)
					__h (this.sender, new BannerClickedEventArgs (p0));
			}

			/// <summary>
			/// Builds ButtonClickedEventArgs from both Java arguments and raises it only when a
			/// handler is set.
			/// </summary>
			public void OnButtonClicked (global::ElnoNix.Iam.Banner.BannerView p0, global::ElnoNix.Iam.ButtonInfo p1)
			{
				var __h = OnButtonClickedHandler;
				if (__h != null)
					__h (this.sender, new ButtonClickedEventArgs (p0, p1));
			}

			/// <summary>
			/// Raises TimedOut with this implementor's sender when a handler is present.
			/// </summary>
			public void OnTimedOut (global::ElnoNix.Iam.Banner.BannerView p0)
			{
				var __h = OnTimedOutHandler;
				if (__h != null)
					__h (this.sender, new TimedOutEventArgs (p0));
			}

			/// <summary>
			/// Raises UserDismissed the same way; with no handler the callback does nothing.
			/// </summary>
			public void OnUserDismissed (global::ElnoNix.Iam.Banner.BannerView p0)
			{
				var __h = OnUserDismissedHandler;
				if (__h != null)
					__h (this.sender, new UserDismissedEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all four handler fields are null. A handler left on any one
			/// event keeps the listener attached.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.OnBannerClickedHandler == null && value.OnButtonClickedHandler == null && value.OnTimedOutHandler == null && value.OnUserDismissedHandler == null;
			}
#pragma warning restore 0649
		}
	}
}
