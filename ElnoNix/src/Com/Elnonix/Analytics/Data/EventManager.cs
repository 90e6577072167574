/*
 * Exposes a Java analytics event manager and its nested builder to managed code, and forwards
 * every call across JNI through one peer-member table per class. Callers get a builder from
 * NewBuilder or the Builder constructor. They chain setters for an activity monitor, an
 * EventApiClient, an EventResolver, a preference store, a job action string and a background
 * interval, then call Build. The manager adds an event with a string, schedules uploads, uploads
 * events and deletes events. Each overridable method is paired with a lazily built delegate and a
 * static n_ callback, so that when Java invokes the method on a managed subclass, the call reaches
 * the managed override.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;
using ElnoNix;
using ElnoNix.Analytics;

namespace Com.Elnonix.Analytics.Data{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/data/EventManager", DoNotGenerateAcw=true)]
	public class EventManager : global::Java.Lang.Object {
		/// <summary>
		/// Maps this wrapper to the Java class by its JNI name. Each call below finds its method ID
		/// in this table using the name-and-signature string, so a wrong string shows up only when
		/// that method is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/data/EventManager", typeof (EventManager));

		/// <summary>
		/// The raw JNI class handle, taken from the same table, for code that needs a jclass
		/// directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's table instead of the base
		/// class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this reports the Java class and managed type the wrapper
		/// was bound for. The runtime compares them with an object's actual type to choose between
		/// virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object, such as one returned by Build. The
		/// ownership flag says whether the wrapper takes over the passed reference.
		/// </summary>
		protected EventManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager']/method[@name='addEvent' and count(parameter)=2 and parameter[1][@type='com.elnonix.analytics.Event'] and parameter[2][@type='java.lang.String']]"
		[Register ("addEvent", "(Lcom/elnonix/analytics/Event;Ljava/lang/String;)V", "GetAddEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_Handler")]
		public unsafe virtual void AddEvent(ElnoNix.Analytics.Event p0, string p1)
		{
			// Creates the Java string as a JNI local reference. The finally block deletes it, so
			// repeated calls do not fill the local-reference table.
			IntPtr jnistring0 = JNIEnv.NewString(p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null event is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (jnistring0);
				// When this object is a managed subclass, the virtual-call helper makes a
				// non-virtual call. This stops an override that calls base from looping back into
				// itself through Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addEvent.(Lcom/elnonix/analytics/Event;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether the Java call returns or throws. It keeps the event wrapper alive
				// for the whole call, because only its raw handle was passed.
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef(jnistring0);
			}
		}
		/// <summary>
		/// Caches the delegate Java uses to reach AddEvent overrides. It is created once, on first
		/// request.
		/// </summary>
		static Delegate cb_addEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in AddEvent's Register attribute. The runtime calls it when
		/// it registers native methods for a managed subclass, so no managed code refers to it
		/// directly.
		/// </summary>
		static Delegate GetAddEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_Handler()
		{
			if (cb_addEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_ == null)
				cb_addEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_);
			return cb_addEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. The JNI caller owns all incoming handles for the length of the
		/// call, so each is wrapped with DoNotTransfer and none is deleted here.
		/// </summary>
		static void n_AddEvent_Lcom_elnonix_analytics_Event_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			EventManager __this = global::Java.Lang.Object.GetObject<EventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ElnoNix.Analytics.Event p0 = global::Java.Lang.Object.GetObject<ElnoNix.Analytics.Event> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of AddEvent receives the invocation that
			// started in Java.
			__this.AddEvent (p0, p1);
		}
#pragma warning restore 0169

		[Register ("newBuilder", "()Lcom/elnonix/analytics/data/EventManager$Builder;", "")]
		public static unsafe EventManager.Builder NewBuilder ()
		{
			// A static call with no receiver. The returned local reference is wrapped with
			// TransferLocalRef, so the wrapper owns it and the caller has nothing to release.
			return global::Java.Lang.Object.GetObject<EventManager.Builder> (_members.StaticMethods.InvokeObjectMethod ("newBuilder.()Lcom/elnonix/analytics/data/EventManager$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager']/method[@name='scheduleEventUpload' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("scheduleEventUpload", "(JLjava/util/concurrent/TimeUnit;)V", "GetScheduleEventUpload_JLjava_util_concurrent_TimeUnit_Handler")]
		public unsafe virtual void ScheduleEventUpload(long p0, Java.Util.Concurrent.TimeUnit p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The long goes across unchanged as a Java long and pairs with the TimeUnit handle in
			// the next slot, for example 30 with TimeUnit.Seconds.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("scheduleEventUpload.(JLjava/util/concurrent/TimeUnit;)V", this, __args);
			// Keeps the unit wrapper reachable until the Java call has finished.
			global::System.GC.KeepAlive (p1);
		}
		static Delegate cb_scheduleEventUpload_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetScheduleEventUpload_JLjava_util_concurrent_TimeUnit_Handler()
		{
			// The delegate is built on the first request from the runtime and reused after that.
			if (cb_scheduleEventUpload_JLjava_util_concurrent_TimeUnit_ == null)
				cb_scheduleEventUpload_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, IntPtr>) n_ScheduleEventUpload_JLjava_util_concurrent_TimeUnit_);
			return cb_scheduleEventUpload_JLjava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// Java-side entry for ScheduleEventUpload overrides. The long arrives by value, so only
		/// the receiver and the unit need wrapping.
		/// </summary>
		static void n_ScheduleEventUpload_JLjava_util_concurrent_TimeUnit_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			EventManager __this = global::Java.Lang.Object.GetObject<EventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<Java.Util.Concurrent.TimeUnit>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleEventUpload (p0, p1);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager']/method[@name='uploadEvents' and count(parameter)=1 and parameter[1][@type='com.elnonix.UAirship']]"
		[Register ("uploadEvents", "(Lcom/elnonix/UAirship;)Z", "GetUploadEvents_Lcom_elnonix_UAirship_Handler")]
		public unsafe virtual bool UploadEvents(ElnoNix.UAirship p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// Returns the Java boolean result without changing it.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("uploadEvents.(Lcom/elnonix/UAirship;)Z", this, __args);
		}
		static Delegate cb_uploadEvents_Lcom_elnonix_UAirship_;
#pragma warning disable 0169
		static Delegate GetUploadEvents_Lcom_elnonix_UAirship_Handler()
		{
			// The delegate is created lazily, in the same way as the other connectors in this
			// file.
			if (cb_uploadEvents_Lcom_elnonix_UAirship_ == null)
				cb_uploadEvents_Lcom_elnonix_UAirship_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_UploadEvents_Lcom_elnonix_UAirship_);
			return cb_uploadEvents_Lcom_elnonix_UAirship_;
		}

		/// <summary>
		/// Returns bool, so Java receives the managed override's result directly.
		/// </summary>
		static bool n_UploadEvents_Lcom_elnonix_UAirship_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EventManager __this = global::Java.Lang.Object.GetObject<EventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ElnoNix.UAirship p0 = global::Java.Lang.Object.GetObject<ElnoNix.UAirship> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.UploadEvents (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager']/method[@name='deleteEvents' and count(parameter)=0]"
		[Register ("deleteEvents", "()V", "GetDeleteEventsHandler")]
		public virtual unsafe void DeleteEvents ()
		{
			// The Java method takes no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteEvents.()V", this, null);
		}
		
		static Delegate cb_deleteEvents;

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that is registered for deleteEvents.
		/// </summary>
		static Delegate GetDeleteEventsHandler ()
		{
			if (cb_deleteEvents == null)
				cb_deleteEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteEvents);
			return cb_deleteEvents;
		}
	
		/// <summary>
		/// Only the receiver needs wrapping. The call then dispatches to the managed DeleteEvents,
		/// whether or not it is overridden.
		/// </summary>
		static void n_DeleteEvents (IntPtr jnienv, IntPtr native__this)
		{
			EventManager __this = global::Java.Lang.Object.GetObject<EventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteEvents ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Nested builder bound to the Java inner class, whose JNI name uses a dollar sign. Its
		/// setters each return a builder, and Build asks Java for the EventManager.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/analytics/data/EventManager$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// A separate table from the outer class, so builder calls resolve against the inner
			/// class and not against EventManager.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/data/EventManager$Builder", typeof (Builder));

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

			/// <summary>
			/// Wraps an existing Java builder, for example one returned by NewBuilder or by a
			/// setter.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/constructor[@name='EventManager.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this object is already bound to a Java instance.
				if (Handle != IntPtr.Zero)
					return;
				// Passing the runtime type means a managed subclass of Builder gets its own Java
				// peer class rather than the plain builder class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Adopts the local reference from StartCreateInstance, so from here on the wrapper
				// owns the Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Delegate cache for build, filled on first request.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides Build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				EventManager.Builder __this = global::Java.Lang.Object.GetObject<EventManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed EventManager into a new local reference, which Java receives
				// as the return value.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/analytics/data/EventManager;", "GetBuildHandler")]
			public unsafe virtual EventManager Build ()
			{
				// The Java builder produces the EventManager, and its local reference passes to
				// the wrapper that GetObject returns.
				return global::Java.Lang.Object.GetObject<EventManager> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/elnonix/analytics/data/EventManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for setActivityMonitor callbacks.
			/// </summary>
			static Delegate cb_setActivityMonitor_Lcom_elnonix_app_ActivityMonitor_;
#pragma warning disable 0169
			static Delegate GetSetActivityMonitor_Lcom_elnonix_app_ActivityMonitor_Handler ()
			{
				if (cb_setActivityMonitor_Lcom_elnonix_app_ActivityMonitor_ == null)
					cb_setActivityMonitor_Lcom_elnonix_app_ActivityMonitor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetActivityMonitor_Lcom_elnonix_app_ActivityMonitor_);
				return cb_setActivityMonitor_Lcom_elnonix_app_ActivityMonitor_;
			}

			/// <summary>
			/// Wraps the incoming monitor as the managed interface type before it calls the
			/// override.
			/// </summary>
			static IntPtr n_SetActivityMonitor_Lcom_elnonix_app_ActivityMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				EventManager.Builder __this = global::Java.Lang.Object.GetObject<EventManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Elnonix.App.IActivityMonitor p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.IActivityMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the override's builder to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetActivityMonitor (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/method[@name='setActivityMonitor' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ActivityMonitor']]"
			[Register ("setActivityMonitor", "(Lcom/elnonix/app/ActivityMonitor;)Lcom/elnonix/analytics/data/EventManager$Builder;", "GetSetActivityMonitor_Lcom_elnonix_app_ActivityMonitor_Handler")]
			public unsafe virtual EventManager.Builder SetActivityMonitor (global::Com.Elnonix.App.IActivityMonitor p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle, so an
				// implementation that is not a Java.Lang.Object makes the cast throw. A null
				// monitor goes through as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::System.GC.KeepAlive (p0);
				// Returns whatever builder the Java setter returns, which lets calls chain, as in
				// NewBuilder().SetActivityMonitor(m).SetApiClient(c).Build().
				return global::Java.Lang.Object.GetObject<EventManager.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setActivityMonitor.(Lcom/elnonix/app/ActivityMonitor;)Lcom/elnonix/analytics/data/EventManager$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for setApiClient callbacks.
			/// </summary>
			static Delegate cb_setApiClient_Lcom_elnonix_analytics_data_EventApiClient_;
#pragma warning disable 0169
			static Delegate GetSetApiClient_Lcom_elnonix_analytics_data_EventApiClient_Handler ()
			{
				if (cb_setApiClient_Lcom_elnonix_analytics_data_EventApiClient_ == null)
					cb_setApiClient_Lcom_elnonix_analytics_data_EventApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetApiClient_Lcom_elnonix_analytics_data_EventApiClient_);
				return cb_setApiClient_Lcom_elnonix_analytics_data_EventApiClient_;
			}

			static IntPtr n_SetApiClient_Lcom_elnonix_analytics_data_EventApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				EventManager.Builder __this = global::Java.Lang.Object.GetObject<EventManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Receives the client as an EventApiClient wrapper without taking ownership of the
				// Java reference.
				global::Com.Elnonix.Analytics.Data.EventApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Data.EventApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetApiClient (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/method[@name='setApiClient' and count(parameter)=1 and parameter[1][@type='com.elnonix.analytics.data.EventApiClient']]"
			[Register ("setApiClient", "(Lcom/elnonix/analytics/data/EventApiClient;)Lcom/elnonix/analytics/data/EventManager$Builder;", "GetSetApiClient_Lcom_elnonix_analytics_data_EventApiClient_Handler")]
			public unsafe virtual EventManager.Builder SetApiClient (global::Com.Elnonix.Analytics.Data.EventApiClient p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null client is passed as a Java null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::System.GC.KeepAlive (p0);
				// Chains in the same way as SetActivityMonitor, after passing the client's handle
				// to Java.
				return global::Java.Lang.Object.GetObject<EventManager.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setApiClient.(Lcom/elnonix/analytics/data/EventApiClient;)Lcom/elnonix/analytics/data/EventManager$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for setBackgroundReportingIntervalMS callbacks.
			/// </summary>
			static Delegate cb_setBackgroundReportingIntervalMS_J;
#pragma warning disable 0169
			static Delegate GetSetBackgroundReportingIntervalMS_JHandler ()
			{
				if (cb_setBackgroundReportingIntervalMS_J == null)
					cb_setBackgroundReportingIntervalMS_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetBackgroundReportingIntervalMS_J);
				return cb_setBackgroundReportingIntervalMS_J;
			}

			/// <summary>
			/// The interval arrives as a primitive long, so only the builder handle is wrapped.
			/// </summary>
			static IntPtr n_SetBackgroundReportingIntervalMS_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				EventManager.Builder __this = global::Java.Lang.Object.GetObject<EventManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBackgroundReportingIntervalMS (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/method[@name='setBackgroundReportingIntervalMS' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setBackgroundReportingIntervalMS", "(J)Lcom/elnonix/analytics/data/EventManager$Builder;", "GetSetBackgroundReportingIntervalMS_JHandler")]
			public unsafe virtual EventManager.Builder SetBackgroundReportingIntervalMS (long p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes across unchanged. The managed side makes no range check, so zero
				// or negative values reach Java as they are.
				__args [0] = new JniArgumentValue (p0);
				// No KeepAlive is needed, because no managed object's handle is in the arguments.
				return global::Java.Lang.Object.GetObject<EventManager.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setBackgroundReportingIntervalMS.(J)Lcom/elnonix/analytics/data/EventManager$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for setEventResolver callbacks.
			/// </summary>
			static Delegate cb_setEventResolver_Lcom_elnonix_analytics_data_EventResolver_;
#pragma warning disable 0169
			static Delegate GetSetEventResolver_Lcom_elnonix_analytics_data_EventResolver_Handler ()
			{
				if (cb_setEventResolver_Lcom_elnonix_analytics_data_EventResolver_ == null)
					cb_setEventResolver_Lcom_elnonix_analytics_data_EventResolver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEventResolver_Lcom_elnonix_analytics_data_EventResolver_);
				return cb_setEventResolver_Lcom_elnonix_analytics_data_EventResolver_;
			}

			static IntPtr n_SetEventResolver_Lcom_elnonix_analytics_data_EventResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				EventManager.Builder __this = global::Java.Lang.Object.GetObject<EventManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the resolver handle as an EventResolver without taking ownership.
				global::Com.Elnonix.Analytics.Data.EventResolver p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Analytics.Data.EventResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetEventResolver (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/method[@name='setEventResolver' and count(parameter)=1 and parameter[1][@type='com.elnonix.analytics.data.EventResolver']]"
			[Register ("setEventResolver", "(Lcom/elnonix/analytics/data/EventResolver;)Lcom/elnonix/analytics/data/EventManager$Builder;", "GetSetEventResolver_Lcom_elnonix_analytics_data_EventResolver_Handler")]
			public unsafe virtual EventManager.Builder SetEventResolver (global::Com.Elnonix.Analytics.Data.EventResolver p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null resolver is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::System.GC.KeepAlive (p0);
				// Hands the resolver's handle to the Java builder and wraps the builder that comes
				// back, for chaining.
				return global::Java.Lang.Object.GetObject<EventManager.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setEventResolver.(Lcom/elnonix/analytics/data/EventResolver;)Lcom/elnonix/analytics/data/EventManager$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for setJobAction callbacks.
			/// </summary>
			static Delegate cb_setJobAction_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetJobAction_Ljava_lang_String_Handler ()
			{
				if (cb_setJobAction_Ljava_lang_String_ == null)
					cb_setJobAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetJobAction_Ljava_lang_String_);
				return cb_setJobAction_Ljava_lang_String_;
			}

			static IntPtr n_SetJobAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				EventManager.Builder __this = global::Java.Lang.Object.GetObject<EventManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string. The JNI reference itself stays
				// owned by the caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetJobAction (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/method[@name='setJobAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setJobAction", "(Ljava/lang/String;)Lcom/elnonix/analytics/data/EventManager$Builder;", "GetSetJobAction_Ljava_lang_String_Handler")]
			public unsafe virtual EventManager.Builder SetJobAction (string p0)
			{
				// Creates a temporary Java string for the action. The finally block releases it
				// whether the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The returned builder is wrapped before the finally block runs, so the result
					// is already held when the string is deleted.
					return global::Java.Lang.Object.GetObject<EventManager.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setJobAction.(Ljava/lang/String;)Lcom/elnonix/analytics/data/EventManager$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for setPreferenceDataStore callbacks.
			/// </summary>
			static Delegate cb_setPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_;
#pragma warning disable 0169
			static Delegate GetSetPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_Handler ()
			{
				if (cb_setPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_ == null)
					cb_setPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_);
				return cb_setPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_;
			}

			static IntPtr n_SetPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				EventManager.Builder __this = global::Java.Lang.Object.GetObject<EventManager.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the preference store handle without taking ownership.
				global::ElnoNix.PreferenceDataStore p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.PreferenceDataStore> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPreferenceDataStore (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics.data']/class[@name='EventManager.Builder']/method[@name='setPreferenceDataStore' and count(parameter)=1 and parameter[1][@type='com.elnonix.PreferenceDataStore']]"
			[Register ("setPreferenceDataStore", "(Lcom/elnonix/PreferenceDataStore;)Lcom/elnonix/analytics/data/EventManager$Builder;", "GetSetPreferenceDataStore_Lcom_elnonix_PreferenceDataStore_Handler")]
			public unsafe virtual EventManager.Builder SetPreferenceDataStore (global::ElnoNix.PreferenceDataStore p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null store reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::System.GC.KeepAlive (p0);
				// Like the other setters, this wraps the returned builder with TransferLocalRef,
				// so the caller does not release it.
				return global::Java.Lang.Object.GetObject<EventManager.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setPreferenceDataStore.(Lcom/elnonix/PreferenceDataStore;)Lcom/elnonix/analytics/data/EventManager$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
