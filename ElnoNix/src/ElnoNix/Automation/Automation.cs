/*
 * Exposes a Java automation component to managed code by wrapping one Java object handle and
 * forwarding each member to the Java method with the matching JNI signature. Each outbound call
 * caches its method ID on first use, packs arguments into a stack-allocated JValue array, and then
 * chooses virtual or non-virtual dispatch by comparing the runtime type with ThresholdType. Calls
 * coming from Java into members that a managed subclass overrides enter through the static n_
 * callbacks, which the runtime reaches through the handler getters named in each Register
 * attribute. Local references made for arguments are deleted in finally blocks, and managed
 * argument wrappers are kept alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Util.Concurrent;
using ElnoNix;
using ElnoNix.Json;


namespace ElnoNix.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']"
	[global::Android.Runtime.Register ("com/elnonix/automation/Automation", DoNotGenerateAcw=true)]
	public class AutomationClass : global::ElnoNix.AirshipComponent
	{
		/// <summary>
		/// The Register attribute ties this constant to the Java field of the same name, but the
		/// value is a C# const, so it is compiled into every caller and the Java field is never
		/// read at run time.
		/// </summary>
		[Register ("SCHEDULES_LIMIT")]
		public const long SchedulesLimit = 100L;

		/// <summary>
		/// Shared lookup table for this class's Java type and members, keyed by the JNI class name;
		/// class_ref, JniPeerMembers and both threshold properties all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/automation/Automation", typeof (AutomationClass));

		/// <summary>
		/// JNI handle of the Java class, used as the target of every GetMethodID lookup and of the
		/// exact-type constructor call below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table rather than a per-instance one, so every instance of
		/// this class resolves members against the same Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class used for non-virtual calls when the runtime type is a managed subclass, so
		/// that the Java implementation in this class runs instead of the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper method: equal means a plain instance and
		/// virtual dispatch; different means a managed subclass and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer argument decides whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected AutomationClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID; it stays IntPtr.Zero until the first exact-type
		/// construction looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_Lcom_elnonix_AirshipConfigOptions_Lcom_elnonix_analytics_Analytics_Lcom_elnonix_app_ActivityMonitor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/constructor[@name='Automation' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.PreferenceDataStore'] and parameter[3][@type='com.elnonix.AirshipConfigOptions'] and parameter[4][@type='com.elnonix.analytics.Analytics'] and parameter[5][@type='com.elnonix.app.ActivityMonitor']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/app/ActivityMonitor;)V", "")]
		public unsafe AutomationClass (global::Android.Content.Context p0, global::ElnoNix.PreferenceDataStore p1, global::ElnoNix.AirshipConfigOptions p2, global::ElnoNix.Analytics.AnalyticsClass p3, global::Com.Elnonix.App.IActivityMonitor p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point when the Java side created the object
			// first and is now activating its managed peer; creating a second Java instance here
			// would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the five-argument constructor, passed by name on the subclass path
			// so the runtime can find the matching constructor on the subclass's Java type.
			const string __id = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/app/ActivityMonitor;)V";
			try {
				// Five slots, one per constructor argument, in the order of the Java signature;
				// the array lives on the stack only for the duration of this call.
				JValue* __args = stackalloc JValue [5];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's existing handle is passed without creating a new
				// reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);

				// A managed subclass needs an instance of its own Java type rather than of this
				// class, so creation is keyed on GetType() and the signature string instead of the
				// cached method ID.
				if (GetType () != typeof (AutomationClass)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two: StartCreateInstance allocates the Java object,
					// SetHandle binds it to this wrapper, and only then does FinishCreateInstance
					// run the Java constructor, so callbacks made during construction can already
					// find the managed peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Looked up once and reused; concurrent first calls may each perform the lookup,
				// and each stores the ID of the same constructor.
				if (id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_Lcom_elnonix_AirshipConfigOptions_Lcom_elnonix_analytics_Analytics_Lcom_elnonix_app_ActivityMonitor_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_Lcom_elnonix_AirshipConfigOptions_Lcom_elnonix_analytics_Analytics_Lcom_elnonix_app_ActivityMonitor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/app/ActivityMonitor;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which takes
				// ownership of it; the caller must not delete it afterwards.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_Lcom_elnonix_AirshipConfigOptions_Lcom_elnonix_analytics_Analytics_Lcom_elnonix_app_ActivityMonitor_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_Lcom_elnonix_AirshipConfigOptions_Lcom_elnonix_analytics_Analytics_Lcom_elnonix_app_ActivityMonitor_, __args);
			} finally {
				// Keeps each managed argument wrapper reachable until the Java constructor has
				// returned, so that none is collected while Java is still using its handle; this
				// runs even when construction throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getSchedules callback; it is created once on
		/// first request and then reused.
		/// </summary>
		static Delegate cb_getSchedules;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Schedules; the runtime calls it when it registers
		/// native methods for a managed subclass's Java type. The delegate made by JNINativeWrapper
		/// carries managed exceptions back across the JNI boundary.
		/// </summary>
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchedules);
			return cb_getSchedules;
		}

		/// <summary>
		/// Entry point when Java code calls getSchedules on an object whose managed type overrides
		/// Schedules; it finds the managed peer for the incoming handle and reads the property
		/// through virtual dispatch.
		/// </summary>
		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI caller and is
			// released by Java when the native call returns.
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result's Java object, which Java then owns; the
			// managed result wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument getSchedules; it stays zero until the first read of
		/// Schedules.
		/// </summary>
		static IntPtr id_getSchedules;
		/// <summary>
		/// Reads all schedules through Java's getSchedules and returns its PendingResult wrapped
		/// for managed use.
		/// </summary>
		public virtual unsafe global::ElnoNix.PendingResult Schedules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='getSchedules' and count(parameter)=0]"
			[Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler")]
			get {
				if (id_getSchedules == IntPtr.Zero)
					id_getSchedules = JNIEnv.GetMethodID (class_ref, "getSchedules", "()Lcom/elnonix/PendingResult;");
				try {

					// Non-virtual dispatch for subclasses prevents recursion: a virtual call would
					// go back through n_GetSchedules to the managed override, which could call the
					// base again without end.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getSchedules), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSchedules), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for cancel(String); it is kept separate from the Collection
		/// overload because the two have different JNI signatures.
		/// </summary>
		static Delegate cb_cancel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_String_Handler ()
		{
			if (cb_cancel_Ljava_lang_String_ == null)
				cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cancel_Ljava_lang_String_);
			return cb_cancel_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for cancel(String): converts the Java string into a managed string
		/// and calls the virtual Cancel(string) on the peer.
		/// </summary>
		static IntPtr n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the characters and leaves the Java reference to
			// the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cancel (p0));
		}
#pragma warning restore 0169

		static Delegate cb_cancel_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_util_Collection_Handler ()
		{
			if (cb_cancel_Ljava_util_Collection_ == null)
				cb_cancel_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cancel_Ljava_util_Collection_);
			return cb_cancel_Ljava_util_Collection_;
		}

		static IntPtr n_Cancel_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java collection as an ICollection<string> without taking
			// ownership of its reference, then hands it to the managed overload.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cancel (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cancel(String), cached separately from the Collection overload's ID
		/// because JNI identifies overloads by signature.
		/// </summary>
		static IntPtr id_cancel_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancel", "(Ljava/lang/String;)Ljava/util/concurrent/Future;", "GetCancel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture Cancel (string p0)
		{
			if (id_cancel_Ljava_lang_String_ == IntPtr.Zero)
				id_cancel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Ljava/lang/String;)Ljava/util/concurrent/Future;");
			// Creates a Java string as a local reference; it must be released in the finally block
			// below, or local references build up when this method is called in a loop from a
			// thread that stays attached.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallObjectMethod  (Handle, id_cancel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_cancel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string's local reference on both the success and the
				// exception path; the returned Future has been wrapped by then and does not depend
				// on this reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_cancel_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("cancel", "(Ljava/util/Collection;)Ljava/util/concurrent/Future;", "GetCancel_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture Cancel (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_cancel_Ljava_util_Collection_ == IntPtr.Zero)
				id_cancel_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Ljava/util/Collection;)Ljava/util/concurrent/Future;");
			// Converts the managed collection into a Java collection reference that this method
			// owns, which is why it is deleted below rather than kept alive.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallObjectMethod  (Handle, id_cancel_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_cancel_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the local reference made for the argument; the caller's managed
				// collection is unaffected.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for cancelAll, which takes no arguments beyond the environment
		/// and the object handle.
		/// </summary>
		static Delegate cb_cancelAll;
#pragma warning disable 0169
		static Delegate GetCancelAllHandler ()
		{
			if (cb_cancelAll == null)
				cb_cancelAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CancelAll);
			return cb_cancelAll;
		}

		/// <summary>
		/// Java-to-managed entry for cancelAll; it calls the virtual CancelAll on the managed peer
		/// and passes the resulting Future back as a new local reference.
		/// </summary>
		static IntPtr n_CancelAll (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelAll ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cancelAll; no argument array is needed, so CallObjectMethod is given only
		/// the handle and this ID.
		/// </summary>
		static IntPtr id_cancelAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='cancelAll' and count(parameter)=0]"
		[Register ("cancelAll", "()Ljava/util/concurrent/Future;", "GetCancelAllHandler")]
		public virtual unsafe global::Java.Util.Concurrent.IFuture CancelAll ()
		{
			if (id_cancelAll == IntPtr.Zero)
				id_cancelAll = JNIEnv.GetMethodID (class_ref, "cancelAll", "()Ljava/util/concurrent/Future;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallObjectMethod  (Handle, id_cancelAll), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_cancelAll), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for cancelGroup(String).
		/// </summary>
		static Delegate cb_cancelGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelGroup_Ljava_lang_String_Handler ()
		{
			if (cb_cancelGroup_Ljava_lang_String_ == null)
				cb_cancelGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelGroup_Ljava_lang_String_);
			return cb_cancelGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for cancelGroup; the incoming string reference stays with Java and
		/// only a managed copy is passed on.
		/// </summary>
		static IntPtr n_CancelGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelGroup (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cancelGroup(String), which returns a PendingResult rather than a Future,
		/// unlike the cancel overloads.
		/// </summary>
		static IntPtr id_cancelGroup_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='cancelGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelGroup (string p0)
		{
			if (id_cancelGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			// Local Java string for the group argument, owned by this method until the finally
			// block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_cancelGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_cancelGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSchedule(String), the single-schedule lookup.
		/// </summary>
		static Delegate cb_getSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedule_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedule_Ljava_lang_String_);
			return cb_getSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getSchedule: converts the string argument and calls the
		/// virtual GetSchedule on the managed peer.
		/// </summary>
		static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedule (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSchedule(String); the name differs from the plural getSchedules only by
		/// its last letter, so the two lookups must not be swapped.
		/// </summary>
		static IntPtr id_getSchedule_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='getSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedule (string p0)
		{
			if (id_getSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_getSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			// Argument string converted to a local Java reference, released in finally after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSchedules(String), the string overload of the plural
		/// lookup.
		/// </summary>
		static Delegate cb_getSchedules_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedules_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedules_Ljava_lang_String_ == null)
				cb_getSchedules_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedules_Ljava_lang_String_);
			return cb_getSchedules_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getSchedules(String); it resolves to the managed
		/// GetSchedules(string) overload, not to the Schedules property.
		/// </summary>
		static IntPtr n_GetSchedules_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedules (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSchedules with a String parameter; JNI tells it apart from the
		/// no-argument and Set overloads only by signature.
		/// </summary>
		static IntPtr id_getSchedules_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='getSchedules' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchedules", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedules_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedules (string p0)
		{
			if (id_getSchedules_Ljava_lang_String_ == IntPtr.Zero)
				id_getSchedules_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSchedules", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getSchedules_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSchedules_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSchedules(Set).
		/// </summary>
		static Delegate cb_getSchedules_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetGetSchedules_Ljava_util_Set_Handler ()
		{
			if (cb_getSchedules_Ljava_util_Set_ == null)
				cb_getSchedules_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedules_Ljava_util_Set_);
			return cb_getSchedules_Ljava_util_Set_;
		}

		/// <summary>
		/// Java-to-managed entry for getSchedules(Set); the Java set is wrapped for managed use
		/// without taking over its reference.
		/// </summary>
		static IntPtr n_GetSchedules_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java parameter is a Set but the managed overload accepts ICollection<string>, so
			// JavaSet is used to wrap the incoming handle.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedules (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSchedules(Set); its signature names java/util/Set, so whatever is
		/// passed must be converted to a Java Set, not just a Collection.
		/// </summary>
		static IntPtr id_getSchedules_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='getSchedules' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("getSchedules", "(Ljava/util/Set;)Lcom/elnonix/PendingResult;", "GetGetSchedules_Ljava_util_Set_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedules (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_getSchedules_Ljava_util_Set_ == IntPtr.Zero)
				id_getSchedules_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "getSchedules", "(Ljava/util/Set;)Lcom/elnonix/PendingResult;");
			// Converts the managed collection into a Java Set reference owned by this method; it
			// is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getSchedules_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSchedules_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for onComponentEnableChange, the only callback here with a void
		/// return.
		/// </summary>
		static Delegate cb_onComponentEnableChange_Z;
#pragma warning disable 0169
		static Delegate GetOnComponentEnableChange_ZHandler ()
		{
			// An Action delegate rather than a Func, because the Java method returns void and
			// nothing is passed back.
			if (cb_onComponentEnableChange_Z == null)
				cb_onComponentEnableChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnComponentEnableChange_Z);
			return cb_onComponentEnableChange_Z;
		}

		/// <summary>
		/// Java-to-managed entry that forwards the enable flag to the virtual
		/// OnComponentEnableChange on the managed peer; it returns nothing to Java.
		/// </summary>
		static void n_OnComponentEnableChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnComponentEnableChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onComponentEnableChange(Z); the Z in the signature is the JNI code for
		/// boolean.
		/// </summary>
		static IntPtr id_onComponentEnableChange_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='onComponentEnableChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onComponentEnableChange", "(Z)V", "GetOnComponentEnableChange_ZHandler")]
		public virtual unsafe void OnComponentEnableChange (bool p0)
		{
			if (id_onComponentEnableChange_Z == IntPtr.Zero)
				id_onComponentEnableChange_Z = JNIEnv.GetMethodID (class_ref, "onComponentEnableChange", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A boolean goes directly into a JValue; no reference is created, so there is
				// nothing to release in finally.
				__args [0] = new JValue (p0);
				// Void dispatch follows the same threshold rule as the object-returning methods,
				// using CallVoidMethod or CallNonvirtualVoidMethod.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onComponentEnableChange_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onComponentEnableChange_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for schedule(ActionScheduleInfo), the simplest of the four
		/// schedule overloads.
		/// </summary>
		static Delegate cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_;
#pragma warning disable 0169
		static Delegate GetSchedule_Lcom_elnonix_automation_ActionScheduleInfo_Handler ()
		{
			if (cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_ == null)
				cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Lcom_elnonix_automation_ActionScheduleInfo_);
			return cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for schedule with one ActionScheduleInfo; the Java argument is
		/// wrapped as a managed object and passed to the virtual Schedule.
		/// </summary>
		static IntPtr n_Schedule_Lcom_elnonix_automation_ActionScheduleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the ActionScheduleInfo reference with the Java caller; the
			// managed wrapper only borrows it for this call.
			global::ElnoNix.Automation.ActionScheduleInfo p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ActionScheduleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for schedule(ActionScheduleInfo), which returns a PendingResult.
		/// </summary>
		static IntPtr id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.ActionScheduleInfo']]"
		[Register ("schedule", "(Lcom/elnonix/automation/ActionScheduleInfo;)Lcom/elnonix/PendingResult;", "GetSchedule_Lcom_elnonix_automation_ActionScheduleInfo_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.ActionScheduleInfo p0)
		{
			if (id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_ == IntPtr.Zero)
				id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Lcom/elnonix/automation/ActionScheduleInfo;)Lcom/elnonix/PendingResult;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument already has its own Java handle, so no local reference is made; a
				// null argument reaches Java as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a KeepAlive is needed here, since this method created no local reference;
				// it keeps the wrapper and its handle valid until Java returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for schedule(ActionScheduleInfo, JsonMap).
		/// </summary>
		static Delegate cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetSchedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_ == null)
				cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_);
			return cb_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_;
		}

		/// <summary>
		/// Java-to-managed entry taking two object references; both are wrapped without ownership
		/// and passed to the two-argument Schedule.
		/// </summary>
		static IntPtr n_Schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Automation.ActionScheduleInfo p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ActionScheduleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JsonMap is wrapped the same way as the ActionScheduleInfo, as an existing Java
			// object borrowed for this call.
			global::ElnoNix.Json.JsonMap p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the two-argument schedule, distinct from the one-argument ID because the
		/// signature includes JsonMap.
		/// </summary>
		static IntPtr id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='com.elnonix.automation.ActionScheduleInfo'] and parameter[2][@type='com.elnonix.json.JsonMap']]"
		[Register ("schedule", "(Lcom/elnonix/automation/ActionScheduleInfo;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;", "GetSchedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.ActionScheduleInfo p0, global::ElnoNix.Json.JsonMap p1)
		{
			if (id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_ == IntPtr.Zero)
				id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Lcom/elnonix/automation/ActionScheduleInfo;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;");
			try {
				JValue* __args = stackalloc JValue [2];
				// Both arguments pass their existing handles, with null becoming a Java null in
				// either slot, in the order the Java signature expects.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_schedule_Lcom_elnonix_automation_ActionScheduleInfo_Lcom_elnonix_json_JsonMap_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive until after the call, because their handles are in
				// the argument array and no extra references were made.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for schedule(List), the batch form.
		/// </summary>
		static Delegate cb_schedule_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			if (cb_schedule_Ljava_util_List_ == null)
				cb_schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_);
			return cb_schedule_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for the batch schedule; the Java list is wrapped as an IList of
		/// ActionScheduleInfo and passed to the virtual Schedule.
		/// </summary>
		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList wraps the incoming list handle without copying it to a managed list and
			// without taking ownership of the reference.
			global::System.Collections.Generic.IList<global::ElnoNix.Automation.ActionScheduleInfo> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.ActionScheduleInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for schedule(List); the element type is not part of the JNI signature, so only
		/// java/util/List appears.
		/// </summary>
		static IntPtr id_schedule_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.automation.ActionScheduleInfo&gt;']]"
		[Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.ActionScheduleInfo> p0)
		{
			if (id_schedule_Ljava_util_List_ == IntPtr.Zero)
				id_schedule_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;");
			// Converts the managed list into a Java List reference that this method owns and must
			// delete.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.ActionScheduleInfo>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_schedule_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_schedule_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference whether the Java call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for schedule(List, JsonMap), the batch form with a JsonMap.
		/// </summary>
		static Delegate cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ == null)
				cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_);
			return cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
		}

		/// <summary>
		/// Java-to-managed entry for the batch schedule with a JsonMap; the list and the map are
		/// both wrapped without taking ownership.
		/// </summary>
		static IntPtr n_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Automation.AutomationClass __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::ElnoNix.Automation.ActionScheduleInfo> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.ActionScheduleInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JsonMap is borrowed from the Java caller and passed as the second argument of
			// the managed overload.
			global::ElnoNix.Json.JsonMap p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for schedule(List, JsonMap), cached apart from the other three schedule
		/// overloads.
		/// </summary>
		static IntPtr id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Automation']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.elnonix.automation.ActionScheduleInfo&gt;'] and parameter[2][@type='com.elnonix.json.JsonMap']]"
		[Register ("schedule", "(Ljava/util/List;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.ActionScheduleInfo> p0, global::ElnoNix.Json.JsonMap p1)
		{
			if (id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ == IntPtr.Zero)
				id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/util/List;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;");
			// Only the list gets a new local reference; the JsonMap passes its existing handle,
			// which is why the two are cleaned up differently.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.ActionScheduleInfo>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A null JsonMap reaches Java as null; the list slot always holds the converted
				// list reference.
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The JsonMap wrapper is kept alive until the call has returned, because its
				// handle sits in the argument array.
				global::System.GC.KeepAlive (p1);
				// The list reference this method created is deleted here; the JsonMap is not
				// deleted because this method never owned a reference to it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
