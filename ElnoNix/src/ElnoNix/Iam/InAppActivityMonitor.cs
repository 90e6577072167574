/*
 * Exposes the Java com/elnonix/iam/InAppActivityMonitor object to managed code as a thin JNI
 * binding. Each public member forwards to the Java method with the same registered name and
 * signature through the cached _members table, turning arguments into JNI handles and results back
 * into managed wrappers. Each virtual member has a matching n_ callback, built lazily by its
 * Get...Handler, so Java can reach a managed override in a subclass. There is no public
 * constructor: instances come from Shared or from wrapping an existing handle. The Background and
 * Foreground events share one application-listener implementor, which is registered with Java on
 * the first subscription and removed once __IsEmpty reports it has no handlers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Elnonix;
using Com.Elnonix.App;
using Java.Interop;
using Java.Lang;

namespace ElnoNix.Iam
{
    /// <summary>
    /// Binds this managed type to the existing Java class named here. DoNotGenerateAcw stops a
    /// separate Java wrapper class from being emitted for it.
    /// </summary>
    [Register("com/elnonix/iam/InAppActivityMonitor", DoNotGenerateAcw = true)]
    public class InAppActivityMonitor : Java.Lang.Object, IActivityMonitor
    {
		/// <summary>
		/// The Register attribute ties this constant to the Java field of the same name. Const
		/// values are inlined into callers at compile time, so a change here only reaches code that
		/// is rebuilt.
		/// </summary>
		[Register ("EXCLUDE_FROM_AUTO_SHOW")]
        public const string ExcludeFromAutoShow = "com.elnonix.push.iam.EXCLUDE_FROM_AUTO_SHOW";

        /// <summary>
        /// Caches the JNI class reference and method IDs for this Java class. Every invoke below
        /// looks up its method by a "name.signature" key, so those strings must match the Java
        /// declarations exactly or the lookup fails at run time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/iam/InAppActivityMonitor", typeof(InAppActivityMonitor));

        /// <summary>
        /// Marshaling delegates, one for each overridable Java method. Each is built the first time
        /// its Get...Handler is asked for and then reused for the life of the process.
        /// </summary>
        private static Delegate cb_isAppForegrounded;
        private static Delegate cb_getResumedActivities;
        private static Delegate cb_addActivityListener_Lcom_elnonix_app_ActivityListener_;
        private static Delegate cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_;
        private static Delegate cb_getResumedActivities_Lcom_elnonix_Predicate_;
        private static Delegate cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_;
        private static Delegate cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_;

        /// <summary>
        /// Weak reference to the single IApplicationListenerImplementor that both the Background
        /// and Foreground events use, so the two events register one Java listener between them
        /// rather than one each.
        /// </summary>
        private System.WeakReference weak_implementor_AddApplicationListener;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the shared Java.Lang.Object machinery reach this class's cached member table
        /// instead of a base-class one.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify the declaring type to the binding runtime. The
        /// runtime compares them with the actual instance type to choose how the Java call is
        /// dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists. transfer says whether
        /// the wrapper takes over the JNI reference or only borrows it.
        /// </summary>
        protected InAppActivityMonitor(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Named in the Register attribute on IsAppForegrounded. The runtime asks for it when
        /// registering a managed subclass, so that Java's isAppForegrounded can reach the override.
        /// </summary>
        private static Delegate GetIsAppForegroundedHandler()
        {
            if (cb_isAppForegrounded == null)
                cb_isAppForegrounded = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsAppForegrounded));
            return cb_isAppForegrounded;
        }

        /// <summary>
        /// Entry point from Java. It resolves the managed peer without taking ownership of the
        /// borrowed this-reference, then reads the virtual property, which lands in a subclass
        /// override if one exists.
        /// </summary>
        private static bool n_IsAppForegrounded(IntPtr jnienv, IntPtr native__this)
        {
            var monitor = GetObject<InAppActivityMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return monitor.IsAppForegrounded;
        }

        public virtual unsafe bool IsAppForegrounded
        {
            [Register("isAppForegrounded", "()Z", "GetIsAppForegroundedHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isAppForegrounded.()Z", this, null); }
        }

        private static Delegate GetGetResumedActivitiesHandler()
        {
            if (cb_getResumedActivities == null)
                cb_getResumedActivities = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResumedActivities));
            return cb_getResumedActivities;
        }

        private static IntPtr n_GetResumedActivities(IntPtr jnienv, IntPtr native__this)
        {
            var monitor = GetObject<InAppActivityMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed list into a new local reference that is handed
            // back to the Java caller.
            return JavaList<Activity>.ToLocalJniHandle(monitor.ResumedActivities);
        }

        public virtual unsafe IList<Activity> ResumedActivities
        {
            [Register("getResumedActivities", "()Ljava/util/List;", "GetGetResumedActivitiesHandler")]
            get
            {
                // TransferLocalRef on the next line hands this local reference to the JavaList
                // wrapper, which then takes over releasing it.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getResumedActivities.()Ljava/util/List;", this, null);
                return JavaList<Activity>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetAddActivityListener_Lcom_elnonix_app_ActivityListener_Handler()
        {
            if (cb_addActivityListener_Lcom_elnonix_app_ActivityListener_ == null)
                cb_addActivityListener_Lcom_elnonix_app_ActivityListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddActivityListener_Lcom_elnonix_app_ActivityListener_));
            return cb_addActivityListener_Lcom_elnonix_app_ActivityListener_;
        }

        private static void n_AddActivityListener_Lcom_elnonix_app_ActivityListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var monitor = GetObject<InAppActivityMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener reference is borrowed from the Java call frame, so DoNotTransfer leaves
            // its release to JNI.
            var listener = GetObject<IActivityListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            monitor.AddActivityListener(listener);
        }

        [Register("addActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetAddActivityListener_Lcom_elnonix_app_ActivityListener_Handler")]
        public virtual unsafe void AddActivityListener(IActivityListener p0)
        {
            // One argument slot on the stack. A null listener is passed as a null Java reference.
            // A non-null listener must derive from Java.Lang.Object, or the cast throws
            // InvalidCastException before any Java call is made.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addActivityListener.(Lcom/elnonix/app/ActivityListener;)V", this, args);
        }

        private static Delegate GetAddApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler()
        {
            if (cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_ == null)
                cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddApplicationListener_Lcom_elnonix_app_ApplicationListener_));
            return cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_;
        }

        private static void n_AddApplicationListener_Lcom_elnonix_app_ApplicationListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var monitor = GetObject<InAppActivityMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = GetObject<IApplicationListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            monitor.AddApplicationListener(listener);
        }

        [Register("addApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetAddApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler")]
        public virtual unsafe void AddApplicationListener(IApplicationListener p0)
        {
            // Same marshaling as AddActivityListener. The Background and Foreground add accessors
            // also reach Java through this method, passing the shared implementor.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addApplicationListener.(Lcom/elnonix/app/ApplicationListener;)V", this, args);
        }

        private static Delegate GetGetResumedActivities_Lcom_elnonix_Predicate_Handler()
        {
            if (cb_getResumedActivities_Lcom_elnonix_Predicate_ == null)
                cb_getResumedActivities_Lcom_elnonix_Predicate_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetResumedActivities_Lcom_elnonix_Predicate_));
            return cb_getResumedActivities_Lcom_elnonix_Predicate_;
        }

        private static IntPtr n_GetResumedActivities_Lcom_elnonix_Predicate_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var monitor = GetObject<InAppActivityMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The predicate arrives as a borrowed reference. The filtered list from the managed
            // override goes back to Java as a new local reference.
            var predicate = GetObject<IPredicate>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<Activity>.ToLocalJniHandle(monitor.GetResumedActivities(predicate));
        }

        [Register("getResumedActivities", "(Lcom/elnonix/Predicate;)Ljava/util/List;", "GetGetResumedActivities_Lcom_elnonix_Predicate_Handler")]
        public virtual unsafe IList<Activity> GetResumedActivities(IPredicate p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getResumedActivities.(Lcom/elnonix/Predicate;)Ljava/util/List;", this, args);
            return JavaList<Activity>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetRemoveActivityListener_Lcom_elnonix_app_ActivityListener_Handler()
        {
            if (cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_ == null)
                cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveActivityListener_Lcom_elnonix_app_ActivityListener_));
            return cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_;
        }

        private static void n_RemoveActivityListener_Lcom_elnonix_app_ActivityListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var monitor = GetObject<InAppActivityMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = GetObject<IActivityListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            monitor.RemoveActivityListener(listener);
        }

        [Register("removeActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetRemoveActivityListener_Lcom_elnonix_app_ActivityListener_Handler")]
        public virtual unsafe void RemoveActivityListener(IActivityListener p0)
        {
            // Only the listener's handle reaches Java, so removal there is matched against that
            // underlying Java object, not against the managed wrapper.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeActivityListener.(Lcom/elnonix/app/ActivityListener;)V", this, args);
        }

        private static Delegate GetRemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler()
        {
            if (cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_ == null)
                cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_));
            return cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_;
        }

        private static void n_RemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var monitor = GetObject<InAppActivityMonitor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = GetObject<IApplicationListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            monitor.RemoveApplicationListener(listener);
        }

        [Register("removeApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetRemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler")]
        public virtual unsafe void RemoveApplicationListener(IApplicationListener p0)
        {
            // The event remove accessors call this once the shared implementor has no handlers
            // left.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeApplicationListener.(Lcom/elnonix/app/ApplicationListener;)V", this, args);
        }

        /// <summary>
        /// Static, so the Register entry names no handler and no managed override path exists for
        /// it.
        /// </summary>
        [Register("shared", "(Landroid/content/Context;)Lcom/elnonix/iam/InAppActivityMonitor;", "")]
        public static unsafe InAppActivityMonitor Shared(Context p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // The returned local reference goes to GetObject. GetObject returns the managed peer
            // already registered for that Java object, or wraps the object through the protected
            // constructor. A null result yields null.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("shared.(Landroid/content/Context;)Lcom/elnonix/iam/InAppActivityMonitor;", args);
            return GetObject<InAppActivityMonitor>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public event EventHandler<BackgroundEventArgs> Background
        {
            add
            {
                // On the first handler, EventHelper creates the implementor, stores it in the weak
                // field and registers it through AddApplicationListener. Later handlers, for
                // either event, are only appended to that same implementor.
                EventHelper.AddEventHandler<IApplicationListener, IApplicationListenerImplementor>(
                    ref weak_implementor_AddApplicationListener,
                    __CreateIApplicationListenerImplementor,
                    AddApplicationListener,
                    implementor => implementor.OnBackgroundHandler += value);
            }
            remove
            {
                // Detaches the handler. If __IsEmpty then reports that the implementor has no
                // handlers, it is unregistered through RemoveApplicationListener and the weak
                // field is cleared, so a later subscription registers a fresh implementor.
                EventHelper.RemoveEventHandler<IApplicationListener, IApplicationListenerImplementor>(
                    ref weak_implementor_AddApplicationListener,
                    IApplicationListenerImplementor.__IsEmpty,
                    listener => RemoveApplicationListener(listener),
                    implementor => implementor.OnBackgroundHandler -= value);
            }
        }

        public event EventHandler<ForegroundEventArgs> Foreground
        {
            add
            {
                EventHelper.AddEventHandler<IApplicationListener, IApplicationListenerImplementor>(
                    ref weak_implementor_AddApplicationListener,
                    __CreateIApplicationListenerImplementor,
                    AddApplicationListener,
                    implementor => implementor.OnForegroundHandler += value);
            }
            remove
            {
                // Mirrors the Background remove accessor. Because the implementor is shared, it
                // stays registered while handlers remain on either event.
                EventHelper.RemoveEventHandler<IApplicationListener, IApplicationListenerImplementor>(
                    ref weak_implementor_AddApplicationListener,
                    IApplicationListenerImplementor.__IsEmpty,
                    listener => RemoveApplicationListener(listener),
                    implementor => implementor.OnForegroundHandler -= value);
            }
        }

        /// <summary>
        /// Factory that EventHelper calls only when no live implementor is held. The implementor is
        /// given this monitor.
        /// </summary>
        private IApplicationListenerImplementor __CreateIApplicationListenerImplementor()
        {
            return new IApplicationListenerImplementor(this);
        }
	}
}
