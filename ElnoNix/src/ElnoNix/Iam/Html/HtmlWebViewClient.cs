/*
 * Binds the abstract Java class HtmlWebViewClient, a UAWebViewClient subtype, whose one abstract
 * operation, onMessageDismissed, receives a JsonValue. Managed subclasses implement
 * OnMessageDismissed, and Java reaches that override through the n_ callback that its handler
 * method registers. When Java hands over an instance with no managed peer,
 * HtmlWebViewClientInvoker wraps it and forwards OnMessageDismissed to the Java implementation.
 * Both constructors build a Java object only when no handle is already attached, and the second
 * also passes an ActionRunRequestFactory to the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ElnoNix.Json;
using ElnoNix.Widget;
using ElnoNix.Actions;
using ElnoNix.Iam.Html;

namespace ElnoNix.Iam.Html {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlWebViewClient']"
	[global::Android.Runtime.Register ("com/elnonix/iam/html/HtmlWebViewClient", DoNotGenerateAcw=true)]
	public abstract class HtmlWebViewClient : global::ElnoNix.Widget.UAWebViewClient {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlWebViewClient']/field[@name='DISMISS_COMMAND']"
		[Register ("DISMISS_COMMAND")]
		public const string DismissCommand = (string) "dismiss";

		/// <summary>
		/// Shared cache of the Java class and method IDs for this abstract type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/html/HtmlWebViewClient", typeof (HtmlWebViewClient));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Used by the runtime to wrap an existing Java object for a managed subclass.
		/// </summary>
		protected HtmlWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onMessageDismissed_Lcom_elnonix_json_JsonValue_;
#pragma warning disable 0169
		static Delegate GetOnMessageDismissed_Lcom_elnonix_json_JsonValue_Handler ()
		{
			if (cb_onMessageDismissed_Lcom_elnonix_json_JsonValue_ == null)
				cb_onMessageDismissed_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageDismissed_Lcom_elnonix_json_JsonValue_);
			return cb_onMessageDismissed_Lcom_elnonix_json_JsonValue_;
		}

		/// <summary>
		/// A managed subclass must implement this. Java calls reach it through
		/// n_OnMessageDismissed, and the Invoker's version calls back into Java.
		/// </summary>
		[Register ("onMessageDismissed", "(Lcom/elnonix/json/JsonValue;)V", "GetOnMessageDismissed_Lcom_elnonix_json_JsonValue_Handler")]
		public abstract void OnMessageDismissed (global::ElnoNix.Json.JsonValue p0);

		static void n_OnMessageDismissed_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.Html.HtmlWebViewClient __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Html.HtmlWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java JsonValue arrives here as a null p0.
			global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageDismissed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlWebViewClient']/constructor[@name='HtmlWebViewClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HtmlWebViewClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java created the object and the runtime is attaching this peer,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlWebViewClient']/constructor[@name='HtmlWebViewClient' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionRunRequestFactory']]"
		[Register (".ctor", "(Lcom/elnonix/actions/ActionRunRequestFactory;)V", "")]
		protected unsafe HtmlWebViewClient (global::ElnoNix.Actions.ActionRunRequestFactory p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early for the same reason as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null factory is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Starting and finishing must use the same constructor signature and the same
				// arguments, so __args is reused by FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/actions/ActionRunRequestFactory;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/actions/ActionRunRequestFactory;)V", this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name. It wraps Java instances of HtmlWebViewClient that
	/// have no managed subclass behind them.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/iam/html/HtmlWebViewClient", DoNotGenerateAcw=true)]
	internal class HtmlWebViewClientInvoker : HtmlWebViewClient {

		/// <summary>
		/// Wraps an existing handle; transfer says whether this wrapper takes over the reference.
		/// </summary>
		public HtmlWebViewClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// The new keyword hides the base _members. Lookups therefore report this Invoker as the
		/// managed peer type while still naming the same Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/iam/html/HtmlWebViewClient", typeof (HtmlWebViewClientInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.html']/class[@name='HtmlWebViewClient']/method[@name='onMessageDismissed' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("onMessageDismissed", "(Lcom/elnonix/json/JsonValue;)V", "GetOnMessageDismissed_Lcom_elnonix_json_JsonValue_Handler")]
		public override unsafe void OnMessageDismissed (global::ElnoNix.Json.JsonValue p0)
		{
			const string __id = "onMessageDismissed.(Lcom/elnonix/json/JsonValue;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Always makes a virtual Java call, since the abstract method has no base body to call
			// non-virtually; the Java object's own class supplies onMessageDismissed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
