/*
 * Gives managed code access to a Java landing-page action: its registry constants, a static
 * default border radius, a BorderRadius property and six overridable methods (Perform, ParseUri,
 * CreateScheduleInfo, ExtendMessage, ExtendSchedule and the radius accessors). Each managed call
 * looks up the Java member by name and JNI signature in the shared _members table and invokes it
 * on the Java peer. For each overridable member a lazily cached delegate, named in its Register
 * attribute, lets Java calls on a managed subclass reach the override through a static n_
 * callback. That callback wraps the borrowed handles and, for object results, returns a fresh
 * local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {
	/// <summary>
	/// Binds to the existing Java class named here; no new Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/actions/LandingPageAction", DoNotGenerateAcw=true)]
	public class LandingPageAction : global::ElnoNix.Actions.Action {

		/// <summary>
		/// Registry keys are consts, so their literals are copied into callers and change there
		/// only when those callers are rebuilt.
		/// </summary>
		[Register ("DEFAULT_REGISTRY_NAME")]
		public const string DefaultRegistryName = (string) "landing_page_action";

		/// <summary>
		/// Alternate registry key; the value is kept exactly as the Java constant holds it.
		/// </summary>
		[Register ("DEFAULT_REGISTRY_SHORT_NAME")]
		public const string DefaultRegistryShortName = (string) "^p";

		/// <summary>
		/// Same const rule as the keys above: callers hold a copy of this literal.
		/// </summary>
		[Register ("URL_KEY")]
		public const string UrlKey = (string) "url";

		/// <summary>
		/// Nothing is cached here: each get reads, and each set writes, the Java static field over
		/// JNI. The ".F" suffix is the JNI float signature, so a set changes the value that all
		/// Java code reading that field will see.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("DEFAULT_BORDER_RADIUS")]
		public static float DefaultBorderRadius {
			get {
				return _members.StaticFields.GetSingleValue ("DEFAULT_BORDER_RADIUS.F");
			}
			set {
				_members.StaticFields.SetValue ("DEFAULT_BORDER_RADIUS.F", value);
			}
		}

		/// <summary>
		/// Hides the base Action table so method and field lookups resolve against this Java class
		/// rather than its parent.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/LandingPageAction", typeof (LandingPageAction));

		/// <summary>
		/// One delegate per overridable Java method; each stays null until its handler is first
		/// requested and is then reused.
		/// </summary>
		static Delegate cb_getBorderRadius;
		static Delegate cb_setBorderRadius_F;
		static Delegate cb_createScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_;
		static Delegate cb_extendMessage_Lcom_elnonix_iam_InAppMessage_Builder_;
		static Delegate cb_extendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_;
		static Delegate cb_parseUri_Lcom_elnonix_actions_ActionArguments_;
		static Delegate cb_perform_Lcom_elnonix_actions_ActionArguments_;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoke helpers compare these with the runtime type of this to choose a virtual or
		/// non-virtual Java call, which keeps a managed override calling base from looping back
		/// into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer decides whether the
		/// wrapper takes ownership of the handle.
		/// </summary>
		protected LandingPageAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LandingPageAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a subclass or the runtime has already bound a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;


			{
				// GetType() lets a managed subclass get its own Java counterpart; SetHandle takes
				// the local reference, then FinishCreateInstance runs the Java no-argument
				// constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType(), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		static Delegate GetGetBorderRadiusHandler ()
		{
			// Created on first request, then returned for every later getBorderRadius callback.
			if (cb_getBorderRadius == null)
				cb_getBorderRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBorderRadius);
			return cb_getBorderRadius;
		}

		/// <summary>
		/// Java-to-managed path for getBorderRadius: the float result returns directly with no
		/// reference conversion.
		/// </summary>
		static float n_GetBorderRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Actions.LandingPageAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderRadius;
		}

		static Delegate GetSetBorderRadius_FHandler ()
		{
			if (cb_setBorderRadius_F == null)
				cb_setBorderRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBorderRadius_F);
			return cb_setBorderRadius_F;
		}

		/// <summary>
		/// Java-to-managed path for setBorderRadius; the borrowed this handle is wrapped with
		/// DoNotTransfer and the float is stored through the managed property.
		/// </summary>
		static void n_SetBorderRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::ElnoNix.Actions.LandingPageAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderRadius = p0;
		}

		/// <summary>
		/// Getter and setter are bridged separately, each with its own handler, so a subclass may
		/// override either. No value is kept on the managed side: a read after a set returns
		/// whatever Java's getBorderRadius reports.
		/// </summary>
		public virtual unsafe float BorderRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/method[@name='getBorderRadius' and count(parameter)=0]"
			[Register ("getBorderRadius", "()F", "GetGetBorderRadiusHandler")]
			get {
				const string __id = "getBorderRadius.()F";

				// A Single result is a JNI float, so the value is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/method[@name='setBorderRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBorderRadius", "(F)V", "GetSetBorderRadius_FHandler")]
			set {
				const string __id = "setBorderRadius.(F)V";

				var __args = stackalloc JniArgumentValue [1];
				// The float goes into the one-slot argument buffer by value; no handle needs
				// keeping alive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetCreateScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			// Lazily builds the four-argument delegate: environment, this, Uri and arguments,
			// returning a handle.
			if (cb_createScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_createScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_);
			return cb_createScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Both Java arguments are borrowed, so each is wrapped with DoNotTransfer; the schedule
		/// info returned by the override goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Actions.LandingPageAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageScheduleInfo __ret = __this.CreateScheduleInfo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Protected virtual: once a managed subclass overrides it, Java calls to
		/// createScheduleInfo on that object reach the override through the callback above.
		/// </summary>
		[Register ("createScheduleInfo", "(Landroid/net/Uri;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/iam/InAppMessageScheduleInfo;", "GetCreateScheduleInfo_Landroid_net_Uri_Lcom_elnonix_actions_ActionArguments_Handler")]
		protected virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo CreateScheduleInfo (global::Android.Net.Uri p0, global::ElnoNix.Actions.ActionArguments p1)
		{
			const string __id = "createScheduleInfo.(Landroid/net/Uri;Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/iam/InAppMessageScheduleInfo;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Either argument may be null; each null slot is sent as a Java null reference.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Both wrappers stay reachable until the Java call returns, so neither handle can be
			// released mid-call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// TransferLocalRef makes the returned wrapper own the local reference from the call.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetExtendMessage_Lcom_elnonix_iam_InAppMessage_Builder_Handler ()
		{
			if (cb_extendMessage_Lcom_elnonix_iam_InAppMessage_Builder_ == null)
				cb_extendMessage_Lcom_elnonix_iam_InAppMessage_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendMessage_Lcom_elnonix_iam_InAppMessage_Builder_);
			return cb_extendMessage_Lcom_elnonix_iam_InAppMessage_Builder_;
		}

		/// <summary>
		/// Wraps the incoming builder without taking ownership and returns the builder the override
		/// produces as a new local reference.
		/// </summary>
		static IntPtr n_ExtendMessage_Lcom_elnonix_iam_InAppMessage_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Actions.LandingPageAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessage.Builder p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessage.Builder __ret = __this.ExtendMessage (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Takes a message builder and returns a builder. The caller should use the returned
		/// object, which comes back as its own wrapper.
		/// </summary>
		[Register ("extendMessage", "(Lcom/elnonix/iam/InAppMessage$Builder;)Lcom/elnonix/iam/InAppMessage$Builder;", "GetExtendMessage_Lcom_elnonix_iam_InAppMessage_Builder_Handler")]
		protected virtual unsafe global::ElnoNix.Iam.InAppMessage.Builder ExtendMessage (global::ElnoNix.Iam.InAppMessage.Builder p0)
		{
			const string __id = "extendMessage.(Lcom/elnonix/iam/InAppMessage$Builder;)Lcom/elnonix/iam/InAppMessage$Builder;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Keeps the builder wrapper reachable until Java has finished with its handle.
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetExtendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Handler ()
		{
			if (cb_extendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_ == null)
				cb_extendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_);
			return cb_extendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_;
		}

		/// <summary>
		/// Same round trip as ExtendMessage, for schedule builders: borrowed input, new local
		/// reference out.
		/// </summary>
		static IntPtr n_ExtendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Actions.LandingPageAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder __ret = __this.ExtendSchedule (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Overriding this lets a managed subclass adjust the schedule builder when Java calls
		/// extendSchedule on that object.
		/// </summary>
		[Register ("extendSchedule", "(Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetExtendSchedule_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Handler")]
		protected virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder ExtendSchedule (global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder p0)
		{
			const string __id = "extendSchedule.(Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetParseUri_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			if (cb_parseUri_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_parseUri_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseUri_Lcom_elnonix_actions_ActionArguments_);
			return cb_parseUri_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Called from Java with borrowed handles; the Uri from the override goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_ParseUri_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Actions.LandingPageAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri __ret = __this.ParseUri (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Maps the action arguments to an Android Uri by invoking the Java parseUri on the peer.
		/// </summary>
		[Register ("parseUri", "(Lcom/elnonix/actions/ActionArguments;)Landroid/net/Uri;", "GetParseUri_Lcom_elnonix_actions_ActionArguments_Handler")]
		protected virtual unsafe global::Android.Net.Uri ParseUri (global::ElnoNix.Actions.ActionArguments p0)
		{
			const string __id = "parseUri.(Lcom/elnonix/actions/ActionArguments;)Landroid/net/Uri;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			// The Uri wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetPerform_Lcom_elnonix_actions_ActionArguments_Handler ()
		{
			// Separate from the AddCustomEventAction cache: each class keeps its own perform
			// delegate.
			if (cb_perform_Lcom_elnonix_actions_ActionArguments_ == null)
				cb_perform_Lcom_elnonix_actions_ActionArguments_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Perform_Lcom_elnonix_actions_ActionArguments_);
			return cb_perform_Lcom_elnonix_actions_ActionArguments_;
		}

		/// <summary>
		/// Java callback for perform: both handles are borrowed, and the ActionResult goes back as
		/// a new local reference.
		/// </summary>
		static IntPtr n_Perform_Lcom_elnonix_actions_ActionArguments_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Actions.LandingPageAction __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.LandingPageAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionArguments p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionArguments> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Actions.ActionResult __ret = __this.Perform (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.actions']/class[@name='LandingPageAction']/method[@name='perform' and count(parameter)=1 and parameter[1][@type='com.elnonix.actions.ActionArguments']]"
		[Register ("perform", "(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;", "GetPerform_Lcom_elnonix_actions_ActionArguments_Handler")]
		public override unsafe global::ElnoNix.Actions.ActionResult Perform (global::ElnoNix.Actions.ActionArguments p0)
		{
			// The key pairs the Java method name with its JNI signature, which is how the method
			// is found in _members.
			const string __id = "perform.(Lcom/elnonix/actions/ActionArguments;)Lcom/elnonix/actions/ActionResult;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Keeps p0 reachable until the call returns; the result below takes ownership of its
			// local reference.
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
