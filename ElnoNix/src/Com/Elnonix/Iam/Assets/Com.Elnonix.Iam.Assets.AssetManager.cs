/*
 * Exposes a Java asset-manager class to managed code through JNI, with calls flowing both ways.
 * Calls on the managed object are forwarded to the Java instance by method name and JNI signature
 * through the shared _members table. Each n_ method does the reverse: Java calls it, it looks up
 * the managed peer, and it dispatches to the matching virtual method so that managed overrides
 * run. The Register attribute on each virtual method names a handler getter, which builds the
 * delegate for its n_ method on first request and caches it. A nested invoker wraps Java objects
 * of the nested PrepareResult type and forwards its four methods through method IDs that it looks
 * up and caches per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Assets {
	[global::Android.Runtime.Register ("com/elnonix/iam/assets/AssetManager", DoNotGenerateAcw=true)]
	public partial class AssetManager : global::Java.Lang.Object {
		/// <summary>
		/// Integer codes tied by Register to the Java static fields of the same names: OK is 0,
		/// RETRY is 1 and CANCEL is 2. OnPrepare returns an int, and these are the named codes this
		/// class offers for it.
		/// </summary>
		[global::Android.Runtime.Register ("PREPARE_RESULT_CANCEL")]
		public const int PrepareResultCancel = (int) 2;
		[global::Android.Runtime.Register ("PREPARE_RESULT_OK")]
		public const int PrepareResultOk = (int) 0;
		[global::Android.Runtime.Register ("PREPARE_RESULT_RETRY")]
		public const int PrepareResultRetry = (int) 1;
		/// <summary>
		/// Cached callback delegate for getAssets; it stays null until the handler getter below
		/// first runs.
		/// </summary>
		static Delegate cb_getAssets_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable wrapper around n_GetAssets only on the first request and returns
		/// the same delegate afterwards, so each Java-to-managed route has a single delegate
		/// instance.
		/// </summary>
		static Delegate GetGetAssets_Ljava_lang_String_Handler ()
		{
			if (cb_getAssets_Ljava_lang_String_ == null)
				cb_getAssets_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAssets_Ljava_lang_String_);
			return cb_getAssets_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getAssets on a peer. Both handles are borrowed
		/// (DoNotTransfer), so the references passed in by the caller are not released here.
		/// </summary>
		static IntPtr n_GetAssets_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Iam.Assets.AssetManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local JNI reference, which is what Java expects to
			// receive as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetAssets (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onDisplayFinished callback; it is filled in by the getter below.
		/// </summary>
		static Delegate cb_onDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_;
#pragma warning disable 0169
		static Delegate GetOnDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_Handler ()
		{
			if (cb_onDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_ == null)
				cb_onDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_);
			return cb_onDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_;
		}

		/// <summary>
		/// Receives onDisplayFinished from Java, resolves the managed peer and the schedule
		/// argument without taking ownership of either handle, then calls the virtual method.
		/// </summary>
		static void n_OnDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Iam.Assets.AssetManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageSchedule p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageSchedule> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplayFinished (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetOnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_);
			return cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_;
		}

		/// <summary>
		/// Receives onPrepare from Java and hands the int chosen by the managed OnPrepare straight
		/// back to Java unchanged.
		/// </summary>
		static int n_OnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elnonix.Iam.Assets.AssetManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageSchedule p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageSchedule> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessage p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Because OnPrepare is virtual, a managed subclass override decides this value.
			// Without an override, the call goes back to the Java implementation.
			int __ret = __this.OnPrepare (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_;
#pragma warning disable 0169
		static Delegate GetOnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_Handler ()
		{
			if (cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_ == null)
				cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_);
			return cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_;
		}

		/// <summary>
		/// Receives onSchedule from Java. The second handle is resolved as an ICallable interface
		/// peer rather than a concrete class.
		/// </summary>
		static void n_OnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elnonix.Iam.Assets.AssetManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageSchedule p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageSchedule>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The JNI signature carries no generic type, so the callable is exposed here as a
			// plain ICallable whatever result type it produces.
			Java.Util.Concurrent.ICallable p1 = global::Java.Lang.Object.GetObject<Java.Util.Concurrent.ICallable>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSchedule (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_;
#pragma warning disable 0169
		static Delegate GetOnScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_Handler ()
		{
			if (cb_onScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_ == null)
				cb_onScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_);
			return cb_onScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_;
		}

		/// <summary>
		/// Receives onScheduleFinished from Java and forwards the schedule to the managed virtual
		/// method.
		/// </summary>
		static void n_OnScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Iam.Assets.AssetManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageSchedule p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageSchedule> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnScheduleFinished (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_;
#pragma warning disable 0169
		static Delegate GetSetCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_Handler ()
		{
			if (cb_setCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_ == null)
				cb_setCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_);
			return cb_setCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_;
		}

		/// <summary>
		/// Receives setCachePolicyDelegate from Java and resolves the argument as the
		/// ICachePolicyDelegate interface before dispatching.
		/// </summary>
		static void n_SetCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Iam.Assets.AssetManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Iam.Assets.ICachePolicyDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.ICachePolicyDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCachePolicyDelegate (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_;
#pragma warning disable 0169
		static Delegate GetSetPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_Handler ()
		{
			if (cb_setPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_ == null)
				cb_setPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_);
			return cb_setPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_;
		}

		/// <summary>
		/// Receives setPrepareAssetDelegate from Java. The Java name is singular "Asset", while the
		/// interface type is IPrepareAssetsDelegate.
		/// </summary>
		static void n_SetPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Iam.Assets.AssetManager __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrepareAssetDelegate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base member and exposes the JNI class handle held by _members, so code inside
		/// the assembly can reach the Java class directly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class and managed type. The base object compares these against
		/// the runtime type when it decides how to route calls for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands over an existing instance. The transfer value decides whether this
		/// wrapper takes ownership of the reference it is given.
		/// </summary>
		protected AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for constructors and instance methods of the Java class, keyed by
		/// the name and JNI signature strings used below.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/iam/assets/AssetManager", typeof (AssetManager));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/constructor[@name='AssetManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AssetManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point when the peer was created from the Java
			// side first. In that case no second Java object must be constructed.
			if (Handle != IntPtr.Zero)
				return;

			// A null context is passed to Java as a null reference, IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() rather than a fixed type lets a managed subclass create an
			// instance of its own Java counterpart class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// Takes ownership of the new local reference, so the wrapper and not this method is
			// responsible for releasing it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle, so the peer is already linked if
			// Java calls back into managed code during construction.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the context reachable until the JNI calls above have finished with its raw
			// handle.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='getAssets' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAssets", "(Ljava/lang/String;)Lcom/elnonix/iam/assets/Assets;", "GetGetAssets_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Elnonix.Iam.Assets.Assets GetAssets (string p0)
		{
			// Converts the managed string into a new local JNI string reference, which this method
			// owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally frees the argument string even if the Java call throws, so no local
			// reference leaks.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAssets.(Ljava/lang/String;)Lcom/elnonix/iam/assets/Assets;", this, __args);
				// The returned local reference is handed to the wrapper (TransferLocalRef), which
				// then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.Assets> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='onDisplayFinished' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule']]"
		[Register ("onDisplayFinished", "(Lcom/elnonix/iam/InAppMessageSchedule;)V", "GetOnDisplayFinished_Lcom_elnonix_iam_InAppMessageSchedule_Handler")]
		public virtual unsafe void OnDisplayFinished (global::ElnoNix.Iam.InAppMessageSchedule p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null schedule is passed to Java as IntPtr.Zero rather than throwing here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDisplayFinished.(Lcom/elnonix/iam/InAppMessageSchedule;)V", this, __args);
			// Keeps the argument alive until after the Java call, so its handle stays valid for
			// the whole invocation.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule'] and parameter[2][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("onPrepare", "(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;)I", "GetOnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Handler")]
		public virtual unsafe int OnPrepare (global::ElnoNix.Iam.InAppMessageSchedule p0, global::ElnoNix.Iam.InAppMessage p1)
		{
			// Both arguments are packed in parameter order, as the JNI signature expects, and each
			// null maps to IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// Dispatches virtually on the Java side and returns Java's int result unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("onPrepare.(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='onSchedule' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule'] and parameter[2][@type='java.util.concurrent.Callable&lt;java.lang.Boolean&gt;']]"
		[Register ("onSchedule", "(Lcom/elnonix/iam/InAppMessageSchedule;Ljava/util/concurrent/Callable;)V", "GetOnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Ljava_util_concurrent_Callable_Handler")]
		public virtual unsafe void OnSchedule (global::ElnoNix.Iam.InAppMessageSchedule p0, global::Java.Util.Concurrent.ICallable p1)
		{
			// The callable is passed by its Java handle, so Java calls back into it through its
			// own peer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes the Java method by name and signature. The two KeepAlive calls after it hold
			// both arguments until it returns.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSchedule.(Lcom/elnonix/iam/InAppMessageSchedule;Ljava/util/concurrent/Callable;)V", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='onScheduleFinished' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule']]"
		[Register ("onScheduleFinished", "(Lcom/elnonix/iam/InAppMessageSchedule;)V", "GetOnScheduleFinished_Lcom_elnonix_iam_InAppMessageSchedule_Handler")]
		public virtual unsafe void OnScheduleFinished (global::ElnoNix.Iam.InAppMessageSchedule p0)
		{
			// Null maps to IntPtr.Zero, the same pattern the other single-argument forwards use.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onScheduleFinished.(Lcom/elnonix/iam/InAppMessageSchedule;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='setCachePolicyDelegate' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.assets.CachePolicyDelegate']]"
		[Register ("setCachePolicyDelegate", "(Lcom/elnonix/iam/assets/CachePolicyDelegate;)V", "GetSetCachePolicyDelegate_Lcom_elnonix_iam_assets_CachePolicyDelegate_Handler")]
		public virtual unsafe void SetCachePolicyDelegate (global::Com.Elnonix.Iam.Assets.ICachePolicyDelegate p0)
		{
			// The interface value is cast to Java.Lang.Object to reach its handle. A non-null
			// argument must therefore also be a Java.Lang.Object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCachePolicyDelegate.(Lcom/elnonix/iam/assets/CachePolicyDelegate;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']/method[@name='setPrepareAssetDelegate' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.assets.PrepareAssetsDelegate']]"
		[Register ("setPrepareAssetDelegate", "(Lcom/elnonix/iam/assets/PrepareAssetsDelegate;)V", "GetSetPrepareAssetDelegate_Lcom_elnonix_iam_assets_PrepareAssetsDelegate_Handler")]
		public virtual unsafe void SetPrepareAssetDelegate (global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate p0)
		{
			// Same handle extraction as SetCachePolicyDelegate, here for the prepare-assets
			// delegate.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPrepareAssetDelegate.(Lcom/elnonix/iam/assets/PrepareAssetsDelegate;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Wraps a Java object of the nested PrepareResult type behind the managed IPrepareResult
		/// interface. Its four forwarded methods (annotationType, equals, hashCode, toString) match
		/// those of a Java annotation.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/assets/AssetManager$PrepareResult", DoNotGenerateAcw=true)]
		internal class IPrepareResultInvoker : global::Java.Lang.Object, IPrepareResult {

			/// <summary>
			/// Global reference to the wrapped object's actual runtime class. It is owned by this
			/// instance and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IPrepareResult GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPrepareResult> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a wrong-typed object is
			/// rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The error message gives both the actual Java class name and the expected nested
				// type name, to help trace the cast failure.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.assets.AssetManager.PrepareResult"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference once and zeroes the field, so a repeated Dispose
			/// does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validation happens inside the base-constructor argument, so it comes before the body
			/// below reads Handle.
			/// </summary>
			public IPrepareResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Looks up the object's own class, which may be a subclass of the declared type,
				// so that method IDs resolve against the real implementation.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// The local class reference is only valid during this call. It is promoted to a
				// global reference for later use, and the local one is then freed at once.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to annotationType on a managed implementation.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);

				return cb_annotationType;
			}

			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed implementation's Class as a new local reference for the Java
				// caller.
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for annotationType. It starts as zero and is looked up on first use
			/// against this instance's class.
			/// </summary>
			IntPtr id_annotationType;
			public global::Java.Lang.Class AnnotationType ()
			{
				// The lookup happens only once per wrapper instance, and later calls reuse the
				// cached ID.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The returned local reference is transferred to the managed Class wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);

				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the equals method ID, following the same lazy lookup as
			/// annotationType.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue *__args = stackalloc JValue [1];
				// Wraps the argument's handle as the single JNI argument for equals.
				__args [0] = new JValue (obj);
				// Calls Java's equals on the wrapped object and returns its boolean result
				// directly.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);

				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetHashCode ();
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached hashCode method ID, looked up on first call.
			/// </summary>
			IntPtr id_hashCode;
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Returns the Java object's own hashCode, not a managed hash of the wrapper.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);

				return cb_toString;
			}

			/// <summary>
			/// Java-to-managed route for toString. The managed string is turned into a new local
			/// Java string for the caller.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager.IPrepareResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached toString method ID for this instance's class.
			/// </summary>
			IntPtr id_toString;
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// Converts the Java string to managed and, with TransferLocalRef, frees the local
				// reference the call returned.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table for the declared nested Java type. Validate uses it, while method calls
			/// go through class_ref instead.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/iam/assets/AssetManager$PrepareResult", typeof (IPrepareResultInvoker));
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle of the declared PrepareResult class. Unlike class_ref, it is shared by all
			/// instances and does not depend on the wrapped object's runtime class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the wrapped object's actual class rather than the declared one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type reported for routing is the invoker type held in _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}

	}
}
