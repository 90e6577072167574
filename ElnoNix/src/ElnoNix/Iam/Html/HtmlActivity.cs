/*
 * Exposes the Java class com/elnonix/iam/html/HtmlActivity to .NET and carries calls in both
 * directions. Managed calls look up a Java method by name and JNI signature in the shared _members
 * cache, then invoke it on this object's handle. Java calls into managed code arrive at the static
 * n_ methods, through delegates that the Get...Handler methods build once and keep. Each n_ method
 * finds the managed peer and calls the matching virtual method, so an override in a managed
 * subclass runs. The public constructor creates a Java object only when no handle was attached
 * before it ran.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ElnoNix.Iam.Html;

namespace ElnoNix.Iam.Html {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']"
	[global::Android.Runtime.Register ("com/elnonix/iam/html/HtmlActivity", DoNotGenerateAcw=true)]
	public class HtmlActivity : global::ElnoNix.Iam.InAppMessageActivity {
		/// <summary>
		/// Per-class cache of the Java class reference and method IDs. Every property and invoke in
		/// this class reads it, and the managed type given here is what ThresholdType reports.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/html/HtmlActivity", typeof (HtmlActivity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The invoke helpers compare the instance's runtime type with this type. An exact
		/// HtmlActivity gets a virtual Java call. A managed subclass gets a non-virtual call to
		/// this class's Java method, so an override that calls base does not dispatch back into
		/// itself through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses it when GetObject needs a managed peer
		/// for a handle, and transfer says whether this peer takes over that reference.
		/// </summary>
		protected HtmlActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_applySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute of ApplySizeConstraints. When a managed
		/// subclass is registered with Java, the runtime calls it to get the native callback. The
		/// delegate is built on first use and reused afterwards.
		/// </summary>
		static Delegate GetApplySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_Handler ()
		{
			if (cb_applySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_ == null)
				cb_applySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_);
			return cb_applySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_;
		}

		static void n_ApplySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Uses DoNotTransfer because JNI owns the local references passed to a native method.
			// GetObject returns the existing peer, or makes one for an object Java created.
			global::ElnoNix.Iam.Html.HtmlActivity __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.Html.HtmlDisplayContent p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlDisplayContent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override runs here; the base version only calls
			// back into Java.
			__this.ApplySizeConstraints (p0);
		}

		static Delegate cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Load);
			return cb_load;
		}

		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Html.HtmlActivity __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Load ();
		}

		static Delegate cb_load_J;
#pragma warning disable 0169
		static Delegate GetLoad_JHandler ()
		{
			if (cb_load_J == null)
				cb_load_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Load_J);
			return cb_load_J;
		}

		/// <summary>
		/// The Java long (JNI type J) arrives as a 64-bit C# long and is passed on without
		/// conversion.
		/// </summary>
		static void n_Load_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::ElnoNix.Iam.Html.HtmlActivity __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Load (p0);
		}

		static Delegate cb_onCreateMessage_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateMessage_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateMessage_Landroid_os_Bundle_ == null)
				cb_onCreateMessage_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreateMessage_Landroid_os_Bundle_);
			return cb_onCreateMessage_Landroid_os_Bundle_;
		}

		static void n_OnCreateMessage_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.Html.HtmlActivity __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java Bundle becomes a null p0, which is handed to OnCreateMessage unchanged.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateMessage (p0);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Html.HtmlActivity __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Html.HtmlActivity __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']/constructor[@name='HtmlActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HtmlActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java created the object first and the runtime is now building its
			// managed peer. Creating a second Java object here would leave the first without a
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type. For a managed subclass, that is
				// the subclass's own Java class rather than HtmlActivity.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the returned local reference. This happens before
				// FinishCreateInstance so that calls the Java constructor makes into overridden
				// methods can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same "()V" signature used to start it; both
				// steps must name the same constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']/method[@name='applySizeConstraints' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.html.HtmlDisplayContent']]"
		[Register ("applySizeConstraints", "(Lcom/elnonix/iam/html/HtmlDisplayContent;)V", "GetApplySizeConstraints_Lcom_elnonix_iam_html_HtmlDisplayContent_Handler")]
		public virtual unsafe void ApplySizeConstraints (global::ElnoNix.Iam.Html.HtmlDisplayContent p0)
		{
			// The key is the name plus the JNI signature. The method ID is looked up on the first
			// call and cached in _members.
			const string __id = "applySizeConstraints.(Lcom/elnonix/iam/html/HtmlDisplayContent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent to Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Dispatch is virtual or non-virtual according to the ThresholdType rule above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']/method[@name='load' and count(parameter)=0]"
		[Register ("load", "()V", "GetLoadHandler")]
		protected virtual unsafe void Load ()
		{
			const string __id = "load.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']/method[@name='load' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("load", "(J)V", "GetLoad_JHandler")]
		protected virtual unsafe void Load (long p0)
		{
			const string __id = "load.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']/method[@name='onCreateMessage' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreateMessage", "(Landroid/os/Bundle;)V", "GetOnCreateMessage_Landroid_os_Bundle_Handler")]
		protected override unsafe void OnCreateMessage (global::Android.OS.Bundle p0)
		{
			const string __id = "onCreateMessage.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Bundle's managed wrapper reachable until the Java call returns, so a
			// finalizer cannot release its handle while Java still uses it.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			// Same dispatch rule as the other invokes: a subclass override of OnPause that calls
			// base reaches this Java method non-virtually.
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlActivity']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
