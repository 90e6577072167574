/*
 * Binds two Java classes for .NET through JNI: one wraps a JSON value as custom display content,
 * and the other is a factory that builds modal message adapters. Each class has one static
 * peer-member table, keyed by its Java class name, which its constructors, properties and methods
 * use to find and call the Java side. Managed-to-Java calls pass raw handles in stack-allocated
 * argument arrays and wrap each returned local reference with GetObject, which takes ownership.
 * Java-to-managed calls arrive through the n_ callbacks, which each Register attribute names
 * through its handler getter, so a managed override is reached from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Custom
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.custom']/class[@name='CustomDisplayContent']"
	[global::Android.Runtime.Register ("com/elnonix/iam/custom/CustomDisplayContent", DoNotGenerateAcw=true)]
	public class CustomDisplayContent : global::Java.Lang.Object, IDisplayContent {

		/// <summary>
		/// Each constant matches a Java static field of the same registered name, and the value is
		/// compiled into callers, so reading a key never crosses into Java.
		/// </summary>
		public static class InterfaceConsts {

			[Register ("ALLOW_FULLSCREEN_DISPLAY_KEY")]
			public const string AllowFullscreenDisplayKey = "allow_fullscreen_display";

			[Register ("BACKGROUND_COLOR_KEY")]
			public const string BackgroundColorKey = "background_color";

			[Register ("BODY_KEY")]
			public const string BodyKey = "body";

			[Register ("BORDER_RADIUS_KEY")]
			public const string BorderRadiusKey = "border_radius";

			[Register ("BUTTONS_KEY")]
			public const string ButtonsKey = "buttons";

			[Register ("BUTTON_LAYOUT_JOINED")]
			public const string ButtonLayoutJoined = "joined";

			[Register ("BUTTON_LAYOUT_KEY")]
			public const string ButtonLayoutKey = "button_layout";

			[Register ("BUTTON_LAYOUT_SEPARATE")]
			public const string ButtonLayoutSeparate = "separate";

			[Register ("BUTTON_LAYOUT_STACKED")]
			public const string ButtonLayoutStacked = "stacked";

			[Register ("DISMISS_BUTTON_COLOR_KEY")]
			public const string DismissButtonColorKey = "dismiss_button_color";

			[Register ("DURATION_KEY")]
			public const string DurationKey = "duration";

			[Register ("FOOTER_KEY")]
			public const string FooterKey = "footer";

			[Register ("HEADING_KEY")]
			public const string HeadingKey = "heading";

			[Register ("MEDIA_KEY")]
			public const string MediaKey = "media";

			[Register ("PLACEMENT_KEY")]
			public const string PlacementKey = "placement";

			[Register ("TEMPLATE_KEY")]
			public const string TemplateKey = "template";

			[Register ("URL_KEY")]
			public const string UrlKey = "url";
		}

		/// <summary>
		/// Built once per type and shared by every instance; every JNI lookup for this class, its
		/// constructors and its methods goes through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/custom/CustomDisplayContent", typeof (CustomDisplayContent));

		/// <summary>
		/// Gives the raw JNI class handle for this binding's Java class, for code that needs the
		/// jclass directly.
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
		/// These two overrides let the Java.Lang.Object base tell this binding type apart from
		/// managed subclasses that derive from it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; the transfer value decides whether
		/// the wrapper takes over and releases the given reference.
		/// </summary>
		protected CustomDisplayContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.custom']/class[@name='CustomDisplayContent']/constructor[@name='CustomDisplayContent' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register (".ctor", "(Lcom/elnonix/json/JsonValue;)V", "")]
		public unsafe CustomDisplayContent (global::ElnoNix.Json.JsonValue? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/elnonix/json/JsonValue;)V";

			// A handle is already set when the runtime built this peer for a Java-created object,
			// so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a null JNI reference, so the Java constructor receives null
			// rather than failing here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// StartCreateInstance creates or allocates the Java object, SetHandle makes this
			// wrapper own that new local reference, and FinishCreateInstance completes
			// construction; the handle is bound between the two calls so the peer exists before
			// construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps p0 reachable until after the JNI call, so its Java reference is not released
			// while the raw handle above is still in use.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached so the native-callable delegate is created once, on the first request, and then
		/// reused.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, named in the Register attribute on Value, when it
		/// registers native methods for a Java subclass.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Runs when Java calls getValue: it finds the managed peer without taking ownership of
		/// this, reads Value, which may be a managed override, and hands Java a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Custom.CustomDisplayContent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Custom.CustomDisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		public virtual unsafe global::ElnoNix.Json.JsonValue Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.custom']/class[@name='CustomDisplayContent']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Lcom/elnonix/json/JsonValue;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Lcom/elnonix/json/JsonValue;";
				// No parameters, so the argument pointer is null; the virtual call reaches a Java
				// subclass override if one exists.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper free the returned local reference; a null
				// Java result still comes back as null despite the suppression operator.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.custom']/class[@name='CustomDisplayContent']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/custom/CustomDisplayContent;", "")]
		public static unsafe global::ElnoNix.Iam.Custom.CustomDisplayContent? FromJson (global::ElnoNix.Json.JsonValue? p0)
		{
			const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/custom/CustomDisplayContent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Called on the class itself with no receiver; for example, a null p0 is passed to
			// Java as a zero handle.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			// Returns null when the Java method returns null, as the nullable return type allows.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Custom.CustomDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.custom']/class[@name='CustomDisplayContent']/method[@name='parseJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Obsolete ("deprecated")]
		[Register ("parseJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/custom/CustomDisplayContent;", "")]
		public static unsafe global::ElnoNix.Iam.Custom.CustomDisplayContent? ParseJson (global::ElnoNix.Json.JsonValue? p0)
		{
			// Marked obsolete; it has the same argument and return handling as FromJson but calls
			// the Java parseJson method.
			const string __id = "parseJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/custom/CustomDisplayContent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Custom.CustomDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lazy, create-once delegate cache as cb_getValue, here for toJsonValue callbacks.
		/// </summary>
		static Delegate cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.Custom.CustomDisplayContent __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Custom.CustomDisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to ToJsonValue, so a managed override answers Java callers too.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.custom']/class[@name='CustomDisplayContent']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// The virtual call lets a Java-side override of toJsonValue run when one exists.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}

namespace ElnoNix.Iam.Modal
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.modal']/class[@name='ModalAdapterFactory']"
	[global::Android.Runtime.Register ("com/elnonix/iam/modal/ModalAdapterFactory", DoNotGenerateAcw=true)]
	public class ModalAdapterFactory : global::Java.Lang.Object, IInAppMessageAdapterFactory {

		/// <summary>
		/// This class keeps its own table, separate from the one above, because every JNI lookup is
		/// keyed by the Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/modal/ModalAdapterFactory", typeof (ModalAdapterFactory));

		internal static IntPtr class_ref {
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

		protected ModalAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.modal']/class[@name='ModalAdapterFactory']/constructor[@name='ModalAdapterFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ModalAdapterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// As in the other constructor, an already-bound handle means the Java object exists,
			// so a new one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The no-argument constructor signature takes no argument array, so null is passed for
			// it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The field name includes the Java parameter type so that it cannot collide with a
		/// createAdapter overload.
		/// </summary>
		static Delegate cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_);
			return cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		}

		static IntPtr n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.Modal.ModalAdapterFactory __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Modal.ModalAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and is not released here.
			global::ElnoNix.Iam.InAppMessage? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A null adapter becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.CreateAdapter (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.modal']/class[@name='ModalAdapterFactory']/method[@name='createAdapter' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler")]
		public virtual unsafe global::ElnoNix.Iam.IInAppMessageAdapter? CreateAdapter (global::ElnoNix.Iam.InAppMessage? p0)
		{
			const string __id = "createAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null message is passed to Java as a zero handle rather than being rejected on the
			// managed side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			// The result is wrapped as the adapter interface, and a null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
