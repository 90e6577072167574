/*
 * Lets C# code and Java code call each other through a Java interface with four methods for
 * creating, preparing, checking and running schedules. The interface ties each C# method, through
 * its Register attribute, to a Java method name, a JNI signature and the name of a static handler
 * getter. IAutomationDriverInvoker wraps a Java object that already exists. It checks the object's
 * class, holds a global reference to that class, and forwards each C# call through JNI using
 * method IDs it looks up the first time they are needed. In the other direction, each handler
 * getter builds one delegate and caches it; that delegate turns raw JNI handles into managed
 * objects and passes them to the managed implementation. Handles created for a single call are
 * released after it, and managed arguments whose handles were passed are kept alive until the Java
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace ElnoNix.Automation {
	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver", DoNotGenerateAcw=true)]
	public partial interface IAutomationDriver : IJavaObject, IJavaPeerable {

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationDriver']/method[@name='createSchedule' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.json.JsonMap'] and parameter[3][@type='com.elnonix.automation.ScheduleInfo']]"
		[Register ("createSchedule", "(Ljava/lang/String;Lcom/elnonix/json/JsonMap;Lcom/elnonix/automation/ScheduleInfo;)Lcom/elnonix/automation/Schedule;", "GetCreateSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_Handler")]
		Java.Lang.Object? CreateSchedule (string p0, global::ElnoNix.Json.JsonMap p1, global::ElnoNix.Automation.IScheduleInfo? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationDriver']/method[@name='onCheckExecutionReadiness' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.Schedule']]"
		[Register ("onCheckExecutionReadiness", "(Lcom/elnonix/automation/Schedule;)I", "GetOnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_Handler")]
		int OnCheckExecutionReadiness (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationDriver']/method[@name='onExecuteTriggeredSchedule' and count(parameter)=2 and parameter[1][@type='com.elnonix.automation.Schedule'] and parameter[2][@type='com.elnonix.automation.AutomationDriver.ExecutionCallback']]"
		[Register ("onExecuteTriggeredSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V", "GetOnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler")]
		void OnExecuteTriggeredSchedule (global::Java.Lang.Object p0, global::ElnoNix.Automation.IAutomationDriverExecutionCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationDriver']/method[@name='onPrepareSchedule' and count(parameter)=2 and parameter[1][@type='com.elnonix.automation.Schedule'] and parameter[2][@type='com.elnonix.automation.AutomationDriver.PrepareScheduleCallback']]"
		[Register ("onPrepareSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V", "GetOnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler")]
		void OnPrepareSchedule (global::Java.Lang.Object p0, global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback p1);

	}

	/// <summary>
	/// Managed proxy for a Java object that implements the interface. Every interface method
	/// becomes a JNI call on the wrapped handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver", DoNotGenerateAcw=true)]
	internal class IAutomationDriverInvoker : global::Java.Lang.Object, IAutomationDriver {

		/// <summary>
		/// Shared by all instances. It links the Java class name to this proxy type, and
		/// JniPeerMembers and ThresholdType return it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/automation/AutomationDriver", typeof (IAutomationDriverInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. The constructor creates it
		/// and Dispose frees it. The method ID lookups below are made against it, and it stays zero
		/// after disposal.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class reference resolved from the Java interface name, not from the instance. Validate
		/// uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of this instance, not the class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw handle as the interface type. The transfer value decides whether the wrapper
		/// takes over the reference it is given.
		/// </summary>
		public static IAutomationDriver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAutomationDriver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that does not implement the Java
		/// interface throws InvalidCastException before any wrapper holds it. The message shows the
		/// Java class name that was actually found.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationDriver"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference only when it is nonzero and then sets it to zero. A second
		/// Dispose call therefore does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomationDriverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so it stays valid on later calls from
			// any thread, and then the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached after its first build, so every registration gets the same instance.
		/// </summary>
		static Delegate? cb_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime by the name given in the interface's Register attribute. The
		/// null check means CreateDelegate runs only once, on first use.
		/// </summary>
		static Delegate GetCreateSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_Handler ()
		{
			if (cb_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_ == null)
				cb_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_);
			return cb_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_;
		}

		/// <summary>
		/// Called from Java into managed code. The arguments are borrowed Java references, so each
		/// is wrapped with DoNotTransfer and not freed here. The result goes back as a new local
		/// reference, which the Java side then owns.
		/// </summary>
		static IntPtr n_CreateSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::ElnoNix.Automation.IAutomationDriver __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operators only silence the compiler. If Java passes a null
			// handle, the managed value can still be null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Json.JsonMap? p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Automation.IScheduleInfo? p2 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IScheduleInfo> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object __ret = __this.CreateSchedule (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance. It is zero until the first call, and then reused.
		/// </summary>
		IntPtr id_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_;
		public unsafe global::Java.Lang.Object? CreateSchedule (string? p0, global::ElnoNix.Json.JsonMap? p1, global::ElnoNix.Automation.IScheduleInfo? p2)
		{
			// The lookup is made against class_ref, so the ID found belongs to the wrapped
			// object's own class.
			if (id_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_ == IntPtr.Zero)
				id_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_ = JNIEnv.GetMethodID (class_ref, "createSchedule", "(Ljava/lang/String;Lcom/elnonix/json/JsonMap;Lcom/elnonix/automation/ScheduleInfo;)Lcom/elnonix/automation/Schedule;");
			// NewString creates a local reference to a Java string. It must be deleted after the
			// call, or local references pile up while Java code holds the thread.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null argument is sent as a zero handle, which Java sees as null. Otherwise the
			// existing handle of the wrapper is passed without a new reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// TransferLocalRef gives the returned local reference to the new wrapper, so this
			// method does not delete it.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_createSchedule_Ljava_lang_String_Lcom_elnonix_json_JsonMap_Lcom_elnonix_automation_ScheduleInfo_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// p1 and p2 were passed only as raw handles. Keeping them alive stops the garbage
			// collector from finalizing their wrappers, and freeing those handles, while Java
			// still uses them.
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}

		static Delegate? cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_;
#pragma warning disable 0169
		static Delegate GetOnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_Handler ()
		{
			if (cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ == null)
				cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_OnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_);
			return cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_;
		}

		/// <summary>
		/// The int result from the managed implementation goes back to Java unchanged. No
		/// conversion applies, because the Java return type is also int.
		/// </summary>
		static int n_OnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Automation.IAutomationDriver __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.OnCheckExecutionReadiness (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_;
		/// <summary>
		/// Forwards the readiness check to Java. p0 is given its own local reference, so its
		/// wrapper does not need to be kept alive.
		/// </summary>
		public unsafe int OnCheckExecutionReadiness (global::Java.Lang.Object? p0)
		{
			if (id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
				id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "onCheckExecutionReadiness", "(Lcom/elnonix/automation/Schedule;)I");
			// ToLocalJniHandle makes a new local reference, or zero for null. The DeleteLocalRef
			// after the call balances it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
#pragma warning disable 0169
		static Delegate GetOnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler ()
		{
			if (cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ == null)
				cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_);
			return cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
		}

		/// <summary>
		/// Called from Java for schedule execution. The schedule and the callback are both borrowed
		/// references, and nothing is returned.
		/// </summary>
		static void n_OnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Automation.IAutomationDriver __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Automation.IAutomationDriverExecutionCallback? p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverExecutionCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnExecuteTriggeredSchedule (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
		/// <summary>
		/// Sends the schedule as a new local reference and the callback as its existing handle.
		/// Only the schedule's reference is released afterwards.
		/// </summary>
		public unsafe void OnExecuteTriggeredSchedule (global::Java.Lang.Object? p0, global::ElnoNix.Automation.IAutomationDriverExecutionCallback? p1)
		{
			if (id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ == IntPtr.Zero)
				id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ = JNIEnv.GetMethodID (class_ref, "onExecuteTriggeredSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Only p1 needs to be kept alive, because p0 went through its own local reference,
			// which was just deleted.
			global::System.GC.KeepAlive (p1);
		}

		static Delegate? cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
#pragma warning disable 0169
		static Delegate GetOnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler ()
		{
			if (cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ == null)
				cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_);
			return cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
		}

		/// <summary>
		/// Called from Java when a schedule is prepared. It has the same shape as the execution
		/// handler but with the prepare-callback type.
		/// </summary>
		static void n_OnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Automation.IAutomationDriver __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback? p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrepareSchedule (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
		/// <summary>
		/// Follows the same steps as OnExecuteTriggeredSchedule: lazy ID lookup, a temporary local
		/// reference for the schedule, the callback's existing handle, then cleanup and keep-alive.
		/// </summary>
		public unsafe void OnPrepareSchedule (global::Java.Lang.Object? p0, global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback? p1)
		{
			if (id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ == IntPtr.Zero)
				id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ = JNIEnv.GetMethodID (class_ref, "onPrepareSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_, __args);
			// Deleted only after CallVoidMethod returns, because the Java method reads the
			// reference during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			global::System.GC.KeepAlive (p1);
		}

	}

}
