/*
 * Lets managed code use the Java class com.elnonix.app.GlobalActivityMonitor, which reports
 * whether the app is in the foreground, lists resumed activities and holds activity and
 * application listeners. Each public member calls the matching Java method through JNI, using the
 * shared _members table keyed by method name plus signature. Each static n_ method is the reverse
 * path: Java calls it, it finds the managed object for the Java receiver and argument, then runs
 * the managed member, so a managed subclass override answers Java callers. The Foreground and
 * Background events share one listener object, which is registered through AddApplicationListener
 * and removed through RemoveApplicationListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']"
	[global::Android.Runtime.Register ("com/elnonix/app/GlobalActivityMonitor", DoNotGenerateAcw=true)]
	public class GlobalActivityMonitor : global::Java.Lang.Object, global::Com.Elnonix.App.IActivityMonitor {

		/// <summary>
		/// Caches the JNI class and method IDs for every call below; the class name must match the
		/// Register attribute on the type, or lookups fail at run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/app/GlobalActivityMonitor", typeof (GlobalActivityMonitor));

		/// <summary>
		/// Hides the base member with new and gives the raw JNI class handle of this binding's Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance call in this class resolves its method IDs through this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the Java.Lang.Object base, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed type matching ThresholdClass; both come from the same _members table so they
		/// cannot disagree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected GlobalActivityMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/constructor[@name='GlobalActivityMonitor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlobalActivityMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, for example when Java
			// created the object first; building another here would tie two Java objects to one
			// managed instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not typeof(GlobalActivityMonitor), lets a managed subclass
			// get its own matching Java instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set between the start and finish calls so the managed object owns the
			// new reference before the no-argument Java constructor completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Filled once, on the first request for the handler, and kept in a static field so the
		/// delegate handed to native code is not collected while Java may still call it.
		/// </summary>
		static Delegate cb_isAppForegrounded;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the Register attribute on IsAppForegrounded; the null check builds
		/// the native-callable wrapper only on first use.
		/// </summary>
		static Delegate GetIsAppForegroundedHandler ()
		{
			if (cb_isAppForegrounded == null)
				cb_isAppForegrounded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppForegrounded);
			return cb_isAppForegrounded;
		}

		/// <summary>
		/// Java enters here; DoNotTransfer is used because the incoming reference belongs to the
		/// JNI call, and reading the virtual property runs a subclass override if one exists.
		/// </summary>
		static bool n_IsAppForegrounded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.App.GlobalActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAppForegrounded;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='isAppForegrounded' and count(parameter)=0]"
		public virtual unsafe bool IsAppForegrounded {
			[Register ("isAppForegrounded", "()Z", "GetIsAppForegroundedHandler")]
			get {
				// The key is the Java name plus its JNI signature, where ()Z means no arguments
				// and a boolean result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAppForegrounded.()Z", this, null);
			}
		}

		/// <summary>
		/// Same lazy, once-only caching as cb_isAppForegrounded, for the no-argument
		/// getResumedActivities.
		/// </summary>
		static Delegate cb_getResumedActivities;
#pragma warning disable 0169
		static Delegate GetGetResumedActivitiesHandler ()
		{
			if (cb_getResumedActivities == null)
				cb_getResumedActivities = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResumedActivities);
			return cb_getResumedActivities;
		}

		static IntPtr n_GetResumedActivities (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.App.GlobalActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new Java local reference that is handed back to the
			// Java caller as its return value.
			return JavaList<global::Android.App.Activity>.ToLocalJniHandle (__this.ResumedActivities);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='getResumedActivities' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.App.Activity> ResumedActivities {
			[Register ("getResumedActivities", "()Ljava/util/List;", "GetGetResumedActivitiesHandler")]
			get {
				// TransferLocalRef makes the returned list wrapper own the local reference from
				// the call, so it is released with the wrapper rather than leaked.
				return JavaList<global::Android.App.Activity>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResumedActivities.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached wrapper for the addActivityListener callback, filled the first time the handler
		/// getter runs.
		/// </summary>
		static Delegate cb_addActivityListener_Lcom_elnonix_app_ActivityListener_;
#pragma warning disable 0169
		static Delegate GetAddActivityListener_Lcom_elnonix_app_ActivityListener_Handler ()
		{
			if (cb_addActivityListener_Lcom_elnonix_app_ActivityListener_ == null)
				cb_addActivityListener_Lcom_elnonix_app_ActivityListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddActivityListener_Lcom_elnonix_app_ActivityListener_);
			return cb_addActivityListener_Lcom_elnonix_app_ActivityListener_;
		}

		static void n_AddActivityListener_Lcom_elnonix_app_ActivityListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.App.GlobalActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener may be a Java object with no managed class of its own; GetObject then
			// gives a managed wrapper implementing IActivityListener.
			global::Com.Elnonix.App.IActivityListener p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.IActivityListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddActivityListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='addActivityListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ActivityListener']]"
		[Register ("addActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetAddActivityListener_Lcom_elnonix_app_ActivityListener_Handler")]
		public virtual unsafe void AddActivityListener (global::Com.Elnonix.App.IActivityListener p0)
		{
			const string __id = "addActivityListener.(Lcom/elnonix/app/ActivityListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener becomes IntPtr.Zero, which Java receives as null; what happens then
			// is up to the Java method.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the JNI call returns, so its handle cannot be collected
			// while Java is still using it.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached wrapper for the addApplicationListener callback; the Foreground and Background
		/// events also reach Java through this method.
		/// </summary>
		static Delegate cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_;
#pragma warning disable 0169
		static Delegate GetAddApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler ()
		{
			if (cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_ == null)
				cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddApplicationListener_Lcom_elnonix_app_ApplicationListener_);
			return cb_addApplicationListener_Lcom_elnonix_app_ApplicationListener_;
		}

		static void n_AddApplicationListener_Lcom_elnonix_app_ApplicationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.App.GlobalActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-side ApplicationListener implementations are wrapped the same way as activity
			// listeners above.
			global::Com.Elnonix.App.IApplicationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.IApplicationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddApplicationListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='addApplicationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ApplicationListener']]"
		[Register ("addApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetAddApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler")]
		public virtual unsafe void AddApplicationListener (global::Com.Elnonix.App.IApplicationListener p0)
		{
			const string __id = "addApplicationListener.(Lcom/elnonix/app/ApplicationListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is passed through as a Java null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Separate cache from cb_getResumedActivities because the Java overload with a Predicate
		/// has its own signature and native entry.
		/// </summary>
		static Delegate cb_getResumedActivities_Lcom_elnonix_Predicate_;
#pragma warning disable 0169
		static Delegate GetGetResumedActivities_Lcom_elnonix_Predicate_Handler ()
		{
			if (cb_getResumedActivities_Lcom_elnonix_Predicate_ == null)
				cb_getResumedActivities_Lcom_elnonix_Predicate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResumedActivities_Lcom_elnonix_Predicate_);
			return cb_getResumedActivities_Lcom_elnonix_Predicate_;
		}

		static IntPtr n_GetResumedActivities_Lcom_elnonix_Predicate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.App.GlobalActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The predicate comes from Java and is wrapped as IPredicate before being handed to
			// the managed overload.
			global::ElnoNix.IPredicate p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.IPredicate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The filtered managed list goes back to Java as a new local reference, the same way
			// as the no-argument overload.
			return JavaList<global::Android.App.Activity>.ToLocalJniHandle (__this.GetResumedActivities (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='getResumedActivities' and count(parameter)=1 and parameter[1][@type='com.elnonix.Predicate']]"
		[Register ("getResumedActivities", "(Lcom/elnonix/Predicate;)Ljava/util/List;", "GetGetResumedActivities_Lcom_elnonix_Predicate_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.App.Activity> GetResumedActivities (global::ElnoNix.IPredicate p0)
		{
			// The signature picks the one-argument Java overload; without the parameter part the
			// no-argument getResumedActivities would be a different method ID.
			const string __id = "getResumedActivities.(Lcom/elnonix/Predicate;)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// Like ResumedActivities, the wrapper takes over the local reference returned by the
			// call.
			return JavaList<global::Android.App.Activity>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached wrapper for the removeActivityListener callback.
		/// </summary>
		static Delegate cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_;
#pragma warning disable 0169
		static Delegate GetRemoveActivityListener_Lcom_elnonix_app_ActivityListener_Handler ()
		{
			if (cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_ == null)
				cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveActivityListener_Lcom_elnonix_app_ActivityListener_);
			return cb_removeActivityListener_Lcom_elnonix_app_ActivityListener_;
		}

		static void n_RemoveActivityListener_Lcom_elnonix_app_ActivityListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.App.GlobalActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Removal runs on the managed wrapper found for the Java reference.
			global::Com.Elnonix.App.IActivityListener p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.IActivityListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveActivityListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='removeActivityListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ActivityListener']]"
		[Register ("removeActivityListener", "(Lcom/elnonix/app/ActivityListener;)V", "GetRemoveActivityListener_Lcom_elnonix_app_ActivityListener_Handler")]
		public virtual unsafe void RemoveActivityListener (global::Com.Elnonix.App.IActivityListener p0)
		{
			const string __id = "removeActivityListener.(Lcom/elnonix/app/ActivityListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached wrapper for the removeApplicationListener callback, which the event remove
		/// accessors below also depend on.
		/// </summary>
		static Delegate cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_;
#pragma warning disable 0169
		static Delegate GetRemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler ()
		{
			if (cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_ == null)
				cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_);
			return cb_removeApplicationListener_Lcom_elnonix_app_ApplicationListener_;
		}

		static void n_RemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.App.GlobalActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is wrapped as IApplicationListener before the managed method runs.
			global::Com.Elnonix.App.IApplicationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.IApplicationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveApplicationListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='removeApplicationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.app.ApplicationListener']]"
		[Register ("removeApplicationListener", "(Lcom/elnonix/app/ApplicationListener;)V", "GetRemoveApplicationListener_Lcom_elnonix_app_ApplicationListener_Handler")]
		public virtual unsafe void RemoveApplicationListener (global::Com.Elnonix.App.IApplicationListener p0)
		{
			const string __id = "removeApplicationListener.(Lcom/elnonix/app/ApplicationListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passed as a JNI argument; null becomes a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.app']/class[@name='GlobalActivityMonitor']/method[@name='shared' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("shared", "(Landroid/content/Context;)Lcom/elnonix/app/GlobalActivityMonitor;", "")]
		public static unsafe global::Com.Elnonix.App.GlobalActivityMonitor Shared (global::Android.Content.Context p0)
		{
			// Static Java method taking a Context and returning a GlobalActivityMonitor; it is
			// called through StaticMethods since there is no receiver.
			const string __id = "shared.(Landroid/content/Context;)Lcom/elnonix/app/GlobalActivityMonitor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Context handle is the only argument; a null Context is sent as Java null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			// GetObject gives back the managed object already tied to that Java object if one
			// exists, otherwise a new wrapper that takes over the local reference; a null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.App.GlobalActivityMonitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the single application-listener implementor shared by the Foreground and
		/// Background events; it is weak, so this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_AddApplicationListener;

		public event EventHandler<global::Com.Elnonix.App.BackgroundEventArgs> Background {
			add {
				// On the first subscription, or after the old implementor is gone, a new one is
				// built and registered with AddApplicationListener; later subscriptions reuse it
				// and only add the delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.App.IApplicationListener, global::Com.Elnonix.App.IApplicationListenerImplementor>(
						ref weak_implementor_AddApplicationListener,
						__CreateIApplicationListenerImplementor,
						AddApplicationListener,
						__h => __h.OnBackgroundHandler += value);
			}

			remove {
				// Removes the delegate, and once __IsEmpty reports no handlers left on the
				// implementor, unregisters it with RemoveApplicationListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.App.IApplicationListener, global::Com.Elnonix.App.IApplicationListenerImplementor>(
						ref weak_implementor_AddApplicationListener,
						global::Com.Elnonix.App.IApplicationListenerImplementor.__IsEmpty,
						__v => RemoveApplicationListener (__v),
						__h => __h.OnBackgroundHandler -= value);
			}
		}

		/// <summary>
		/// Shares the Background implementor: subscribing to Background and then Foreground makes
		/// one AddApplicationListener call, and removing only Background leaves the Java listener
		/// registered until Foreground is removed too.
		/// </summary>
		public event EventHandler<global::Com.Elnonix.App.ForegroundEventArgs> Foreground {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.App.IApplicationListener, global::Com.Elnonix.App.IApplicationListenerImplementor>(
						ref weak_implementor_AddApplicationListener,
						__CreateIApplicationListenerImplementor,
						AddApplicationListener,
						__h => __h.OnForegroundHandler += value);
			}

			remove {
				// The Java listener stays registered while either event still has a handler,
				// because both events check the same implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.App.IApplicationListener, global::Com.Elnonix.App.IApplicationListenerImplementor>(
						ref weak_implementor_AddApplicationListener,
						global::Com.Elnonix.App.IApplicationListenerImplementor.__IsEmpty,
						__v => RemoveApplicationListener (__v),
						__h => __h.OnForegroundHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler; giving this to the implementor ties the events it
		/// raises to this monitor.
		/// </summary>
		private global::Com.Elnonix.App.IApplicationListenerImplementor __CreateIApplicationListenerImplementor ()
		{
			return new global::Com.Elnonix.App.IApplicationListenerImplementor (this);
		}
	}
}
