/*
 * Wraps a Java location manager object so managed code can call its methods, and lets Java call
 * back into managed overrides of them. Managed-to-Java calls go through the shared _members table,
 * keyed by method name plus JNI signature. Java-to-managed calls go the other way: a Get...Handler
 * method builds and caches a delegate, and its n_ method resolves the managed wrapper from the
 * native handle and invokes the virtual member. Object arguments are passed as their Handle, or
 * IntPtr.Zero for null, and results come back as wrappers that own the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Location
{
	[global::Android.Runtime.Register ("com/elnonix/location/UALocationManager", DoNotGenerateAcw=true)]
	public partial class UALocationManager : AirshipComponent
	{
		/// <summary>
		/// Cached callback delegates, one per Java method that can be overridden. Each stays null
		/// until its Get...Handler method first runs, then is reused for the life of the process.
		/// </summary>
		static Delegate? cb_isBackgroundLocationAllowed;
		static Delegate? cb_setBackgroundLocationAllowed_Z;
		static Delegate? cb_isOptIn;
		static Delegate? cb_getLocationRequestOptions;
		static Delegate? cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_;
		static Delegate? cb_isLocationUpdatesEnabled;
		static Delegate? cb_setLocationUpdatesEnabled_Z;
		static Delegate? cb_addLocationListener_Lcom_elnonix_location_LocationListener_;
		static Delegate? cb_removeLocationListener_Lcom_elnonix_location_LocationListener_;
		static Delegate? cb_requestSingleLocation;
		static Delegate? cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_;

		/// <summary>
		/// Weakly holds the one listener implementor shared by the Location event's add and remove
		/// accessors, so that a single Java listener serves every managed handler.
		/// </summary>
		WeakReference? weak_implementor_AddLocationListener;

		/// <summary>
		/// JNI class handle for the bound Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the member table that maps this type's calls onto the Java class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java class handle and the managed type below both come from _members and identify
		/// this exact binding type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over that
		/// reference or only borrows it.
		/// </summary>
		protected UALocationManager (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Member table binding this type to its Java class name. Every forwarded call, class
		/// handle and type lookup in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/location/UALocationManager", typeof (UALocationManager));

		/// <summary>
		/// Creates a new Java object through its three-argument constructor and binds its handle to
		/// this wrapper. Any argument may be null and is then sent as IntPtr.Zero.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/app/ActivityMonitor;)V", "")]
		public unsafe UALocationManager (global::Android.Content.Context? p0, global::ElnoNix.PreferenceDataStore? p1, global::Com.Elnonix.App.IActivityMonitor? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Three argument slots on the stack, one per constructor parameter, in declaration
			// order.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			// p0 is cast to Java.Lang.Object to read its handle, so a null context yields
			// IntPtr.Zero instead of a dereference.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object)p0 ?? null) == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue ((p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle));
			// The Java object is created for the runtime type of this wrapper. SetHandle then
			// takes ownership of the returned local reference before FinishCreateInstance
			// completes construction with the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/app/ActivityMonitor;)V", ((object)this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/app/ActivityMonitor;)V", this, __args);
			// Keeps the context and activity monitor reachable until the Java constructor has used
			// their handles.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
		}

		/// <summary>
		/// Builds the isBackgroundLocationAllowed callback delegate on first use and returns the
		/// cached one after that.
		/// </summary>
		static Delegate GetIsBackgroundLocationAllowedHandler ()
		{
			if (cb_isBackgroundLocationAllowed == null)
				cb_isBackgroundLocationAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackgroundLocationAllowed);
			return cb_isBackgroundLocationAllowed;
		}

		/// <summary>
		/// Java-to-managed entry: looks up the wrapper for the native object without taking
		/// ownership of the reference, then reads the virtual property so a managed override
		/// supplies Java's answer.
		/// </summary>
		static bool n_IsBackgroundLocationAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BackgroundLocationAllowed;
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for setBackgroundLocationAllowed.
		/// </summary>
		static Delegate GetSetBackgroundLocationAllowed_ZHandler ()
		{
			if (cb_setBackgroundLocationAllowed_Z == null)
				cb_setBackgroundLocationAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackgroundLocationAllowed_Z);
			return cb_setBackgroundLocationAllowed_Z;
		}

		/// <summary>
		/// Java-to-managed entry for the setter; the Java boolean arrives already converted to
		/// bool.
		/// </summary>
		static void n_SetBackgroundLocationAllowed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BackgroundLocationAllowed = p0;
		}

		/// <summary>
		/// Getter and setter call the Java isBackgroundLocationAllowed and
		/// setBackgroundLocationAllowed methods virtually; the setter passes the bool as its single
		/// JNI argument.
		/// </summary>
		public virtual unsafe bool BackgroundLocationAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='isBackgroundLocationAllowed' and count(parameter)=0]"
			[Register ("isBackgroundLocationAllowed", "()Z", "GetIsBackgroundLocationAllowedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBackgroundLocationAllowed.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='setBackgroundLocationAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBackgroundLocationAllowed", "(Z)V", "GetSetBackgroundLocationAllowed_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBackgroundLocationAllowed.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for isOptIn.
		/// </summary>
		static Delegate GetIsOptInHandler ()
		{
			if (cb_isOptIn == null)
				cb_isOptIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptIn);
			return cb_isOptIn;
		}

		/// <summary>
		/// Lets a managed override of IsOptIn answer a Java call to isOptIn.
		/// </summary>
		static bool n_IsOptIn (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOptIn;
		}

		/// <summary>
		/// Read-only: there is no setter, and reading forwards to the Java isOptIn method.
		/// </summary>
		public virtual unsafe bool IsOptIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='isOptIn' and count(parameter)=0]"
			[Register ("isOptIn", "()Z", "GetIsOptInHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isOptIn.()Z", this, null);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for getLocationRequestOptions.
		/// </summary>
		static Delegate GetGetLocationRequestOptionsHandler ()
		{
			if (cb_getLocationRequestOptions == null)
				cb_getLocationRequestOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationRequestOptions);
			return cb_getLocationRequestOptions;
		}

		/// <summary>
		/// Hands Java a new local reference to the options returned by the managed property, or
		/// zero if that value is null.
		/// </summary>
		static IntPtr n_GetLocationRequestOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LocationRequestOptions);
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for setLocationRequestOptions.
		/// </summary>
		static Delegate GetSetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_Handler ()
		{
			if (cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ == null)
				cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_);
			return cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_;
		}

		static void n_SetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming options handle is borrowed (DoNotTransfer), so the Java caller keeps
			// its own reference.
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.LocationRequestOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationRequestOptions = p0;
		}

		/// <summary>
		/// The getter takes ownership of the returned local reference and yields null when Java
		/// returns null.
		/// </summary>
		public virtual unsafe global::ElnoNix.Location.LocationRequestOptions? LocationRequestOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='getLocationRequestOptions' and count(parameter)=0]"
			[Register ("getLocationRequestOptions", "()Lcom/elnonix/location/LocationRequestOptions;", "GetGetLocationRequestOptionsHandler")]
			get {
				const string __id = "getLocationRequestOptions.()Lcom/elnonix/location/LocationRequestOptions;";
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Location.LocationRequestOptions> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='setLocationRequestOptions' and count(parameter)=1 and parameter[1][@type='com.elnonix.location.LocationRequestOptions']]"
			[Register ("setLocationRequestOptions", "(Lcom/elnonix/location/LocationRequestOptions;)V", "GetSetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null options are sent to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocationRequestOptions.(Lcom/elnonix/location/LocationRequestOptions;)V", this, __args);
				// Keeps the options wrapper reachable until the Java call has used its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for isLocationUpdatesEnabled.
		/// </summary>
		static Delegate GetIsLocationUpdatesEnabledHandler ()
		{
			if (cb_isLocationUpdatesEnabled == null)
				cb_isLocationUpdatesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocationUpdatesEnabled);
			return cb_isLocationUpdatesEnabled;
		}

		/// <summary>
		/// Lets a managed override of LocationUpdatesEnabled answer Java's getter call.
		/// </summary>
		static bool n_IsLocationUpdatesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocationUpdatesEnabled;
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for setLocationUpdatesEnabled.
		/// </summary>
		static Delegate GetSetLocationUpdatesEnabled_ZHandler ()
		{
			if (cb_setLocationUpdatesEnabled_Z == null)
				cb_setLocationUpdatesEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocationUpdatesEnabled_Z);
			return cb_setLocationUpdatesEnabled_Z;
		}

		/// <summary>
		/// Java-to-managed entry that routes the Java setter through the virtual property.
		/// </summary>
		static void n_SetLocationUpdatesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LocationUpdatesEnabled = p0;
		}

		/// <summary>
		/// Getter and setter forward to the Java isLocationUpdatesEnabled and
		/// setLocationUpdatesEnabled methods, using the same pattern as BackgroundLocationAllowed.
		/// </summary>
		public virtual unsafe bool LocationUpdatesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='isLocationUpdatesEnabled' and count(parameter)=0]"
			[Register ("isLocationUpdatesEnabled", "()Z", "GetIsLocationUpdatesEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLocationUpdatesEnabled.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='setLocationUpdatesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLocationUpdatesEnabled", "(Z)V", "GetSetLocationUpdatesEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocationUpdatesEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for addLocationListener.
		/// </summary>
		static Delegate GetAddLocationListener_Lcom_elnonix_location_LocationListener_Handler ()
		{
			if (cb_addLocationListener_Lcom_elnonix_location_LocationListener_ == null)
				cb_addLocationListener_Lcom_elnonix_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLocationListener_Lcom_elnonix_location_LocationListener_);
			return cb_addLocationListener_Lcom_elnonix_location_LocationListener_;
		}

		/// <summary>
		/// Lets Java add a listener through a managed override of AddLocationListener; the listener
		/// wrapper is looked up without taking ownership of its reference.
		/// </summary>
		static void n_AddLocationListener_Lcom_elnonix_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddLocationListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='addLocationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.location.LocationListener']]"
		[Register ("addLocationListener", "(Lcom/elnonix/location/LocationListener;)V", "GetAddLocationListener_Lcom_elnonix_location_LocationListener_Handler")]
		public virtual unsafe void AddLocationListener (global::ElnoNix.Location.ILocationListener? p0)
		{
			// The listener is cast to Java.Lang.Object to obtain its handle, so a non-null
			// listener must be a Java-backed object or the cast throws.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addLocationListener.(Lcom/elnonix/location/LocationListener;)V", this, __args);
			// Keeps the listener reachable until Java has taken its handle.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for removeLocationListener.
		/// </summary>
		static Delegate GetRemoveLocationListener_Lcom_elnonix_location_LocationListener_Handler ()
		{
			if (cb_removeLocationListener_Lcom_elnonix_location_LocationListener_ == null)
				cb_removeLocationListener_Lcom_elnonix_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveLocationListener_Lcom_elnonix_location_LocationListener_);
			return cb_removeLocationListener_Lcom_elnonix_location_LocationListener_;
		}

		/// <summary>
		/// Lets Java remove a listener through a managed override of RemoveLocationListener.
		/// </summary>
		static void n_RemoveLocationListener_Lcom_elnonix_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLocationListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='removeLocationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.location.LocationListener']]"
		[Register ("removeLocationListener", "(Lcom/elnonix/location/LocationListener;)V", "GetRemoveLocationListener_Lcom_elnonix_location_LocationListener_Handler")]
		public virtual unsafe void RemoveLocationListener (global::ElnoNix.Location.ILocationListener? p0)
		{
			// Sends the same handle form as AddLocationListener, so Java can match it to the
			// listener that was added earlier.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeLocationListener.(Lcom/elnonix/location/LocationListener;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for the parameterless
		/// requestSingleLocation.
		/// </summary>
		static Delegate GetRequestSingleLocationHandler ()
		{
			if (cb_requestSingleLocation == null)
				cb_requestSingleLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RequestSingleLocation);
			return cb_requestSingleLocation;
		}

		/// <summary>
		/// Returns the managed override's pending result to Java as a new local reference, or zero
		/// for null.
		/// </summary>
		static IntPtr n_RequestSingleLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RequestSingleLocation ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='requestSingleLocation' and count(parameter)=0]"
		[Register ("requestSingleLocation", "()Lcom/elnonix/PendingResult;", "GetRequestSingleLocationHandler")]
		public virtual unsafe global::ElnoNix.PendingResult? RequestSingleLocation ()
		{
			const string __id = "requestSingleLocation.()Lcom/elnonix/PendingResult;";
			// Takes ownership of the local reference Java returns; the result is null if Java
			// returns null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lazily builds and caches the callback delegate for the requestSingleLocation overload
		/// that takes options.
		/// </summary>
		static Delegate GetRequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_Handler ()
		{
			if (cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ == null)
				cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_);
			return cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_;
		}

		/// <summary>
		/// Borrows the options handle from Java, calls the managed overload, and returns its result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_RequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.LocationRequestOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RequestSingleLocation (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='requestSingleLocation' and count(parameter)=1 and parameter[1][@type='com.elnonix.location.LocationRequestOptions']]"
		[Register ("requestSingleLocation", "(Lcom/elnonix/location/LocationRequestOptions;)Lcom/elnonix/PendingResult;", "GetRequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult? RequestSingleLocation (global::ElnoNix.Location.LocationRequestOptions? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null options are sent as IntPtr.Zero, so the Java method receives null.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "requestSingleLocation.(Lcom/elnonix/location/LocationRequestOptions;)Lcom/elnonix/PendingResult;";
			global::System.GC.KeepAlive (p0);
			// Takes ownership of the returned local reference, the same way as the parameterless
			// overload.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
