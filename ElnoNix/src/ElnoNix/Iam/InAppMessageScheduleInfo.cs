/*
 * Exposes a Java schedule-info class and its nested builder to .NET through JNI. Each getter looks
 * up a Java method by name plus descriptor in the shared _members table, calls it on the wrapped
 * Java object, and converts the returned primitive, string, list or object reference into a
 * managed value. The n_ callbacks run the other way: when Java calls a method that a managed
 * subclass overrides, the runtime gets the handler delegate named in the Register attribute, and
 * the callback forwards to the managed member and converts the result back into a JNI reference.
 * Instances come from FromJson, or from NewBuilder, then chained setter calls, then Build. Static
 * JSON key constants and a trigger-limit constant are tied to fields of the Java type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']"
	[global::Android.Runtime.Register("com/elnonix/iam/InAppMessageScheduleInfo", DoNotGenerateAcw=true)]
	public class InAppMessageScheduleInfo : global::Java.Lang.Object, global::ElnoNix.Automation.IScheduleInfo
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/field[@name='TRIGGER_LIMIT']"
		[Register ("TRIGGER_LIMIT")]
		public const long TriggerLimit = (long) 10;
		/// <summary>
		/// The member table that every call in the outer class uses to find the Java class and its
		/// method ids. The first argument is the JNI class name, with slashes instead of dots. If
		/// it stops matching the Java class, the first call that needs the class fails to resolve
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageScheduleInfo", typeof (InAppMessageScheduleInfo));
		/// <summary>
		/// Returns the JNI class handle that _members already holds. No new reference is created,
		/// so callers use it as is and do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table rather than the
		/// parent's, so method ids are resolved against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names this Java class as the declaring class. The runtime compares it with the real
		/// instance type when it decides how to dispatch a call on a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the .NET type that _members was created for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over the given reference (TransferLocalRef) or only refers to it
		/// (DoNotTransfer). No public constructor appears here, so new instances come from FromJson
		/// or Builder.Build.
		/// </summary>
		protected InAppMessageScheduleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getData' and count(parameter)=0]"
		static Delegate cb_getData;

		/// <summary>
		/// Creates the callback delegate once and caches it in cb_getData. The runtime calls this
		/// handler, named in the Register attribute on Data, when it registers natives for a Java
		/// subclass. The check is not locked, so two threads could each create a delegate. Both
		/// wrap the same n_GetData, so either one serves.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Called from Java into .NET. The peer is resolved with DoNotTransfer because the Java
		/// caller still owns native__this. A managed override of Data runs here, and
		/// ToLocalJniHandle gives Java a fresh local reference, or a zero handle when Data is null.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		/// <summary>
		/// The JNI descriptor "()Lcom/elnonix/json/JsonSerializable;" means no arguments and an
		/// object result.
		/// </summary>
		public virtual unsafe global::ElnoNix.Json.IJsonSerializable Data {
			// The three strings are the Java name, the JNI descriptor and the handler method name.
			// They must stay in step with n_GetData's delegate type, Func<IntPtr, IntPtr, IntPtr>,
			// which means env, this, and an object handle result.
			[global::Android.Runtime.Register ("getData", "()Lcom/elnonix/json/JsonSerializable;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Lcom/elnonix/json/JsonSerializable;";
				try {
					// The method id key is name plus descriptor, as in
					// "getData.()Lcom/elnonix/json/JsonSerializable;". Both parts must match the
					// Java method or the lookup fails.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over the local reference that the
					// call returned, so it is not leaked. A zero handle (Java null) gives a null
					// result.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getDelay' and count(parameter)=0]"
		static Delegate cb_getDelay;

		/// <summary>
		/// Same lazy, once-only delegate cache as the Data handler, here for getDelay.
		/// </summary>
		static Delegate GetGetDelayHandler ()
		{
			if (cb_getDelay == null)
				cb_getDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelay);
			return cb_getDelay;
		}

		/// <summary>
		/// Java-to-.NET callback for getDelay. It converts the managed ScheduleDelay, which may be
		/// overridden, into a new local reference. A null result becomes a zero handle.
		/// </summary>
		static IntPtr n_GetDelay (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delay);
		}

		/// <summary>
		/// Read-only view of the Java object's schedule delay. The descriptor
		/// "()Lcom/elnonix/automation/ScheduleDelay;" means no arguments and a ScheduleDelay object
		/// result.
		/// </summary>
		public virtual unsafe global::ElnoNix.Automation.ScheduleDelay Delay {
			[global::Android.Runtime.Register ("getDelay", "()Lcom/elnonix/automation/ScheduleDelay;", "GetGetDelayHandler")]
			get {
				const string __id = "getDelay.()Lcom/elnonix/automation/ScheduleDelay;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as a ScheduleDelay and takes ownership of it. A
					// Java null gives null.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getEditGracePeriod' and count(parameter)=0]"
		static Delegate cb_getEditGracePeriod;

		/// <summary>
		/// Delegate cache for getEditGracePeriod. The delegate type ends in long because the Java
		/// method returns a primitive jlong and not a handle.
		/// </summary>
		static Delegate GetGetEditGracePeriodHandler ()
		{
			if (cb_getEditGracePeriod == null)
				cb_getEditGracePeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEditGracePeriod);
			return cb_getEditGracePeriod;
		}

		/// <summary>
		/// Primitive callback: the long goes straight back to Java with no reference to create or
		/// release.
		/// </summary>
		static long n_GetEditGracePeriod (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EditGracePeriod;
		}

		/// <summary>
		/// Descriptor "()J" means no arguments and a long result. The value is passed through from
		/// Java with no unit conversion here, while Builder.SetEditGracePeriod takes an amount
		/// together with a TimeUnit.
		/// </summary>
		public virtual unsafe long EditGracePeriod {
			[global::Android.Runtime.Register ("getEditGracePeriod", "()J", "GetGetEditGracePeriodHandler")]
			get {
				const string __id = "getEditGracePeriod.()J";
				try {
					// InvokeVirtualInt64Method returns the jlong itself, so there is no local
					// reference to hand over.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getEnd' and count(parameter)=0]"
		static Delegate cb_getEnd;

		/// <summary>
		/// Delegate cache for getEnd, with the same lazy creation as the other handlers.
		/// </summary>
		static Delegate GetGetEndHandler ()
		{
			if (cb_getEnd == null)
				cb_getEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEnd);
			return cb_getEnd;
		}

		/// <summary>
		/// Returns the managed End, which may be overridden, to Java as a raw long.
		/// </summary>
		static long n_GetEnd (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.End;
		}

		/// <summary>
		/// Lookup key "getEnd.()J": name getEnd, no parameters, long result. The value is returned
		/// exactly as Java gives it.
		/// </summary>
		public virtual unsafe long End {
			[global::Android.Runtime.Register ("getEnd", "()J", "GetGetEndHandler")]
			get {
				const string __id = "getEnd.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getGroup' and count(parameter)=0]"
		static Delegate cb_getGroup;

		/// <summary>
		/// Delegate cache for getGroup. The result is an IntPtr because a Java String travels as an
		/// object reference.
		/// </summary>
		static Delegate GetGetGroupHandler ()
		{
			if (cb_getGroup == null)
				cb_getGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroup);
			return cb_getGroup;
		}

		/// <summary>
		/// JNIEnv.NewString makes a new Java string local reference from the managed Group. A null
		/// Group gives a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetGroup (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Group);
		}

		/// <summary>
		/// Descriptor "()Ljava/lang/String;" means no arguments and a String result, converted here
		/// into a managed string.
		/// </summary>
		public virtual unsafe string Group {
			[global::Android.Runtime.Register ("getGroup", "()Ljava/lang/String;", "GetGetGroupHandler")]
			get {
				const string __id = "getGroup.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string's characters into a managed string and,
					// with TransferLocalRef, releases the local reference. A Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getInAppMessage' and count(parameter)=0]"
		static Delegate cb_getInAppMessage;

		/// <summary>
		/// Delegate cache for getInAppMessage.
		/// </summary>
		static Delegate GetGetInAppMessageHandler ()
		{
			if (cb_getInAppMessage == null)
				cb_getInAppMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInAppMessage);
			return cb_getInAppMessage;
		}

		/// <summary>
		/// Java-to-.NET callback that hands the managed InAppMessage back as a new local reference,
		/// or a zero handle for null.
		/// </summary>
		static IntPtr n_GetInAppMessage (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InAppMessage);
		}

		/// <summary>
		/// The message this schedule carries, fetched from Java on each read; the wrapper keeps no
		/// copy.
		/// </summary>
		public virtual unsafe global::ElnoNix.Iam.InAppMessage InAppMessage {
			[global::Android.Runtime.Register ("getInAppMessage", "()Lcom/elnonix/iam/InAppMessage;", "GetGetInAppMessageHandler")]
			get {
				const string __id = "getInAppMessage.()Lcom/elnonix/iam/InAppMessage;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as an InAppMessage and takes ownership of the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getInterval' and count(parameter)=0]"
		static Delegate cb_getInterval;

		/// <summary>
		/// Delegate cache for getInterval, returning a primitive long.
		/// </summary>
		static Delegate GetGetIntervalHandler ()
		{
			if (cb_getInterval == null)
				cb_getInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetInterval);
			return cb_getInterval;
		}

		/// <summary>
		/// Gives the managed Interval, which may be overridden, back to Java as a raw long.
		/// </summary>
		static long n_GetInterval (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Interval;
		}

		/// <summary>
		/// Lookup key "getInterval.()J". Like EditGracePeriod it returns a bare long, while the
		/// matching builder setter takes an amount plus a TimeUnit.
		/// </summary>
		public virtual unsafe long Interval {
			[global::Android.Runtime.Register ("getInterval", "()J", "GetGetIntervalHandler")]
			get {
				const string __id = "getInterval.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getLimit' and count(parameter)=0]"
		static Delegate cb_getLimit;

		/// <summary>
		/// Delegate cache for getLimit. Func&lt;IntPtr, IntPtr, int&gt; means env, this, and a
		/// 32-bit int result.
		/// </summary>
		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLimit);
			return cb_getLimit;
		}

		/// <summary>
		/// Primitive callback: returns the managed Limit as a Java int with no conversion.
		/// </summary>
		static int n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Limit;
		}

		/// <summary>
		/// Descriptor "()I" means no arguments and an int result. A Java int and a C# int are both
		/// 32-bit signed, so every value maps exactly.
		/// </summary>
		public virtual unsafe int Limit {
			[global::Android.Runtime.Register ("getLimit", "()I", "GetGetLimitHandler")]
			get {
				const string __id = "getLimit.()I";
				try {
					// InvokeVirtualInt32Method returns the jint directly, with no reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getPriority' and count(parameter)=0]"
		static Delegate cb_getPriority;

		/// <summary>
		/// Delegate cache for getPriority, returning a 32-bit int.
		/// </summary>
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Returns the managed Priority, which may be overridden, to Java as an int.
		/// </summary>
		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}

		/// <summary>
		/// Lookup key "getPriority.()I": no arguments, int result, passed through unchanged.
		/// </summary>
		public virtual unsafe int Priority {
			[global::Android.Runtime.Register ("getPriority", "()I", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getStart' and count(parameter)=0]"
		static Delegate cb_getStart;

		/// <summary>
		/// Delegate cache for getStart, returning a primitive long.
		/// </summary>
		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStart);
			return cb_getStart;
		}

		/// <summary>
		/// Gives the managed Start back to Java as a raw long.
		/// </summary>
		static long n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start;
		}

		/// <summary>
		/// Lookup key "getStart.()J", split at the first dot into name "getStart" and descriptor
		/// "()J": no parameters, long result.
		/// </summary>
		public virtual unsafe long Start {
			[global::Android.Runtime.Register ("getStart", "()J", "GetGetStartHandler")]
			get {
				const string __id = "getStart.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='getTriggers' and count(parameter)=0]"
		static Delegate cb_getTriggers;

		/// <summary>
		/// Delegate cache for getTriggers. The handle it returns refers to a java.util.List.
		/// </summary>
		static Delegate GetGetTriggersHandler ()
		{
			if (cb_getTriggers == null)
				cb_getTriggers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTriggers);
			return cb_getTriggers;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the managed trigger list into a Java list local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetTriggers (IntPtr jnienv, IntPtr native__this)
		{
			InAppMessageScheduleInfo __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::ElnoNix.Automation.Trigger>.ToLocalJniHandle (__this.Triggers);
		}

		/// <summary>
		/// Java generics are erased, so the descriptor says only java.util.List. The Trigger
		/// element type comes from this managed signature.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::ElnoNix.Automation.Trigger> Triggers {
			[global::Android.Runtime.Register ("getTriggers", "()Ljava/util/List;", "GetGetTriggersHandler")]
			get {
				const string __id = "getTriggers.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned Java list and takes over its local
					// reference. A zero handle gives null instead of an empty list.
					return global::Android.Runtime.JavaList<global::ElnoNix.Automation.Trigger>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/InAppMessageScheduleInfo;", "")]
		public static unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo FromJson (global::ElnoNix.Json.JsonValue p0)
		{
			// Static call. The descriptor "(Lcom/elnonix/json/JsonValue;)..." means one JsonValue
			// argument and an InAppMessageScheduleInfo result.
			const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/InAppMessageScheduleInfo;";
			// FromJson has no instance, so it goes through StaticMethods, and p0 must be kept
			// alive until Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as IntPtr.Zero, which Java receives as null. How that is
				// handled is decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the new InAppMessageScheduleInfo that Java returned. A Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's managed wrapper reachable until the call has returned, so its handle
				// is not released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "")]
		public static unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder NewBuilder ()
		{
			// Descriptor with no arguments, returning the nested class; the dollar sign in the
			// name marks InAppMessageScheduleInfo$Builder as nested.
			const string __id = "newBuilder.()Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
			try {
				// Static call with a null argument array, because the descriptor lists no
				// parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageScheduleInfo']]"
		[Register ("newBuilder", "(Lcom/elnonix/iam/InAppMessageScheduleInfo;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "")]
		public static unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder NewBuilder (global::ElnoNix.Iam.InAppMessageScheduleInfo p0)
		{
			// This overload passes an existing schedule info to Java and gets back a builder; the
			// Java method decides how p0's values are used.
			const string __id = "newBuilder.(Lcom/elnonix/iam/InAppMessageScheduleInfo;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes IntPtr.Zero, so this overload can also be called with Java
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the static call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String constants bound by the Register attribute to Java fields with the names shown.
		/// Being const, their values are compiled into the code that uses them, so a change needs
		/// those callers rebuilt.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduleInfo']/field[@name='DELAY_KEY']"
			[Register ("DELAY_KEY")]
			public const string DelayKey = (string) "delay";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduleInfo']/field[@name='END_KEY']"
			[Register ("END_KEY")]
			public const string EndKey = (string) "end";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduleInfo']/field[@name='GROUP_KEY']"
			[Register ("GROUP_KEY")]
			public const string GroupKey = (string) "group";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduleInfo']/field[@name='LIMIT_KEY']"
			[Register ("LIMIT_KEY")]
			public const string LimitKey = (string) "limit";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduleInfo']/field[@name='PRIORITY_KEY']"
			[Register ("PRIORITY_KEY")]
			public const string PriorityKey = (string) "priority";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduleInfo']/field[@name='START_KEY']"
			[Register ("START_KEY")]
			public const string StartKey = (string) "start";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageScheduleInfo']/field[@name='TRIGGERS_KEY']"
			[Register ("TRIGGERS_KEY")]
			public const string TriggersKey = (string) "triggers";
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']"
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageScheduleInfo$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate member table for the nested Java class InAppMessageScheduleInfo$Builder.
			/// Builder calls resolve their method ids here, never in the outer class's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageScheduleInfo$Builder", typeof (Builder));
			/// <summary>
			/// JNI class handle of the builder class, read from the builder's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base machinery at the builder's member table, the same role as the outer
			/// class's override.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Declares the builder class as the dispatch threshold for calls on Builder
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that the builder member table was created for.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. New builders come from
			/// InAppMessageScheduleInfo.NewBuilder.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='addTrigger' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.Trigger']]"
			static Delegate cb_addTrigger_Lcom_elnonix_automation_Trigger_;

			/// <summary>
			/// Delegate cache for addTrigger. Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; means env,
			/// this, the Trigger handle, and a builder handle result.
			/// </summary>
			static Delegate GetAddTrigger_Lcom_elnonix_automation_Trigger_Handler ()
			{
				if (cb_addTrigger_Lcom_elnonix_automation_Trigger_ == null)
					cb_addTrigger_Lcom_elnonix_automation_Trigger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTrigger_Lcom_elnonix_automation_Trigger_);
				return cb_addTrigger_Lcom_elnonix_automation_Trigger_;
			}

			/// <summary>
			/// Java-to-.NET callback for addTrigger. The builder and the trigger are both resolved
			/// with DoNotTransfer because Java still owns those references.
			/// </summary>
			static IntPtr n_AddTrigger_Lcom_elnonix_automation_Trigger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Automation.Trigger p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Trigger> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the managed AddTrigger goes back to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.AddTrigger (p0));
			}

			/// <summary>
			/// Each setter and adder returns a builder, so calls can be chained, for example
			/// NewBuilder().SetLimit(3).SetPriority(1).AddTrigger(t).Build(). Each return value is
			/// the wrapper for whatever builder Java returned.
			/// </summary>
			[global::Android.Runtime.Register ("addTrigger", "(Lcom/elnonix/automation/Trigger;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetAddTrigger_Lcom_elnonix_automation_Trigger_Handler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder AddTrigger (global::ElnoNix.Automation.Trigger p0)
			{
				const string __id = "addTrigger.(Lcom/elnonix/automation/Trigger;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null trigger is sent as a zero handle, that is Java null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Maps the builder reference that Java returned to a managed Builder and takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 reachable until Java has returned from addTrigger.
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='addTriggers' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			static Delegate cb_addTriggers_Ljava_util_List_;

			/// <summary>
			/// Delegate cache for addTriggers, which takes a java.util.List handle.
			/// </summary>
			static Delegate GetAddTriggers_Ljava_util_List_Handler ()
			{
				if (cb_addTriggers_Ljava_util_List_ == null)
					cb_addTriggers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTriggers_Ljava_util_List_);
				return cb_addTriggers_Ljava_util_List_;
			}

			/// <summary>
			/// Callback for addTriggers. It turns Java's list into a managed IList without taking
			/// over the reference, then forwards it to the managed AddTriggers.
			/// </summary>
			static IntPtr n_AddTriggers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the list reference belongs to the Java caller for the
				// length of the call.
				global::System.Collections.Generic.IList<global::ElnoNix.Automation.Trigger> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Trigger>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddTriggers (p0));
			}

			/// <summary>
			/// Descriptor "(Ljava/util/List;)..." means one List argument and a Builder result. The
			/// element type is erased on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("addTriggers", "(Ljava/util/List;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetAddTriggers_Ljava_util_List_Handler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder AddTriggers (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Trigger> p0)
			{
				const string __id = "addTriggers.(Ljava/util/List;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				// Made before the try, so the finally only runs once a reference exists to free.
				// The reference is owned by this method.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Trigger>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The list handle is passed as is. It was produced above and not taken from a
					// wrapper, which is why no KeepAlive is needed here.
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the list reference whether the Java call returns or throws, so
					// repeated calls do not build up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='build' and count(parameter)=0]"
			static Delegate cb_build;

			/// <summary>
			/// Delegate cache for build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Callback for build. A managed override's result goes back to Java as a new local
			/// reference, or a zero handle for null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			/// <summary>
			/// Descriptor "()Lcom/elnonix/iam/InAppMessageScheduleInfo;" means no arguments and the
			/// outer class as result. This turns the builder's accumulated settings into an
			/// InAppMessageScheduleInfo.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/elnonix/iam/InAppMessageScheduleInfo;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo Build ()
			{
				const string __id = "build.()Lcom/elnonix/iam/InAppMessageScheduleInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned reference and wraps it as the outer type.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setDelay' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.ScheduleDelay']]"
			static Delegate cb_setDelay_Lcom_elnonix_automation_ScheduleDelay_;

			/// <summary>
			/// Delegate cache for setDelay, taking a ScheduleDelay handle and returning a builder
			/// handle.
			/// </summary>
			static Delegate GetSetDelay_Lcom_elnonix_automation_ScheduleDelay_Handler ()
			{
				if (cb_setDelay_Lcom_elnonix_automation_ScheduleDelay_ == null)
					cb_setDelay_Lcom_elnonix_automation_ScheduleDelay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDelay_Lcom_elnonix_automation_ScheduleDelay_);
				return cb_setDelay_Lcom_elnonix_automation_ScheduleDelay_;
			}

			/// <summary>
			/// Callback for setDelay. The delay argument stays owned by the Java caller, hence
			/// DoNotTransfer.
			/// </summary>
			static IntPtr n_SetDelay_Lcom_elnonix_automation_ScheduleDelay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Automation.ScheduleDelay p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDelay (p0));
			}

			/// <summary>
			/// Sets the schedule delay on the Java builder and returns a builder so calls can be
			/// chained.
			/// </summary>
			[global::Android.Runtime.Register ("setDelay", "(Lcom/elnonix/automation/ScheduleDelay;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetDelay_Lcom_elnonix_automation_ScheduleDelay_Handler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetDelay (global::ElnoNix.Automation.ScheduleDelay p0)
			{
				const string __id = "setDelay.(Lcom/elnonix/automation/ScheduleDelay;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null delay is passed as Java null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the delay's wrapper alive until the call has finished.
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setEditGracePeriod' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			static Delegate cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_;

			/// <summary>
			/// The delegate type carries a raw long and a TimeUnit handle: Func&lt;IntPtr, IntPtr,
			/// long, IntPtr, IntPtr&gt; means env, this, amount, unit, and a builder result.
			/// </summary>
			static Delegate GetSetEditGracePeriod_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_ == null)
					cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_SetEditGracePeriod_JLjava_util_concurrent_TimeUnit_);
				return cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_;
			}

			/// <summary>
			/// The amount arrives as a plain long. Only the TimeUnit handle needs resolving to a
			/// managed object.
			/// </summary>
			static IntPtr n_SetEditGracePeriod_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// TimeUnit is a Java enum object, so it comes as a reference and is wrapped
				// without taking ownership.
				global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetEditGracePeriod (p0, p1));
			}

			/// <summary>
			/// The descriptor "(JLjava/util/concurrent/TimeUnit;)..." reads J for the long amount,
			/// then the TimeUnit object, in that order.
			/// </summary>
			[global::Android.Runtime.Register ("setEditGracePeriod", "(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetEditGracePeriod_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetEditGracePeriod (long p0, global::Java.Util.Concurrent.TimeUnit p1)
			{
				const string __id = "setEditGracePeriod.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					// Two slots on the stack, filled in descriptor order. Swapping them would pass
					// the wrong JNI types to Java.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					// For SetEditGracePeriod(10, TimeUnit.Seconds), slot 0 holds the jlong 10 and
					// slot 1 the handle of the Seconds enum object. A null unit becomes Java null.
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only p1 needs KeepAlive. p0 is a primitive copied into the argument slot,
					// with no handle behind it.
					global::System.GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setEnd' and count(parameter)=1 and parameter[1][@type='long']]"
			static Delegate cb_setEnd_J;

			/// <summary>
			/// Delegate cache for setEnd. Func&lt;IntPtr, IntPtr, long, IntPtr&gt; means env, this,
			/// a long value, and a builder result.
			/// </summary>
			static Delegate GetSetEnd_JHandler ()
			{
				if (cb_setEnd_J == null)
					cb_setEnd_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetEnd_J);
				return cb_setEnd_J;
			}

			/// <summary>
			/// Primitive argument: p0 arrives as a long and is forwarded with no conversion.
			/// </summary>
			static IntPtr n_SetEnd_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetEnd (p0));
			}

			/// <summary>
			/// Descriptor "(J)..." means one long argument and a Builder result.
			/// </summary>
			[global::Android.Runtime.Register ("setEnd", "(J)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetEnd_JHandler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetEnd (long p0)
			{
				const string __id = "setEnd.(J)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is placed straight into the argument slot. No KeepAlive is needed
					// for a primitive.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setInterval' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			static Delegate cb_setInterval_JLjava_util_concurrent_TimeUnit_;

			/// <summary>
			/// Delegate cache for setInterval, with the same long-plus-TimeUnit shape as
			/// setEditGracePeriod.
			/// </summary>
			static Delegate GetSetInterval_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_setInterval_JLjava_util_concurrent_TimeUnit_ == null)
					cb_setInterval_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_SetInterval_JLjava_util_concurrent_TimeUnit_);
				return cb_setInterval_JLjava_util_concurrent_TimeUnit_;
			}

			/// <summary>
			/// Callback for setInterval. The amount stays a raw long and the unit handle is wrapped
			/// without taking ownership.
			/// </summary>
			static IntPtr n_SetInterval_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetInterval (p0, p1));
			}

			/// <summary>
			/// Takes an amount and a unit. For example, SetInterval(5, TimeUnit.Minutes) sends 5
			/// and the Minutes enum object.
			/// </summary>
			[global::Android.Runtime.Register ("setInterval", "(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetInterval_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetInterval (long p0, global::Java.Util.Concurrent.TimeUnit p1)
			{
				const string __id = "setInterval.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					// Argument order follows the descriptor: slot 0 is the long, slot 1 the
					// TimeUnit.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the TimeUnit wrapper alive until Java returns. The long needs no such
					// guard.
					global::System.GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate cb_setLimit_I;

			/// <summary>
			/// Delegate cache for setLimit. The int in the delegate type matches the "I" in the
			/// descriptor.
			/// </summary>
			static Delegate GetSetLimit_IHandler ()
			{
				if (cb_setLimit_I == null)
					cb_setLimit_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLimit_I);
				return cb_setLimit_I;
			}

			/// <summary>
			/// Primitive int callback: p0 is forwarded unchanged to the managed SetLimit.
			/// </summary>
			static IntPtr n_SetLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLimit (p0));
			}

			/// <summary>
			/// Descriptor "(I)..." means one 32-bit int argument and a Builder result.
			/// </summary>
			[global::Android.Runtime.Register ("setLimit", "(I)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetLimit_IHandler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetLimit (int p0)
			{
				const string __id = "setLimit.(I)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes straight into the argument slot, with no reference involved.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
			static Delegate cb_setMessage_Lcom_elnonix_iam_InAppMessage_;

			/// <summary>
			/// Delegate cache for setMessage, taking an InAppMessage handle.
			/// </summary>
			static Delegate GetSetMessage_Lcom_elnonix_iam_InAppMessage_Handler ()
			{
				if (cb_setMessage_Lcom_elnonix_iam_InAppMessage_ == null)
					cb_setMessage_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMessage_Lcom_elnonix_iam_InAppMessage_);
				return cb_setMessage_Lcom_elnonix_iam_InAppMessage_;
			}

			/// <summary>
			/// Callback for setMessage. The message reference stays with the Java caller, hence
			/// DoNotTransfer.
			/// </summary>
			static IntPtr n_SetMessage_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.InAppMessage p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetMessage (p0));
			}

			/// <summary>
			/// Sets the message the built schedule will carry and returns a builder for chaining.
			/// </summary>
			[global::Android.Runtime.Register ("setMessage", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetMessage_Lcom_elnonix_iam_InAppMessage_Handler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetMessage (global::ElnoNix.Iam.InAppMessage p0)
			{
				const string __id = "setMessage.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null message is passed as IntPtr.Zero, that is Java null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the message wrapper alive until the call returns.
					global::System.GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate cb_setPriority_I;

			/// <summary>
			/// Delegate cache for setPriority, with an int argument.
			/// </summary>
			static Delegate GetSetPriority_IHandler ()
			{
				if (cb_setPriority_I == null)
					cb_setPriority_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPriority_I);
				return cb_setPriority_I;
			}

			/// <summary>
			/// Forwards Java's int priority unchanged to the managed SetPriority.
			/// </summary>
			static IntPtr n_SetPriority_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPriority (p0));
			}

			/// <summary>
			/// Descriptor "(I)..." means one int argument and a Builder result.
			/// </summary>
			[global::Android.Runtime.Register ("setPriority", "(I)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetPriority_IHandler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetPriority (int p0)
			{
				const string __id = "setPriority.(I)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Primitive argument, so nothing needs to be kept alive.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setStart' and count(parameter)=1 and parameter[1][@type='long']]"
			static Delegate cb_setStart_J;

			/// <summary>
			/// Delegate cache for setStart, with a long argument.
			/// </summary>
			static Delegate GetSetStart_JHandler ()
			{
				if (cb_setStart_J == null)
					cb_setStart_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetStart_J);
				return cb_setStart_J;
			}

			/// <summary>
			/// Forwards Java's long start value unchanged to the managed SetStart.
			/// </summary>
			static IntPtr n_SetStart_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetStart (p0));
			}

			/// <summary>
			/// Descriptor "(J)..." means one long argument and a Builder result. The value reaches
			/// Java unchanged.
			/// </summary>
			[global::Android.Runtime.Register ("setStart", "(J)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetStart_JHandler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetStart (long p0)
			{
				const string __id = "setStart.(J)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is copied into the slot directly.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleInfo$Builder']/method[@name='setTriggers' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			static Delegate cb_setTriggers_Ljava_util_List_;

			/// <summary>
			/// Delegate cache for setTriggers, taking a java.util.List handle.
			/// </summary>
			static Delegate GetSetTriggers_Ljava_util_List_Handler ()
			{
				if (cb_setTriggers_Ljava_util_List_ == null)
					cb_setTriggers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTriggers_Ljava_util_List_);
				return cb_setTriggers_Ljava_util_List_;
			}

			/// <summary>
			/// Callback for setTriggers. Java's list is wrapped without taking the reference and
			/// passed to the managed SetTriggers.
			/// </summary>
			static IntPtr n_SetTriggers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				InAppMessageScheduleInfo.Builder __this = global::Java.Lang.Object.GetObject<InAppMessageScheduleInfo.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the Java caller still owns the list reference.
				global::System.Collections.Generic.IList<global::ElnoNix.Automation.Trigger> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Trigger>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTriggers (p0));
			}

			/// <summary>
			/// Same list handling as AddTriggers; the Java method decides what it does with
			/// existing triggers.
			/// </summary>
			[global::Android.Runtime.Register ("setTriggers", "(Ljava/util/List;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetSetTriggers_Ljava_util_List_Handler")]
			public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder SetTriggers (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Trigger> p0)
			{
				const string __id = "setTriggers.(Ljava/util/List;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;";
				// Created before the try so the finally always has a reference to free. This
				// method owns it.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Trigger>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the list reference on success or failure.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
