/*
 * Binds the abstract Java class com.elnonix.iam.ForegroundDisplayAdapter to .NET. C# subclasses
 * can implement its isReady, onPrepare, onDisplay and onFinish methods, and managed code can call
 * them. Calls from C# into Java go through _members, which looks up and caches each Java method by
 * its name-and-signature string. Calls from Java into a C# subclass enter through the static n_
 * methods, which are reached through the handler getters named in each RegisterAttribute. Each n_
 * method resolves the managed peers for the Java references and then calls the virtual or abstract
 * C# member. IsReady has a Java body and stays virtual, while the other three are abstract and
 * ForegroundDisplayAdapterInvoker forwards them to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam
{
	/// <summary>
	/// DoNotGenerateAcw stops a Java wrapper class being emitted for this type, because the Java
	/// class named here already exists; the same name ties every RegisterAttribute member below to
	/// that class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/iam/ForegroundDisplayAdapter", DoNotGenerateAcw = true)]
	public abstract class ForegroundDisplayAdapter : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapter {
		/// <summary>
		/// Mirrors the Java int fields CANCEL, OK and RETRY as C# constants, so reading them never
		/// crosses into Java; each value must stay equal to its Java field, for example Retry is 1.
		/// </summary>
		public static class InterfaceConsts {

			// global::ElnoNix.Iam.ForegroundDisplayAdapter.CANCEL
			[global::Android.Runtime.RegisterAttribute ("CANCEL")]
			public const int Cancel = (int) 2;

			// global::ElnoNix.Iam.ForegroundDisplayAdapter.OK
			[global::Android.Runtime.RegisterAttribute ("OK")]
			public const int Ok = (int) 0;

			// global::ElnoNix.Iam.ForegroundDisplayAdapter.RETRY
			[global::Android.Runtime.RegisterAttribute ("RETRY")]
			public const int Retry = (int) 1;
		}

		/// <summary>
		/// Shared by all instances: it holds the Java class reference and caches method IDs keyed
		/// by the __id strings below, so each lookup happens once per method rather than on every
		/// call.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/ForegroundDisplayAdapter", typeof (ForegroundDisplayAdapter));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members; it hides the inherited member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for, so it can tell a plain wrapper from a managed subclass when
		/// dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer decides whether this
		/// peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ForegroundDisplayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached after first use and shared by every instance; Java only reaches it through the
		/// getter named in the isReady RegisterAttribute.
		/// </summary>
		static Delegate cb_isReady_Landroid_content_Context_;

		/// <summary>
		/// The name must match the third RegisterAttribute argument on IsReady exactly, or the
		/// Java-to-C# link breaks; the delegate is built lazily on the first request.
		/// </summary>
		static Delegate GetIsReady_Landroid_content_Context_Handler ()
		{
			if (cb_isReady_Landroid_content_Context_ == null)
				cb_isReady_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_IsReady_Landroid_content_Context_));
			return cb_isReady_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point when Java calls isReady on an object backed by a managed subclass: both
		/// handles are turned back into managed objects without taking ownership of the references,
		/// then the virtual C# method runs.
		/// </summary>
		static bool n_IsReady_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("isReady", "(Landroid/content/Context;)Z", "GetIsReady_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsReady (global::Android.Content.Context? p0)
		{
			// Java name plus JNI signature; Z marks a boolean return and must match the Java
			// method or the lookup fails.
			const string __id = "isReady.(Landroid/content/Context;)Z";
			var __args = stackalloc JniArgumentValue [1];
			// A null Context is passed to Java as a null reference rather than failing here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java isReady on this object's handle through the cached method ID and
			// returns its boolean result.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call has returned, so its handle cannot be
			// released while Java is still using it.
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;

		/// <summary>
		/// Same lazy, shared delegate pattern as for isReady, here for onDisplay.
		/// </summary>
		static Delegate GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler ()
		{
			if (cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == null)
				cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_));
			return cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
		}

		/// <summary>
		/// Java-to-C# path for onDisplay: resolves this object, the Context and the DisplayHandler
		/// without taking ownership, then calls the C# override of the abstract OnDisplay.
		/// </summary>
		static void n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.DisplayHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplay (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.DisplayHandler']]"
		[global::Android.Runtime.RegisterAttribute ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler")]
		public abstract void OnDisplay (global::Android.Content.Context p0, global::ElnoNix.Iam.DisplayHandler p1);

		static Delegate cb_onFinish_Landroid_content_Context_;

		static Delegate GetOnFinish_Landroid_content_Context_Handler ()
		{
			if (cb_onFinish_Landroid_content_Context_ == null)
				cb_onFinish_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnFinish_Landroid_content_Context_));
			return cb_onFinish_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# path for onFinish; only the Context is converted before the override is
		/// called.
		/// </summary>
		static void n_OnFinish_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler")]
		public abstract void OnFinish (global::Android.Content.Context p0);

		static Delegate cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;

		static Delegate GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler ()
		{
			if (cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == null)
				cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int> (n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_));
			return cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
		}

		/// <summary>
		/// Java-to-C# path for onPrepare; the int returned by the C# override goes back to Java
		/// unchanged.
		/// </summary>
		static int n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ForegroundDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.Assets> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnPrepare (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.assets.Assets']]"
		[global::Android.Runtime.RegisterAttribute ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler")]
		public abstract int OnPrepare (global::Android.Content.Context p0, global::Com.Elnonix.Iam.Assets.Assets p1);

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/constructor[@name='ForegroundDisplayAdapter' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "There is special logic in JNIEnvInit to keep the default constructor if a derived type needs it.")]
		public unsafe ForegroundDisplayAdapter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given no handle, so a non-zero Handle here means the peer
			// was already bound to a Java object during construction and no new Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed so a managed subclass gets an instance of its own Java class
			// rather than this abstract one; the ()V id selects the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is stored before FinishCreateInstance so the new Java object is already
			// tied to this peer when construction completes; TransferLocalRef lets the peer take
			// over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
