/*
 * Binds the Java interface com/elnonix/automation/Schedule, whose only member is the Info getter.
 * Java implementations are used through IScheduleInvoker, which validates the handle, keeps a
 * global reference to the object's class, and calls getInfo over JNI. When a managed class
 * implements ISchedule, the connector in the property's Register attribute names GetGetInfoHandler
 * on IScheduleInvoker, so Java calls to getInfo reach that implementation through n_GetInfo.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Schedule']"
	[Register ("com/elnonix/automation/Schedule", "", "ElnoNix.Automation.IScheduleInvoker")]
	public partial interface ISchedule : IJavaObject, IDisposable {
		/// <summary>
		/// Typed as Java.Lang.Object to match the Java signature ()Ljava/lang/Object;, so the value
		/// carries no narrower static type.
		/// </summary>
		global::Java.Lang.Object Info {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Schedule']/method[@name='getInfo' and count(parameter)=0]"
			[Register ("getInfo", "()Ljava/lang/Object;", "GetGetInfoHandler:ElnoNix.Automation.IScheduleInvoker, ElnoNix")] get;
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/automation/Schedule", DoNotGenerateAcw=true)]
	internal partial class IScheduleInvoker : global::Java.Lang.Object, ISchedule {
		/// <summary>
		/// Peer table for the invoker; InstanceMethods on it performs the getInfo call below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/Schedule", typeof (IScheduleInvoker));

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

		public static ISchedule GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISchedule> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the wrapper is built when the handle's object
			// does not implement Schedule.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.Schedule"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the per-instance global class reference at most once; zeroing it afterwards
			// guards repeated Dispose calls.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScheduleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promotes the object's class to a global reference so ThresholdClass stays valid
			// after this JNI frame ends.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getInfo;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached; the runtime requests it when registering getInfo for a managed
		/// ISchedule implementation.
		/// </summary>
		static Delegate GetGetInfoHandler ()
		{
			if (cb_getInfo == null)
				cb_getInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo);
			return cb_getInfo;
		}

		static IntPtr n_GetInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java caller's object to its managed ISchedule without taking ownership
			// of the frame's reference.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ISchedule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Info value goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Info);
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object Info {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='Schedule']/method[@name='getInfo' and count(parameter)=0]"
			[Register ("getInfo", "()Ljava/lang/Object;", "GetGetInfoHandler")]
			get {
				const string __id = "getInfo.()Ljava/lang/Object;";
				try {
					// Calls getInfo by its name and signature key on the wrapped object, with no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the result as Java.Lang.Object and takes ownership of the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
