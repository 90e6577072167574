/*
 * Concrete subclass that wraps a Java ForegroundDisplayAdapter with no managed subclass, giving
 * the abstract C# members a body. Each override packs its arguments into a stack array of JNI
 * values and calls the Java method of the same name through this class's own _members. It keeps
 * the managed arguments alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']"
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/iam/ForegroundDisplayAdapter", DoNotGenerateAcw=true)]
	internal class ForegroundDisplayAdapterInvoker : ForegroundDisplayAdapter {
		/// <summary>
		/// Used when an existing Java handle must be exposed as ForegroundDisplayAdapter; no new
		/// Java object is created.
		/// </summary>
		public ForegroundDisplayAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Own member cache keyed to the invoker type, hiding the base one so the overrides below
		/// resolve through it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/elnonix/iam/ForegroundDisplayAdapter", typeof (ForegroundDisplayAdapterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the invoker type rather than ForegroundDisplayAdapter, matching the _members
		/// cache above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.DisplayHandler']]"
		[global::Android.Runtime.RegisterAttribute ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler")]
		public override unsafe void OnDisplay (global::Android.Content.Context? p0, global::ElnoNix.Iam.DisplayHandler? p1)
		{
			// Must match the Java name and signature exactly; V marks a void return.
			const string __id = "onDisplay.(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V";
			var __args = stackalloc JniArgumentValue [2];
			// Null arguments become null Java references instead of throwing here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// InvokeAbstractVoidMethod dispatches virtually, so the Java object's own
			// implementation of onDisplay runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both arguments stay reachable until Java returns, so neither handle is released
			// mid-call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler")]
		public override unsafe void OnFinish (global::Android.Content.Context? p0)
		{
			const string __id = "onFinish.(Landroid/content/Context;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.assets.Assets']]"
		[global::Android.Runtime.RegisterAttribute ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler")]
		public override unsafe int OnPrepare (global::Android.Content.Context? p0, global::Com.Elnonix.Iam.Assets.Assets? p1)
		{
			const string __id = "onPrepare.(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java result is handed back to the caller as is.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

	}
}
