/*
 * Exposes a Java in-app message manager object to managed code. Each property and method packs its
 * arguments into JNI values, calls the Java member with the matching signature through the shared
 * _members table, and wraps any returned Java object in a managed peer. For each virtual member, a
 * static n_ method and a lazily cached delegate carry calls made from Java back into the managed
 * member, so a managed subclass can replace the Java behavior. The MessageDisplayed and
 * MessageFinished events share one listener object: AddListener registers it when the first
 * handler is added, and RemoveListener removes it once it is empty. A nested abstract operation
 * type and its invoker wrap Java objects whose run method returns an int.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using ElnoNix.Json;
using Android.App;

namespace ElnoNix.Iam {
	/// <summary>
	/// <para>In-app message manager. Provides access to the scheduling API for In-App Automation messages.
	///  See <c>com.elnonix.iam.InAppMessageManager</c> for details.</para>
	/// </summary>
	/// <java-name>
	/// com/elnonix/iam/InAppMessageManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager", DoNotGenerateAcw=true)]
	public class InAppMessageManager : global::ElnoNix.AirshipComponent, global::ElnoNix.Iam.IInAppMessageScheduler {
		/// <summary><para>Default display interval. </para></summary>
		/// <java-name>
		/// DEFAULT_DISPLAY_INTERVAL_MS
		/// </java-name>
		[Register ("DEFAULT_DISPLAY_INTERVAL_MS")]
		public const long DefaultDisplayIntervalMs = (long) 30000L;

		/// <summary>
		/// Handle of the Java class this wrapper maps to. It is read from the peer member table, so
		/// every instance of this type shares one class reference. The new modifier hides the
		/// class_ref inherited from the base component.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so the Invoke* calls below look up method
		/// IDs on this class's Java type and not on a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds to. When the instance is a managed subclass instead of exactly this type,
		/// the InvokeVirtual* calls can dispatch non-virtually to this class's Java method. That
		/// way an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It must name this type, so the runtime can
		/// compare it with the instance's actual type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the JNI reference it is given or only borrows it.
		/// </summary>
		protected InAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/constructor[@name='InAppMessageManager' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.PreferenceDataStore'] and parameter[3][@type='com.elnonix.AirshipConfigOptions'] and parameter[4][@type='com.elnonix.analytics.Analytics'] and parameter[5][@type='com.elnonix.remotedata.RemoteData'] and parameter[6][@type='com.elnonix.app.ActivityMonitor'] and parameter[7][@type='com.elnonix.push.PushManager'] and parameter[8][@type='com.elnonix.push.TagGroupRegistrar']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/app/ActivityMonitor;Lcom/elnonix/push/PushManager;Lcom/elnonix/push/TagGroupRegistrar;)V", "")]
		public unsafe InAppMessageManager (global::Android.Content.Context p0, global::ElnoNix.PreferenceDataStore p1, global::ElnoNix.AirshipConfigOptions p2, global::ElnoNix.Analytics.AnalyticsClass p3, global::Com.Elnonix.Remotedata.RemoteData p4, global::Com.Elnonix.App.IActivityMonitor p5, global::ElnoNix.Push.PushManager p6, global::ElnoNix.Push.TagGroupRegistrar p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper. This happens,
			// for example, when the object is being built from the Java side. Creating a second
			// Java instance would orphan the first, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature. It must list the eight parameter types in the same order
			// as the C# parameters, or the runtime lookup of the constructor fails.
			const string __id = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/app/ActivityMonitor;Lcom/elnonix/push/PushManager;Lcom/elnonix/push/TagGroupRegistrar;)V";
			// The argument array lives on the stack only for this call. Each null argument is
			// stored as IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [8];
			__jargs [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__jargs [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			__jargs [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			__jargs [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
			__jargs [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : p4.Handle);
			// p5 is an interface, so it is cast to Java.Lang.Object to reach its Handle. An
			// implementation that is not a Java.Lang.Object would fail that cast.
			__jargs [5] = new JniArgumentValue (((object) p5) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			__jargs [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : p6.Handle);
			__jargs [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : p7.Handle);
			// StartCreateInstance receives the runtime type. When this constructor runs for a
			// managed subclass, the Java object can then be made of that subclass's Java type
			// instead of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jargs);
			// Binds the new Java object to this wrapper and converts the local reference into the
			// one the wrapper keeps. Binding happens before FinishCreateInstance, so any call back
			// from Java during construction can already find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction. If the start step only allocated the object, this is where
			// the Java constructor runs with the eight arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __jargs);
			// Keeps the managed wrappers of p0 and p5 reachable until the Java constructor has
			// returned, so their Java references are not released while Java may still read them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p5);
		}

		/// <summary>
		/// Cache for the delegate that Java invokes when getAssetManager runs on a managed
		/// subclass. It is built on first request and then reused.
		/// </summary>
		static Delegate cb_getAssetManager;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AssetManager names this handler, and the runtime finds it by
		/// that name. Nothing in C# calls it directly, which is why warning 0169 is silenced around
		/// it.
		/// </summary>
		static Delegate GetGetAssetManagerHandler ()
		{
			if (cb_getAssetManager == null)
				cb_getAssetManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssetManager);
			return cb_getAssetManager;
		}

		/// <summary>
		/// Entry point from Java for getAssetManager. It finds the managed wrapper for native__this
		/// without taking over that handle, which belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetAssetManager (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so a managed override is honored. The result goes back
			// as a new local reference owned by the Java caller; a null result becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AssetManager);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getAssetManager
		/// </java-name>
		public virtual unsafe global::Com.Elnonix.Iam.Assets.AssetManager AssetManager {
			// Ties this getter to the Java getAssetManager method and to the handler above, so
			// calls from both directions meet at this one property.
			[Register ("getAssetManager", "()Lcom/elnonix/iam/assets/AssetManager;", "GetGetAssetManagerHandler")]
			get {
				const string __id = "getAssetManager.()Lcom/elnonix/iam/assets/AssetManager;";
				// getAssetManager takes no arguments, hence the null argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper. A registered
				// managed peer for the same Java object is reused when one exists, and a zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.AssetManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazy delegate cache for getDisplayInterval. It follows the same pattern as the asset
		/// manager handler but for a method returning a Java long.
		/// </summary>
		static Delegate cb_getDisplayInterval;
#pragma warning disable 0169
		static Delegate GetGetDisplayIntervalHandler ()
		{
			if (cb_getDisplayInterval == null)
				cb_getDisplayInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDisplayInterval);
			return cb_getDisplayInterval;
		}

		/// <summary>
		/// A Java long maps directly to a C# long, so the value passes through with no conversion
		/// or reference handling.
		/// </summary>
		static long n_GetDisplayInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayInterval;
		}
#pragma warning restore 0169

		/// <java-name>
		/// getDisplayInterval
		/// </java-name>
		public virtual unsafe long DisplayInterval {
			[Register ("getDisplayInterval", "()J", "GetGetDisplayIntervalHandler")]
			get {
				const string __id = "getDisplayInterval.()J";
				// Returns the number exactly as Java reports it. For comparison,
				// DefaultDisplayIntervalMs is 30000, which is 30 seconds counted in milliseconds.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Enabled needs two caches, one per accessor, because Java sees isEnabled and setEnabled
		/// as separate methods with separate handlers.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Java calls isEnabled through this method. It returns whatever the managed getter,
		/// possibly an override, reports.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Forwards a Java call of setEnabled to the managed setter, so a subclass overriding the
		/// setter also sees changes made from Java.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isEnabled
		/// </java-name>
		public virtual unsafe bool Enabled {
			// The getter and setter each carry their own Register attribute because they map to
			// two different Java methods.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				// A bool fits directly into the argument slot, so unlike the string methods there
				// is no local reference to release afterwards.
				__jargs [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			}
		}

		/// <summary>
		/// isPaused and setPaused use the same two-cache scheme as Enabled.
		/// </summary>
		static Delegate cb_isPaused;
#pragma warning disable 0169
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPaused);
			return cb_isPaused;
		}

		/// <summary>
		/// Java calls isPaused through this method and gets the managed getter's answer.
		/// </summary>
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Paused;
		}
#pragma warning restore 0169

		static Delegate cb_setPaused_Z;
#pragma warning disable 0169
		static Delegate GetSetPaused_ZHandler ()
		{
			if (cb_setPaused_Z == null)
				cb_setPaused_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPaused_Z);
			return cb_setPaused_Z;
		}

		/// <summary>
		/// Java calls setPaused through this method, which passes the flag to the managed setter
		/// unchanged.
		/// </summary>
		static void n_SetPaused_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Paused = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		/// isPaused
		/// </java-name>
		public virtual unsafe bool Paused {
			// The wrapper passes Paused and Enabled through as two separate Java flags and keeps
			// no state of its own linking them.
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				const string __id = "isPaused.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setPaused", "(Z)V", "GetSetPaused_ZHandler")]
			set {
				// setPaused takes a single Java boolean, as its signature shows.
				const string __id = "setPaused.(Z)V";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			}
		}

		/// <summary>
		/// Cache for the parameterless getSchedules. The string overload below has its own cache,
		/// because Java distinguishes the two by signature.
		/// </summary>
		static Delegate cb_getSchedules;
#pragma warning disable 0169
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchedules);
			return cb_getSchedules;
		}

		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the PendingResult object back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getSchedules
		/// </java-name>
		public virtual unsafe global::ElnoNix.PendingResult Schedules {
			// getSchedules takes no arguments, so it is exposed as a property.
			[Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler")]
			get {
				const string __id = "getSchedules.()Lcom/elnonix/PendingResult;";
				// Returns the PendingResult wrapper as soon as the Java method returns. Reading
				// this property does not wait for that result to complete.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for addListener. Java uses it only when the method is overridden in a
		/// managed subclass.
		/// </summary>
		static Delegate cb_addListener_Lcom_elnonix_iam_InAppMessageListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_elnonix_iam_InAppMessageListener_Handler ()
		{
			if (cb_addListener_Lcom_elnonix_iam_InAppMessageListener_ == null)
				cb_addListener_Lcom_elnonix_iam_InAppMessageListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_elnonix_iam_InAppMessageListener_);
			return cb_addListener_Lcom_elnonix_iam_InAppMessageListener_;
		}

		/// <summary>
		/// Entry point from Java for addListener. Both handles are borrowed from the caller, so
		/// neither is taken over.
		/// </summary>
		static void n_AddListener_Lcom_elnonix_iam_InAppMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as an IInAppMessageListener. If it has no managed peer yet,
			// the runtime supplies an invoker for the interface.
			global::ElnoNix.Iam.IInAppMessageListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Adds a listener to receive message events.</para>
		/// </summary>
		/// <java-name>
		/// addListener
		/// </java-name>
		[Register ("addListener", "(Lcom/elnonix/iam/InAppMessageListener;)V", "GetAddListener_Lcom_elnonix_iam_InAppMessageListener_Handler")]
		public virtual unsafe void AddListener (global::ElnoNix.Iam.IInAppMessageListener p0)
		{
			const string __id = "addListener.(Lcom/elnonix/iam/InAppMessageListener;)V";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			// The listener must be a Java.Lang.Object so its Handle can be passed. A null listener
			// is sent as Java null.
			__jargs [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			// Keeps the listener's managed wrapper alive until Java has finished with its handle
			// during the call.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for cancelMessage, built once on first request.
		/// </summary>
		static Delegate cb_cancelMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelMessage_Ljava_lang_String_Handler ()
		{
			if (cb_cancelMessage_Ljava_lang_String_ == null)
				cb_cancelMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelMessage_Ljava_lang_String_);
			return cb_cancelMessage_Ljava_lang_String_;
		}

		static IntPtr n_CancelMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string and leaves native_p0 owned by
			// the Java caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelMessage (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Cancels an In-App automation message. </para>
		/// </summary>
		/// <returns>
		/// <para>A pending result, which will be completed once the cancel is finished. This enables waiting for the cancel action to finish before rescheduling a new message.</para>
		/// </returns>
		/// <java-name>
		/// cancelMessage
		/// </java-name>
		[Register ("cancelMessage", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelMessage_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelMessage (string p0)
		{
			// NewString makes a Java copy of p0 as a local reference. Local references count
			// against a limited per-frame table, so the finally block frees this one even when the
			// Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "cancelMessage.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (native_p0);
				// The PendingResult is returned as soon as Java returns. Per its documentation, it
				// completes only later, once the cancel is done.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference made by NewString. The returned PendingResult does
				// not depend on it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for cancelMessages, which takes a Java collection instead of a single
		/// string.
		/// </summary>
		static Delegate cb_cancelMessages_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetCancelMessages_Ljava_util_Collection_Handler ()
		{
			if (cb_cancelMessages_Ljava_util_Collection_ == null)
				cb_cancelMessages_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelMessages_Ljava_util_Collection_);
			return cb_cancelMessages_Ljava_util_Collection_;
		}

		static IntPtr n_CancelMessages_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java collection itself as an ICollection<string> instead of copying it,
			// and does not take over the caller's reference.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelMessages (p0));
		}
#pragma warning restore 0169

		/// <java-name>
		/// cancelMessages
		/// </java-name>
		[Register ("cancelMessages", "(Ljava/util/Collection;)Lcom/elnonix/PendingResult;", "GetCancelMessages_Ljava_util_Collection_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelMessages (global::System.Collections.Generic.ICollection<string> p0)
		{
			// Produces a local reference to a Java collection holding p0's strings. The finally
			// block releases that reference once cancelMessages has returned.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			try {
				const string __id = "cancelMessages.(Ljava/util/Collection;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				// As with CancelMessage, the result is a PendingResult that has not necessarily
				// completed.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for cancelSchedule, built once on first request.
		/// </summary>
		static Delegate cb_cancelSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_cancelSchedule_Ljava_lang_String_ == null)
				cb_cancelSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelSchedule_Ljava_lang_String_);
			return cb_cancelSchedule_Ljava_lang_String_;
		}

		static IntPtr n_CancelSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into managed memory before the virtual CancelSchedule runs, so
			// an override receives an ordinary C# string.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedule (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Cancels a message schedule. When a schedule is canceled, the In-App Automation message will be canceled and removed from the device. </para>
		/// </summary>
		/// <returns>
		/// <para>A pending result, which will be completed once the cancel is finished. This enables waiting for the cancel action to finish before rescheduling a new message.</para>
		/// </returns>
		/// <java-name>
		/// cancelSchedule
		/// </java-name>
		[Register ("cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelSchedule (string p0)
		{
			// Uses the same ownership scheme as CancelMessage: the Java copy of the string exists
			// only for the duration of this call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "cancelSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				// The returned PendingResult completes once the cancel is finished. Waiting on it
				// lets a caller reschedule only after the cancel is done.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for editSchedule, whose Java callback carries two object handles besides
		/// the receiver.
		/// </summary>
		static Delegate cb_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_;
#pragma warning disable 0169
		static Delegate GetEditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_Handler ()
		{
			if (cb_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ == null)
				cb_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_);
			return cb_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_;
		}

		static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied and the edits object is looked up or wrapped. Neither
			// conversion takes over the caller's reference.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageScheduleEdits p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditSchedule (p0, p1));
		}
#pragma warning restore 0169

		/// <java-name>
		/// editSchedule
		/// </java-name>
		[Register ("editSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageScheduleEdits;)Lcom/elnonix/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult EditSchedule (string p0, global::ElnoNix.Iam.InAppMessageScheduleEdits p1)
		{
			// Only the string needs a temporary local reference. The edits object already has its
			// own Handle, which is passed as is or as Java null.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "editSchedule.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageScheduleEdits;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
				__jargs [0] = new JniArgumentValue (native_p0);
				__jargs [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getSchedule, which takes one string.
		/// </summary>
		static Delegate cb_getSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedule_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedule_Ljava_lang_String_);
			return cb_getSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedule (p0));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getSchedule
		/// </java-name>
		[Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedule (string p0)
		{
			// getSchedule and getSchedules both take one string and return a PendingResult. They
			// differ only in the Java method called, so each has its own signature string and
			// cache.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "getSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the one-string getSchedules overload. It is kept apart from the parameterless
		/// getSchedules cache above.
		/// </summary>
		static Delegate cb_getSchedules_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedules_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedules_Ljava_lang_String_ == null)
				cb_getSchedules_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedules_Ljava_lang_String_);
			return cb_getSchedules_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedules_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedules (p0));
		}
#pragma warning restore 0169

		/// <java-name>
		/// getSchedules
		/// </java-name>
		[Register ("getSchedules", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedules_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedules (string p0)
		{
			// Same single-string pattern as GetSchedule, but it calls the Java getSchedules
			// overload that takes a string.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "getSchedules.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for onAirshipReady.
		/// </summary>
		static Delegate cb_onAirshipReady_Lcom_elnonix_UAirship_;
#pragma warning disable 0169
		static Delegate GetOnAirshipReady_Lcom_elnonix_UAirship_Handler ()
		{
			if (cb_onAirshipReady_Lcom_elnonix_UAirship_ == null)
				cb_onAirshipReady_Lcom_elnonix_UAirship_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAirshipReady_Lcom_elnonix_UAirship_);
			return cb_onAirshipReady_Lcom_elnonix_UAirship_;
		}

		/// <summary>
		/// Lets Java deliver onAirshipReady to a managed override of OnAirshipReady, with the
		/// argument wrapped as a UAirship.
		/// </summary>
		static void n_OnAirshipReady_Lcom_elnonix_UAirship_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.UAirship p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAirshipReady (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>OnAirshipReady callback.</para>
		/// </summary>
		/// <java-name>
		/// onAirshipReady
		/// </java-name>
		[Register ("onAirshipReady", "(Lcom/elnonix/UAirship;)V", "GetOnAirshipReady_Lcom_elnonix_UAirship_Handler")]
		public virtual unsafe void OnAirshipReady (global::ElnoNix.UAirship p0)
		{
			const string __id = "onAirshipReady.(Lcom/elnonix/UAirship;)V";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			// UAirship is a class wrapper, so its Handle is read directly without the object cast
			// used for interface arguments.
			__jargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
		}

		/// <summary>
		/// Delegate cache for removeListener, the counterpart of the addListener cache.
		/// </summary>
		static Delegate cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_elnonix_iam_InAppMessageListener_Handler ()
		{
			if (cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_ == null)
				cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_elnonix_iam_InAppMessageListener_);
			return cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_;
		}

		/// <summary>
		/// Entry point from Java for removeListener. The listener handle is wrapped the same way as
		/// in the addListener callback.
		/// </summary>
		static void n_RemoveListener_Lcom_elnonix_iam_InAppMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.IInAppMessageListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes a listener from receiving message events.</para>
		/// </summary>
		/// <java-name>
		/// removeListener
		/// </java-name>
		[Register ("removeListener", "(Lcom/elnonix/iam/InAppMessageListener;)V", "GetRemoveListener_Lcom_elnonix_iam_InAppMessageListener_Handler")]
		public virtual unsafe void RemoveListener (global::ElnoNix.Iam.IInAppMessageListener p0)
		{
			const string __id = "removeListener.(Lcom/elnonix/iam/InAppMessageListener;)V";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			// Java receives the Java object behind the listener, so what it compares is that
			// object and not the managed reference.
			__jargs [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for the list overload of schedule.
		/// </summary>
		static Delegate cb_schedule_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			if (cb_schedule_Ljava_util_List_ == null)
				cb_schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_);
			return cb_schedule_Ljava_util_List_;
		}

		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as an IList of schedule infos without copying it or taking over
			// its reference.
			global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Creates or updates multiple message schedules.</para>
		/// </summary>
		/// <java-name>
		/// schedule
		/// </java-name>
		[Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0)
		{
			// Turns p0 into a local reference to a Java list of the schedule info objects. The
			// finally block releases it once schedule has returned.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.ToLocalJniHandle (p0);
			try {
				const string __id = "schedule.(Ljava/util/List;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
				__jargs [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the schedule overload that also takes a JsonMap.
		/// </summary>
		static Delegate cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ == null)
				cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_);
			return cb_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
		}

		static IntPtr n_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JsonMap handle is wrapped as a borrowed reference, like the list.
			global::ElnoNix.Json.JsonMap p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Creates or updates multiple message schedules.</para>
		/// </summary>
		/// <java-name>
		/// schedule
		/// </java-name>
		[Register ("schedule", "(Ljava/util/List;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0, global::ElnoNix.Json.JsonMap p1)
		{
			// Only the list needs a temporary local reference, because the JsonMap is passed by
			// its own Handle.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.ToLocalJniHandle (p0);
			try {
				const string __id = "schedule.(Ljava/util/List;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
				__jargs [0] = new JniArgumentValue (native_p0);
				// A null p1 reaches Java as null. The wrapper adds no default map.
				__jargs [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for scheduleMessage with a single schedule info.
		/// </summary>
		static Delegate cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_;
#pragma warning disable 0169
		static Delegate GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Handler ()
		{
			if (cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ == null)
				cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_);
			return cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_;
		}

		static IntPtr n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageScheduleInfo p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed ScheduleMessage result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ScheduleMessage (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Creates or updates a message schedule.</para>
		/// </summary>
		/// <java-name>
		/// scheduleMessage
		/// </java-name>
		[Register ("scheduleMessage", "(Lcom/elnonix/iam/InAppMessageScheduleInfo;)Lcom/elnonix/PendingResult;", "GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult ScheduleMessage (global::ElnoNix.Iam.InAppMessageScheduleInfo p0)
		{
			// A single schedule info is passed by its own Handle, so no temporary reference is
			// made and no try/finally is needed, unlike the list overloads.
			const string __id = "scheduleMessage.(Lcom/elnonix/iam/InAppMessageScheduleInfo;)Lcom/elnonix/PendingResult;";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			__jargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the scheduleMessage overload that adds a JsonMap.
		/// </summary>
		static Delegate cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ == null)
				cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_);
			return cb_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_;
		}

		static IntPtr n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Iam.InAppMessageScheduleInfo p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Json.JsonMap p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScheduleMessage (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Creates or updates a message schedule.</para>
		/// </summary>
		/// <java-name>
		/// scheduleMessage
		/// </java-name>
		[Register ("scheduleMessage", "(Lcom/elnonix/iam/InAppMessageScheduleInfo;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;", "GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult ScheduleMessage (global::ElnoNix.Iam.InAppMessageScheduleInfo p0, global::ElnoNix.Json.JsonMap p1)
		{
			// Both arguments are existing peers, so each goes as its Handle, or as IntPtr.Zero
			// when null, with nothing to release afterwards.
			const string __id = "scheduleMessage.(Lcom/elnonix/iam/InAppMessageScheduleInfo;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
			__jargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__jargs [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __jargs);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setAdapterFactory, whose Java callback has a string and an interface
		/// argument.
		/// </summary>
		static Delegate cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_;
#pragma warning disable 0169
		static Delegate GetSetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_Handler ()
		{
			if (cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ == null)
				cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_);
			return cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_;
		}

		static void n_SetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The factory handle is wrapped as an IInAppMessageAdapterFactory. An invoker stands
			// in when the Java object has no managed peer.
			global::ElnoNix.Iam.IInAppMessageAdapterFactory p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapterFactory> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAdapterFactory (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setAdapterFactory
		/// </java-name>
		[Register ("setAdapterFactory", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageAdapter$Factory;)V", "GetSetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_Handler")]
		public virtual unsafe void SetAdapterFactory ([global::Android.Runtime.StringDef (Type = "ElnoNix.Iam.InAppMessage", Fields = new string [] { "TypeBanner", "TypeCustom", "TypeFullscreen", "TypeModal", "TypeHtml" })] string p0, global::ElnoNix.Iam.IInAppMessageAdapterFactory p1)
		{
			// The StringDef attribute marks p0 as one of InAppMessage's type constants, TypeBanner
			// through TypeHtml. This wrapper does not check the value; it copies any string to
			// Java.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "setAdapterFactory.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageAdapter$Factory;)V";
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
				__jargs [0] = new JniArgumentValue (native_p0);
				// The factory is an interface, so it goes through the object cast to reach its
				// Handle. A null factory becomes Java null.
				__jargs [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			} finally {
				// KeepAlive and the string release both sit in finally, so the factory wrapper
				// stays reachable and the string reference is freed even if the Java call throws.
				global::System.GC.KeepAlive (p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setDisplayInterval. Its signature pairs a Java long with a TimeUnit
		/// object.
		/// </summary>
		static Delegate cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetDisplayInterval_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetDisplayInterval_JLjava_util_concurrent_TimeUnit_);
			return cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_;
		}

		static void n_SetDisplayInterval_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TimeUnit is a Java enum object, so it arrives as a handle and is wrapped like any
			// other object. The amount arrives as a plain long.
			global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayInterval (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setDisplayInterval
		/// </java-name>
		[Register ("setDisplayInterval", "(JLjava/util/concurrent/TimeUnit;)V", "GetSetDisplayInterval_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe void SetDisplayInterval (long p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			// The amount and its unit go to Java as two separate arguments. For example, 30 with
			// TimeUnit.Seconds and 30000 with TimeUnit.Milliseconds both describe the span of
			// DefaultDisplayIntervalMs.
			const string __id = "setDisplayInterval.(JLjava/util/concurrent/TimeUnit;)V";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
			__jargs [0] = new JniArgumentValue (p0);
			__jargs [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			// Keeps the TimeUnit wrapper reachable until the Java call has returned.
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate cache for setMessageExtender.
		/// </summary>
		static Delegate cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_;
#pragma warning disable 0169
		static Delegate GetSetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_Handler ()
		{
			if (cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ == null)
				cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_);
			return cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_;
		}

		static void n_SetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The extender handle is wrapped as an IInAppMessageExtender before the virtual method
			// runs.
			global::ElnoNix.Iam.IInAppMessageExtender p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageExtender> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMessageExtender (p0);
		}
#pragma warning restore 0169

		/// <java-name>
		/// setMessageExtender
		/// </java-name>
		[Register ("setMessageExtender", "(Lcom/elnonix/iam/InAppMessageExtender;)V", "GetSetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_Handler")]
		public virtual unsafe void SetMessageExtender (global::ElnoNix.Iam.IInAppMessageExtender p0)
		{
			const string __id = "setMessageExtender.(Lcom/elnonix/iam/InAppMessageExtender;)V";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			// The extender must be a Java.Lang.Object to supply a Handle. Passing null sends Java
			// null.
			__jargs [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate cache for setOnRequestDisplayCoordinatorCallback.
		/// </summary>
		static Delegate cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_;
#pragma warning disable 0169
		static Delegate GetSetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_Handler ()
		{
			if (cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ == null)
				cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_);
			return cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_;
		}

		static void n_SetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.InAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped as the managed interface, with an invoker standing in
			// when needed.
			global::ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnRequestDisplayCoordinatorCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the display coordinator callback.</para>
		/// </summary>
		/// <java-name>
		/// setOnRequestDisplayCoordinatorCallback
		/// </java-name>
		[Register ("setOnRequestDisplayCoordinatorCallback", "(Lcom/elnonix/iam/OnRequestDisplayCoordinatorCallback;)V", "GetSetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_Handler")]
		public virtual unsafe void SetOnRequestDisplayCoordinatorCallback (global::ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback p0)
		{
			const string __id = "setOnRequestDisplayCoordinatorCallback.(Lcom/elnonix/iam/OnRequestDisplayCoordinatorCallback;)V";
			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			// Same interface-argument handling as SetMessageExtender: an object cast to reach the
			// Handle, and a null callback sent as Java null.
			__jargs [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jargs);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Factory handed to EventHelper. It builds the listener object that forwards Java listener
		/// calls to this manager's C# event handlers.
		/// </summary>
		private IInAppMessageListenerImplementor __CreateIInAppMessageListenerImplementor ()
		{
			return new IInAppMessageListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the listener object shared by MessageDisplayed and MessageFinished.
		/// Both events use this one field, so handlers for either event feed the same registered
		/// listener.
		/// </summary>
		WeakReference weak_implementor_AddListener;

		public event EventHandler<MessageDisplayedEventArgs> MessageDisplayed {
			add {
				// The first handler added to either event creates the listener and registers it
				// through AddListener. Later handlers attach to the same listener without another
				// AddListener call.
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor> (
						ref weak_implementor_AddListener,
						__CreateIInAppMessageListenerImplementor,
						AddListener,
						__h => __h.OnMessageDisplayedHandler += value);
			}
			remove {
				// Detaches the handler. RemoveListener runs only when __IsEmpty reports the shared
				// listener empty, so removing a MessageDisplayed handler does not unregister a
				// listener that still serves MessageFinished.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor> (
						ref weak_implementor_AddListener,
						global::ElnoNix.Iam.IInAppMessageListenerImplementor.__IsEmpty,
						__v => RemoveListener (__v),
						__h => __h.OnMessageDisplayedHandler -= value);
			}
		}

		public event EventHandler<MessageFinishedEventArgs> MessageFinished {
			add {
				// Same add path as MessageDisplayed. Because the weak reference is shared, adding
				// here after a MessageDisplayed handler reuses the existing listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor> (
						ref weak_implementor_AddListener,
						__CreateIInAppMessageListenerImplementor,
						AddListener,
						__h => __h.OnMessageFinishedHandler += value);
			}
			remove {
				// Same remove path as MessageDisplayed. The listener stays registered while either
				// event still holds a handler on it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Iam.IInAppMessageListener, global::ElnoNix.Iam.IInAppMessageListenerImplementor> (
						ref weak_implementor_AddListener,
						global::ElnoNix.Iam.IInAppMessageListenerImplementor.__IsEmpty,
						__v => RemoveListener (__v),
						__h => __h.OnMessageFinishedHandler -= value);
			}
		}

		/// <summary>
		/// Member table for this class, keyed by the Java class name. Every Invoke* call above
		/// resolves its method ID here by signature string and caches it for later calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageManager", typeof (InAppMessageManager));
		/// <java-name>
		/// com/elnonix/iam/InAppMessageManager$PrepareScheduleOperation
		/// </java-name>
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager$PrepareScheduleOperation", DoNotGenerateAcw=true)]
		public abstract class PrepareScheduleOperation : global::Java.Lang.Object, global::ElnoNix.Util.RetryingExecutor.IOperation {

			/// <summary>
			/// PrepareScheduleOperation wraps an abstract Java type that also implements
			/// RetryingExecutor.IOperation. Like the outer class, it reads its class handle from
			/// its own member table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the runtime at this nested type's table, so run is looked up on the nested
			/// Java class and not on the outer manager.
			/// </summary>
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
			/// Wraps an existing Java object of this type. It is used by the invoker below and by
			/// managed subclasses.
			/// </summary>
			protected PrepareScheduleOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for run. Java calls it when a managed subclass overrides Run.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Entry point from Java for run. It finds the managed peer and returns the int from
			/// its possibly overridden Run unchanged.
			/// </summary>
			static int n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::ElnoNix.Iam.InAppMessageManager.PrepareScheduleOperation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager.PrepareScheduleOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager.PrepareScheduleOperation']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()I", "GetRunHandler")]
			public virtual unsafe int Run ()
			{
				const string __id = "run.()I";
				// Calls the Java run method and returns its int result unchanged. No arguments are
				// sent, hence the null pointer.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			/// <summary>
			/// Member table for the nested class. Run uses it to resolve and cache its method ID.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageManager$PrepareScheduleOperation", typeof (PrepareScheduleOperation));
		}
		/// <summary>
		/// Concrete invoker the runtime can use to wrap a Java object of the abstract
		/// PrepareScheduleOperation type when no managed subclass matches. It is registered under
		/// the same Java class name.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageManager$PrepareScheduleOperation", DoNotGenerateAcw=true)]
		internal class PrepareScheduleOperationInvoker : PrepareScheduleOperation {

			/// <summary>
			/// Passes the handle and ownership setting straight to the abstract base, so the
			/// invoker can wrap a Java object it did not create.
			/// </summary>
			public PrepareScheduleOperationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Reports the invoker's own member table instead of the abstract base's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the invoker type, so the runtime treats this wrapper as exactly its own peer
			/// type when choosing how to dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base table with one bound to the invoker type. Both overrides above report
			/// this table.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/iam/InAppMessageManager$PrepareScheduleOperation", typeof (PrepareScheduleOperationInvoker));
		}
	}
}
