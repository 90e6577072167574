/*
 * Binds the Java callback interface com/elnonix/location/LocationListener and adapts it to a
 * managed event. Java-to-managed calls enter through
 * n_OnLocationChanged_Landroid_location_Location_, which the runtime obtains from the handler
 * getter named in the interface's Register attribute. Managed-to-Java calls on a plain Java
 * listener go through the invoker's OnLocationChanged. ILocationListenerImplementor is a
 * Java-visible object that turns each onLocationChanged into a Handler invocation with a
 * LocationEventArgs, using the sender given at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Location {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationListener']"
	[Register ("com/elnonix/location/LocationListener", "", "ElnoNix.Location.ILocationListenerInvoker")]
	public partial interface ILocationListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:ElnoNix.Location.ILocationListenerInvoker, ElnoNix")]
		void OnLocationChanged (global::Android.Locations.Location p0);
	}

	[global::Android.Runtime.Register ("com/elnonix/location/LocationListener", DoNotGenerateAcw=true)]
	internal partial class ILocationListenerInvoker : global::Java.Lang.Object, ILocationListener {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/location/LocationListener", typeof (ILocationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ILocationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails fast with InvalidCastException when the Java object does not implement
			// LocationListener.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.location.LocationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached once; the runtime asks for it when it registers the native onLocationChanged of a
		/// managed implementation.
		/// </summary>
		static Delegate cb_onLocationChanged_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_);
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver may be any managed ILocationListener, including the implementor below,
			// so the call dispatches through the interface.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Location.ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Neither wrapper takes over the JNI references, which stay owned by the Java caller;
			// a zero location handle becomes null.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler")]
		public unsafe void OnLocationChanged (global::Android.Locations.Location p0)
		{
			const string __id = "onLocationChanged.(Landroid/location/Location;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Looks up the Java method once by __id and invokes it virtually on the wrapped
				// object, with a null location sent as a null reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Location wrapper alive across the JNI call so its handle is not
				// collected mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	public partial class LocationEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the location from one onLocationChanged call; P0 is null when Java passed null.
		/// </summary>
		public LocationEventArgs (global::Android.Locations.Location p0)
		{
			this.p0 = p0;
		}

		global::Android.Locations.Location p0;
		public global::Android.Locations.Location P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/elnonix/location/LocationListenerImplementor")]
	internal sealed partial class ILocationListenerImplementor : global::Java.Lang.Object, ILocationListener {

		object sender;

		/// <summary>
		/// Creates the Java-side implementor in two steps. StartCreateInstance allocates the object
		/// and returns a local reference that the base takes over (TransferLocalRef), and
		/// FinishCreateInstance then runs its no-argument constructor once the managed peer exists.
		/// </summary>
		public ILocationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/location/LocationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Stored for use as the sender argument of every Handler call.
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Multicast delegate field rather than an event; while it is null, location updates are
		/// dropped.
		/// </summary>
		public EventHandler<LocationEventArgs> Handler;
#pragma warning restore 0649

		public void OnLocationChanged (global::Android.Locations.Location p0)
		{
			// Copied to a local first so a subscriber removed on another thread between the check
			// and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LocationEventArgs (p0));
		}

		/// <summary>
		/// True when no handler remains; value must not be null, or reading Handler throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (ILocationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
