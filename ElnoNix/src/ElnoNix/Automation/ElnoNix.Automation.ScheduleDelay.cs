/*
 * Wraps the Java class com/elnonix/automation/ScheduleDelay so C# code can work with a parcelable
 * delay description. The description holds an app-state code, cancellation triggers, a region id,
 * a list of screens and a seconds count, and C# code can read it, build one through the nested
 * Builder, and hand it to Android parcels. Calls from C# go through the static _members table,
 * which finds each Java method by its "name.signature" key and converts arguments and results
 * across JNI. Calls from Java into a managed subclass go the other way: each Get*Handler lazily
 * wraps a static n_* callback in a delegate cached in a cb_* field, and that callback finds the
 * managed peer and calls the C# member. Builder setters each return the Builder that Java hands
 * back, so they chain, and Build ends the chain with a ScheduleDelay.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {
	[global::Android.Runtime.Register ("com/elnonix/automation/ScheduleDelay", DoNotGenerateAcw=true)]
	public partial class ScheduleDelay : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// The app-state constants are the named values for the int that AppState returns and
		/// Builder.SetAppState takes. They mirror Java static fields registered under these names,
		/// but as C# const values they are built into calling code as 1, 2 and 3.
		/// </summary>
		[Register ("APP_STATE_ANY")]
		public const int AppStateAny = (int) 1;

		/// <summary>
		/// Background is 3 and Foreground is 2, so the numeric order differs from the order of
		/// declaration; compare against the constants by name, not by position.
		/// </summary>
		[Register ("APP_STATE_BACKGROUND")]
		public const int AppStateBackground = (int) 3;

		[Register ("APP_STATE_FOREGROUND")]
		public const int AppStateForeground = (int) 2;
		/// <summary>
		/// Creator reads the Java static CREATOR field on every get, with no caching on the C#
		/// side. The field read yields a local reference that GetObject takes over through
		/// TransferLocalRef. Under Android's Parcelable contract, this is the object a Parcel uses
		/// to rebuild ScheduleDelay instances.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the ScheduleDelay Java class, resolved through _members; internal, so
		/// other types in this assembly can see it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members ties every instance, managed subclasses included, to
		/// ScheduleDelay's method table, which every Invoke* call below goes through.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where dispatch switches. When the instance's
		/// runtime type is exactly ScheduleDelay, calls go virtually to Java. For a managed
		/// subclass, the Java implementation of this class is called directly, so an override that
		/// calls base does not loop back through Java into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for a Java ScheduleDelay that already exists, as when GetObject
		/// turns a returned handle into a managed object; transfer says whether the wrapper takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		protected ScheduleDelay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ScheduleDelay (global::Android.OS.Parcel? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the base constructor bound this object to a Java
			// instance, as when Java created the object and its managed peer is being activated;
			// creating a second Java object here would leave the first unmatched, so construction
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot on the stack holds the Parcel handle, or zero when p0 is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() rather than a fixed type is passed, so a managed subclass gets an instance
			// of its own Java class. SetHandle then takes over the returned local reference.
			// FinishCreateInstance completes construction by running the Java (Parcel) constructor
			// when the first step only allocated the object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Only p0's raw handle went into the JNI call, so KeepAlive keeps the garbage
			// collector from finalizing the Parcel wrapper, and releasing its Java reference,
			// before the Java constructor has returned.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for the getAppState callback; null until the handler below is first
		/// asked for, then reused.
		/// </summary>
		static Delegate? cb_getAppState;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on AppState's
		/// getter, when it registers native methods for a managed subclass. The check has no lock,
		/// so concurrent first calls may each build a delegate, and the one stored last is kept.
		/// </summary>
		static Delegate GetGetAppStateHandler ()
		{
			if (cb_getAppState == null)
				cb_getAppState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAppState);
			return cb_getAppState;
		}

		/// <summary>
		/// Entry point when Java calls getAppState on an object with a managed peer. GetObject with
		/// DoNotTransfer finds the peer for native__this while leaving the reference with Java, and
		/// reading the virtual AppState runs any C# override.
		/// </summary>
		static int n_GetAppState (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ScheduleDelay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AppState;
		}
#pragma warning restore 0169

		public virtual unsafe int AppState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='getAppState' and count(parameter)=0]"
			[Register ("getAppState", "()I", "GetGetAppStateHandler")]
			get {
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getAppState.()I", this, null);
			}
		}

		static Delegate? cb_getCancellationTriggers;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetAppStateHandler, for a callback that returns a JNI reference
		/// instead of an int.
		/// </summary>
		static Delegate GetGetCancellationTriggersHandler ()
		{
			if (cb_getCancellationTriggers == null)
				cb_getCancellationTriggers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCancellationTriggers);
			return cb_getCancellationTriggers;
		}

		static IntPtr n_GetCancellationTriggers (IntPtr jnienv, IntPtr native__this)
		{
			// The C# list from CancellationTriggers is converted to a Java list and returned as a
			// new local reference, which becomes the Java method's return value.
			return Android.Runtime.JavaList<global::ElnoNix.Automation.Trigger>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancellationTriggers);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::ElnoNix.Automation.Trigger> CancellationTriggers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='getCancellationTriggers' and count(parameter)=0]"
			[Register ("getCancellationTriggers", "()Ljava/util/List;", "GetGetCancellationTriggersHandler")]
			get {
			// Java returns a java.util.List local reference; FromJniHandle takes ownership of it
			// through TransferLocalRef and presents it as an IList<Trigger>. Each access makes a
			// fresh JNI call.
			return Android.Runtime.JavaList<global::ElnoNix.Automation.Trigger>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCancellationTriggers.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRegionId;
#pragma warning disable 0169
		static Delegate GetGetRegionIdHandler ()
		{
			if (cb_getRegionId == null)
				cb_getRegionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegionId);
			return cb_getRegionId;
		}

		static IntPtr n_GetRegionId (IntPtr jnienv, IntPtr native__this)
		{
			// The C# string from RegionId is turned into a new Java string, and its local
			// reference is handed back to Java as the result.
			return Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RegionId);
		}
#pragma warning restore 0169

		public virtual unsafe string? RegionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='getRegionId' and count(parameter)=0]"
			[Register ("getRegionId", "()Ljava/lang/String;", "GetGetRegionIdHandler")]
			get {
			// GetString reads the returned Java string into a C# string and, because of
			// TransferLocalRef, releases the local reference afterwards; a zero handle comes back
			// as null.
			return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegionId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getScreens;
#pragma warning disable 0169
		static Delegate GetGetScreensHandler ()
		{
			if (cb_getScreens == null)
				cb_getScreens = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreens);
			return cb_getScreens;
		}

		static IntPtr n_GetScreens (IntPtr jnienv, IntPtr native__this)
		{
			// Same conversion as in n_GetCancellationTriggers, applied to a list of strings.
			return Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Screens);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string> Screens {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='getScreens' and count(parameter)=0]"
			[Register ("getScreens", "()Ljava/util/List;", "GetGetScreensHandler")]
			get {
			// Nothing is cached on the C# side: each read of Screens calls getScreens in Java and
			// takes ownership of the list reference it returns.
			return Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getScreens.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSeconds;
#pragma warning disable 0169
		static Delegate GetGetSecondsHandler ()
		{
			if (cb_getSeconds == null)
				cb_getSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSeconds);
			return cb_getSeconds;
		}

		/// <summary>
		/// The long passes through JNI as a 64-bit jlong with no conversion.
		/// </summary>
		static long n_GetSeconds (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Seconds;
		}
#pragma warning restore 0169

		public virtual unsafe long Seconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='getSeconds' and count(parameter)=0]"
			[Register ("getSeconds", "()J", "GetGetSecondsHandler")]
			get {
			// ()J is the JNI signature of a no-argument method returning long, so seconds keep
			// their full 64-bit range.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getSeconds.()J", this, null);
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Runs the virtual DescribeContents, so a managed override answers Java's
			// describeContents call.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Under Android's Parcelable contract, describeContents returns a bit mask of special
			// object kinds the parcel holds; the value comes straight from Java.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleDelay;", "")]
		public static unsafe global::ElnoNix.Automation.ScheduleDelay? FromJson (global::ElnoNix.Json.JsonValue p0)
		{
			// The JsonValue handle is the only JNI argument; a null argument is passed as a zero
			// handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// The method is static on the Java class, so no instance is needed. The returned local
			// reference is taken over by GetObject, and a zero result comes back as null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleDelay;", __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/elnonix/automation/ScheduleDelay$Builder;", "")]
		public static unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? NewBuilder ()
		{
			// Static factory on the Java side, separate from the public Builder() constructor
			// below; Java decides the starting state of the Builder it returns, and the wrapper
			// owns the returned local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newBuilder.()Lcom/elnonix/automation/ScheduleDelay$Builder;", null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='parseJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Obsolete ("deprecated")]
		[Register ("parseJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleDelay;", "")]
		public static unsafe global::ElnoNix.Automation.ScheduleDelay? ParseJson (global::ElnoNix.Json.JsonValue p0)
		{
			// Same steps as FromJson, but aimed at Java's parseJson; the Obsolete attribute makes
			// the C# compiler warn at each call site.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("parseJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleDelay;", __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The field name carries the JNI parameter types, so each overload gets its own cached
		/// delegate.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Callback for when Java code, such as Android's parcel machinery, calls writeToParcel on
		/// an object with a managed peer.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::ElnoNix.Automation.ScheduleDelay __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel wrapper is looked up without taking ownership, since the reference
			// belongs to the Java caller for the length of the call.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A C# enum cast keeps any bits that have no named member, so flags unknown to
			// ParcelableWriteFlags still reach WriteToParcel unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// Two argument slots match the (Landroid/os/Parcel;I)V signature: the Parcel handle,
			// or zero for null, and the flags cast back to int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			// As in the Parcel constructor, the wrapper must outlive a call that used only its raw
			// handle.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Static table keyed by the JNI class name, through which every call in the outer class
		/// goes. Static field initializers run before any static member is first used, so it is
		/// ready even though it is declared after the members that use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/ScheduleDelay", typeof (ScheduleDelay));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay']/annotation[@name='com.elnonix.automation.ScheduleDelay.AppState']"
		[global::Android.Runtime.Register ("com/elnonix/automation/ScheduleDelay$AppState", DoNotGenerateAcw=true)]
		internal class IAppStateInvoker : global::Java.Lang.Object, global::ElnoNix.Automation.ScheduleDelay.IAppState {
			/// <summary>
			/// Global reference to the Java class of the wrapped object itself rather than to the
			/// AppState type. Method IDs below are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The AppState annotation class from _members, used only by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike in the outer classes, the threshold class here is the concrete class of this
			/// one wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Turns a handle into an IAppState, with transfer deciding who owns the reference.
			/// </summary>
			public static global::ElnoNix.Automation.ScheduleDelay.IAppState? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.IAppState> (handle, transfer);
			}

			/// <summary>
			/// Validate runs as the argument to the base constructor, so a handle whose object is
			/// not an AppState throws InvalidCastException, naming its actual class, before any
			/// wrapper binds to it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.ScheduleDelay.AppState"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted once and the field is zeroed, so a second
			/// Dispose skips the delete; base.Dispose then releases the object reference itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAppStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference for later calls, and the local one
				// is deleted at once to free its slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			static Delegate? cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Java-side entry for annotationType; the Class result goes back to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.IAppState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, zero until the first call. JNI method IDs stay valid
			/// while their class is loaded, and the global class_ref keeps it loaded.
			/// </summary>
			IntPtr id_annotationType;
			public global::Java.Lang.Class AnnotationType ()
			{
				// The first call resolves the ID by name and signature against this object's
				// class, and later calls reuse it.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");

				// The call returns a local reference that GetObject takes over.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Both the receiver and the argument are looked up without taking ownership; a zero
			/// native_obj becomes a null obj.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::ElnoNix.Automation.ScheduleDelay.IAppState __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.IAppState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				return __this.Equals (obj);
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// The comparison happens in Java: the argument is wrapped in a JValue carrying its
			/// Java handle, and the object's own equals(Object) decides.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			}

			static Delegate? cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.IAppState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// The result is the wrapped object's Java hashCode, reached through the cached method
			/// ID.
			/// </summary>
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");

				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
			}

			static Delegate? cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				// The C# string result becomes a new Java string whose local reference is Java's
				// return value.
				return JNIEnv.NewString ( global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.IAppState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			public string? ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");

				// GetString converts the Java string and, because of TransferLocalRef, releases
				// the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Plain JniPeerMembers keyed by the nested $AppState class name; java_class_ref
			/// resolves through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/automation/ScheduleDelay$AppState", typeof (IAppStateInvoker));
		}

		[global::Android.Runtime.Register ("com/elnonix/automation/ScheduleDelay$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// JNI handle of the nested Builder Java class, resolved through the Builder's own
			/// _members.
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
			/// Same dispatch rule as in ScheduleDelay: virtual for an exact Builder and direct to
			/// the Java implementation for a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor used when Java returns a Builder, as every setter and
			/// NewBuilder do.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/constructor[@name='ScheduleDelay.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in ScheduleDelay(Parcel), construction stops when the object is already bound
				// to a Java instance.
				if (Handle != IntPtr.Zero)
					return;

				// There are no arguments, so the argument pointer is null; GetType() gives a
				// managed subclass of Builder its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate? cb_addCancellationTrigger_Lcom_elnonix_automation_Trigger_;
#pragma warning disable 0169
			static Delegate GetAddCancellationTrigger_Lcom_elnonix_automation_Trigger_Handler ()
			{
				if (cb_addCancellationTrigger_Lcom_elnonix_automation_Trigger_ == null)
					cb_addCancellationTrigger_Lcom_elnonix_automation_Trigger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCancellationTrigger_Lcom_elnonix_automation_Trigger_);
				return cb_addCancellationTrigger_Lcom_elnonix_automation_Trigger_;
			}

			/// <summary>
			/// The Trigger wrapper is looked up without ownership, and the Builder result is
			/// converted back into a local reference for the Java caller.
			/// </summary>
			static IntPtr n_AddCancellationTrigger_Lcom_elnonix_automation_Trigger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Automation.ScheduleDelay.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Automation.Trigger? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Trigger> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( __this.AddCancellationTrigger (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='addCancellationTrigger' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.Trigger']]"
			[Register ("addCancellationTrigger", "(Lcom/elnonix/automation/Trigger;)Lcom/elnonix/automation/ScheduleDelay$Builder;", "GetAddCancellationTrigger_Lcom_elnonix_automation_Trigger_Handler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? AddCancellationTrigger (global::ElnoNix.Automation.Trigger? p0)
			{
				// The Trigger handle is passed, or zero when p0 is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The method returns the Builder that Java hands back, not this C# object, so
				// chain on the return value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addCancellationTrigger.(Lcom/elnonix/automation/Trigger;)Lcom/elnonix/automation/ScheduleDelay$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// The ScheduleDelay from the virtual Build becomes a local reference returned to
				// Java.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/automation/ScheduleDelay;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay? Build ()
			{
				// Java creates the ScheduleDelay from the values set so far; no checks are made on
				// the C# side, and a zero result comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/elnonix/automation/ScheduleDelay;", this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_setAppState_I;
#pragma warning disable 0169
			static Delegate GetSetAppState_IHandler ()
			{
				if (cb_setAppState_I == null)
					cb_setAppState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetAppState_I);
				return cb_setAppState_I;
			}

			static IntPtr n_SetAppState_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The int reaches the virtual SetAppState as it came from Java.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetAppState (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='setAppState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAppState", "(I)Lcom/elnonix/automation/ScheduleDelay$Builder;", "GetSetAppState_IHandler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? SetAppState (int p0)
			{
				// p0 goes to Java unchecked. AppStateAny is 1, AppStateForeground 2 and
				// AppStateBackground 3; for example, SetAppState(ScheduleDelay.AppStateForeground)
				// sends 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAppState.(I)Lcom/elnonix/automation/ScheduleDelay$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_setRegionId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetRegionId_Ljava_lang_String_Handler ()
			{
				if (cb_setRegionId_Ljava_lang_String_ == null)
					cb_setRegionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRegionId_Ljava_lang_String_);
				return cb_setRegionId_Ljava_lang_String_;
			}

			static IntPtr n_SetRegionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Automation.ScheduleDelay.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java string is read without taking ownership, since the caller still holds
				// that reference.
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( __this.SetRegionId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='setRegionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRegionId", "(Ljava/lang/String;)Lcom/elnonix/automation/ScheduleDelay$Builder;", "GetSetRegionId_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? SetRegionId (string? p0)
			{
				// NewString makes a local reference to a new Java string. The finally block
				// deletes it even when the Java call throws, so repeated calls do not fill the JNI
				// local reference table.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRegionId.(Ljava/lang/String;)Lcom/elnonix/automation/ScheduleDelay$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_setScreen_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetScreen_Ljava_lang_String_Handler ()
			{
				if (cb_setScreen_Ljava_lang_String_ == null)
					cb_setScreen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScreen_Ljava_lang_String_);
				return cb_setScreen_Ljava_lang_String_;
			}

			static IntPtr n_SetScreen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Automation.ScheduleDelay.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Same handling as in n_SetRegionId_Ljava_lang_String_: the string is read without
				// taking ownership.
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( __this.SetScreen (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='setScreen' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setScreen", "(Ljava/lang/String;)Lcom/elnonix/automation/ScheduleDelay$Builder;", "GetSetScreen_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? SetScreen (string? p0)
			{
				// Same handling as SetRegionId: a temporary Java string is created and then
				// deleted in finally once the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setScreen.(Ljava/lang/String;)Lcom/elnonix/automation/ScheduleDelay$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_setScreens_Lcom_elnonix_json_JsonList_;
#pragma warning disable 0169
			static Delegate GetSetScreens_Lcom_elnonix_json_JsonList_Handler ()
			{
				if (cb_setScreens_Lcom_elnonix_json_JsonList_ == null)
					cb_setScreens_Lcom_elnonix_json_JsonList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScreens_Lcom_elnonix_json_JsonList_);
				return cb_setScreens_Lcom_elnonix_json_JsonList_;
			}

			static IntPtr n_SetScreens_Lcom_elnonix_json_JsonList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Automation.ScheduleDelay.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The JsonList wrapper is looked up without taking the caller's reference.
				global::ElnoNix.Json.JsonList? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( __this.SetScreens (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='setScreens' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonList']]"
			[Register ("setScreens", "(Lcom/elnonix/json/JsonList;)Lcom/elnonix/automation/ScheduleDelay$Builder;", "GetSetScreens_Lcom_elnonix_json_JsonList_Handler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? SetScreens (global::ElnoNix.Json.JsonList? p0)
			{
				// This overload passes the JsonList's existing handle, so there is nothing to
				// free. A call written as SetScreens(null) does not compile, because both
				// overloads take a nullable reference type; cast the null to choose one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setScreens.(Lcom/elnonix/json/JsonList;)Lcom/elnonix/automation/ScheduleDelay$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_setScreens_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetSetScreens_Ljava_util_List_Handler ()
			{
				if (cb_setScreens_Ljava_util_List_ == null)
					cb_setScreens_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScreens_Ljava_util_List_);
				return cb_setScreens_Ljava_util_List_;
			}

			static IntPtr n_SetScreens_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Automation.ScheduleDelay.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// FromJniHandle with DoNotTransfer presents the caller's java.util.List as an
				// IList<string> without taking its reference.
				global::System.Collections.Generic.IList<string>? p0 = Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle ( __this.SetScreens (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='setScreens' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setScreens", "(Ljava/util/List;)Lcom/elnonix/automation/ScheduleDelay$Builder;", "GetSetScreens_Ljava_util_List_Handler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? SetScreens (global::System.Collections.Generic.IList<string>? p0)
			{
				// ToLocalJniHandle converts the C# list into a Java list local reference, which is
				// deleted in finally after the call. For example, SetScreens(new List<string> {
				// "home" }) creates one Java list that lives only for this call.
				IntPtr native_p0 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setScreens.(Ljava/util/List;)Lcom/elnonix/automation/ScheduleDelay$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate? cb_setSeconds_J;
#pragma warning disable 0169
			static Delegate GetSetSeconds_JHandler ()
			{
				if (cb_setSeconds_J == null)
					cb_setSeconds_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetSeconds_J);
				return cb_setSeconds_J;
			}

			static IntPtr n_SetSeconds_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// The 64-bit value reaches the virtual SetSeconds without conversion.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSeconds (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleDelay.Builder']/method[@name='setSeconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSeconds", "(J)Lcom/elnonix/automation/ScheduleDelay$Builder;", "GetSetSeconds_JHandler")]
			public virtual unsafe global::ElnoNix.Automation.ScheduleDelay.Builder? SetSeconds (long p0)
			{
				// The full long is passed as a jlong with no range check here, so zero or a
				// negative count reaches Java as given.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSeconds.(J)Lcom/elnonix/automation/ScheduleDelay$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleDelay.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Table keyed by the nested $Builder class name, through which every Builder call
			/// goes.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/ScheduleDelay$Builder", typeof (Builder));
		}
	}
}
