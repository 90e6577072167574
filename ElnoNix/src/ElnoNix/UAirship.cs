/*
 * Binds the Java class com/elnonix/UAirship: constants, static members and virtual instance
 * getters forward to the Java member through the shared _members table, which resolves each
 * name-plus-signature string. Every virtual member also has a cached delegate, a handler factory
 * named in its Register attribute and an n_ method, so Java can call into a managed subclass that
 * overrides it. Ready callbacks travel as IOnReadyCallback: the Action overloads wrap delegates in
 * AirshipReadyCallback, Java reaches it through n_OnAirshipReady, and IOnReadyCallbackInvoker
 * wraps Java-side callbacks. The DeepLink event multiplexes .NET handlers onto the one Java
 * listener slot behind DeepLinkListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']"
    [global::Android.Runtime.Register("com/elnonix/UAirship", DoNotGenerateAcw = true)]
    public partial class UAirship : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/field[@name='ACTION_AIRSHIP_READY']"
        [Register("ACTION_AIRSHIP_READY")]
        public const string ActionAirshipReady = "com.elnonix.AIRSHIP_READY";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/field[@name='AMAZON_PLATFORM']"
        [Register("AMAZON_PLATFORM")]
        public const int AmazonPlatform = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/field[@name='ANDROID_PLATFORM']"
        [Register("ANDROID_PLATFORM")]
        public const int AndroidPlatform = 2;

        /// <summary>
        /// Lets callers pass a lambda or method group instead of building an IOnReadyCallback. A
        /// bare null second argument matches this overload, the AirshipConfigOptions overload and
        /// the IOnReadyCallback overload equally, so C# reports it as ambiguous and the caller must
        /// cast the null to pick one.
        /// </summary>
        public static void TakeOff(global::Android.App.Application application, System.Action<UAirship> callback)
        {
            // The delegate is wrapped in AirshipReadyCallback because Java can only hold objects
            // that have a Java peer. A null callback still produces a non-null wrapper, so Java
            // receives a real callback object whose OnAirshipReady does nothing.
            TakeOff(application, new UAirship.AirshipReadyCallback(callback));
        }

        /// <summary>
        /// Same wrapping as the two-argument form, but forwards to the three-argument Java takeOff
        /// so the config options travel with the callback in a single JNI call.
        /// </summary>
        public static void TakeOff(global::Android.App.Application application, AirshipConfigOptions configOptions, System.Action<UAirship> callback)
        {
            TakeOff(application, configOptions, new UAirship.AirshipReadyCallback(callback));
        }

        /// <summary>
        /// The managed parameter order is callback first, looper second; the Java-facing overload
        /// it calls takes the looper first, so the arguments are swapped when forwarding.
        /// </summary>
        public static ICancelable Shared(System.Action<UAirship> callback, global::Android.OS.Looper looper)
        {
            // The looper and the wrapped callback are forwarded as-is; the returned ICancelable is
            // whatever the Java shared(Looper, OnReadyCallback) call hands back.
            return Shared(looper, new UAirship.AirshipReadyCallback(callback));
        }

        /// <summary>
        /// Looper-less variant; it forwards to the one-argument Java shared overload and returns
        /// its ICancelable unchanged.
        /// </summary>
        public static global::ElnoNix.ICancelable Shared(System.Action<UAirship> callback)
        {
            return Shared(new UAirship.AirshipReadyCallback(callback));
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/field[@name='LOG_TAKE_OFF_STACKTRACE']"
        [Register("LOG_TAKE_OFF_STACKTRACE")]
        public static bool LogTakeOffStacktrace
        {
            // Reads the Java static field on every access, with no managed copy, so the value
            // always reflects what Java currently holds. The ".Z" suffix is the JNI type code for
            // boolean, which selects the field by name and type.
            get
            {
                return _members.StaticFields.GetBooleanValue("LOG_TAKE_OFF_STACKTRACE.Z");
            }
            // Writes straight into the Java static field, so the change is visible to Java code
            // immediately; the same ".Z" key is needed here as in the getter or a different field
            // type would be looked up.
            set
            {
                _members.StaticFields.SetValue("LOG_TAKE_OFF_STACKTRACE.Z", value);
            }
        }

        /// <summary>
        /// This resolves to the JNI class handle for com/elnonix/UAirship held by _members.
        /// The new modifier hides the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            // The handle stays owned by _members, so callers use it as-is and never delete it.
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Routes every Java.Interop lookup made for an instance of this type through the single
        /// static table, so methods and fields of instances and statics resolve against the same
        /// com/elnonix/UAirship class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Returns the static class handle, the same value as class_ref, unlike the nested invokers
        /// below, which return a per-instance global class reference instead.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This reports the managed type bound to com/elnonix/UAirship, so the base can tell
        /// this exact type apart from managed subclasses of it.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when wrapping an existing Java object: transfer tells the base whether to take over
        /// the incoming reference or leave it with its current owner. No public constructor appears
        /// in this file; instances here come from handles returned by Shared, WaitForTakeOff or
        /// OnAirshipReady.
        /// </summary>
        protected UAirship(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the delegate for the getActionRegistry callback, so the handler below builds it
        /// at most once in the usual case and returns the same instance afterwards.
        /// </summary>
        static Delegate cb_getActionRegistry;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on ActionRegistry; the runtime
        /// calls it when it must bind the Java method getActionRegistry to managed code for a
        /// managed subclass.
        /// </summary>
        static Delegate GetGetActionRegistryHandler()
        {
            if (cb_getActionRegistry == null)
                cb_getActionRegistry = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetActionRegistry);
            return cb_getActionRegistry;
        }

        /// <summary>
        /// Entry point when Java calls getActionRegistry on a managed subclass. DoNotTransfer
        /// leaves the incoming reference with the Java caller; ToLocalJniHandle then creates a
        /// fresh local reference for Java to own, and a null result becomes a Java null.
        /// </summary>
        static IntPtr n_GetActionRegistry(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActionRegistry);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so a managed subclass can override it; the base implementation below asks Java
        /// for the registry, and the n_ method above is how Java reaches an override.
        /// </summary>
        public virtual unsafe global::ElnoNix.Actions.ActionRegistry ActionRegistry
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getActionRegistry' and count(parameter)=0]"
            [Register("getActionRegistry", "()Lcom/elnonix/actions/ActionRegistry;", "GetGetActionRegistryHandler")]
            get
            {
                // The id is the Java method name and its JNI signature joined by a dot; for
                // example "getActionRegistry" plus "()Lcom/elnonix/actions/ActionRegistry;"
                // selects the no-argument method returning that class.
                const string __id = "getActionRegistry.()Lcom/elnonix/actions/ActionRegistry;";

                // Passes null for the argument buffer because the Java method takes no parameters;
                // the call runs against this instance's Java object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so nothing leaks per call; a Java null comes back as a managed
                // null.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionRegistry>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getAirshipConfigOptions;
#pragma warning disable 0169
        static Delegate GetGetAirshipConfigOptionsHandler()
        {
            if (cb_getAirshipConfigOptions == null)
                cb_getAirshipConfigOptions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetAirshipConfigOptions);
            return cb_getAirshipConfigOptions;
        }

        /// <summary>
        /// Same pattern as n_GetActionRegistry: finds the managed peer for native__this, reads the
        /// possibly overridden property, and returns a new local reference for Java.
        /// </summary>
        static IntPtr n_GetAirshipConfigOptions(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AirshipConfigOptions);
        }
#pragma warning restore 0169

        /// <summary>
        /// Fetches the config options object from Java on each read; nothing is cached on the
        /// managed side, so two reads can yield different wrappers if Java replaced the object in
        /// between.
        /// </summary>
        public virtual unsafe global::ElnoNix.AirshipConfigOptions AirshipConfigOptions
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getAirshipConfigOptions' and count(parameter)=0]"
            [Register("getAirshipConfigOptions", "()Lcom/elnonix/AirshipConfigOptions;", "GetGetAirshipConfigOptionsHandler")]
            get
            {
                const string __id = "getAirshipConfigOptions.()Lcom/elnonix/AirshipConfigOptions;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipConfigOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getAnalytics;
#pragma warning disable 0169
        static Delegate GetGetAnalyticsHandler()
        {
            if (cb_getAnalytics == null)
                cb_getAnalytics = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalytics);
            return cb_getAnalytics;
        }

        /// <summary>
        /// Java callback for getAnalytics on a managed subclass; the property value is turned into
        /// a local reference Java then owns.
        /// </summary>
        static IntPtr n_GetAnalytics(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Analytics);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java class com/elnonix/analytics/Analytics is surfaced as the managed type
        /// AnalyticsClass; the signature string still uses the Java class name, because lookup
        /// happens on the Java side.
        /// </summary>
        public virtual unsafe global::ElnoNix.Analytics.AnalyticsClass Analytics
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getAnalytics' and count(parameter)=0]"
            [Register("getAnalytics", "()Lcom/elnonix/analytics/Analytics;", "GetGetAnalyticsHandler")]
            get
            {
                const string __id = "getAnalytics.()Lcom/elnonix/analytics/Analytics;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AnalyticsClass>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public static unsafe int AppIcon
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getAppIcon' and count(parameter)=0]"
            [Register("getAppIcon", "()I", "GetGetAppIconHandler")]
            get
            {
                const string __id = "getAppIcon.()I";

                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }
        }

        /// <summary>
        /// Static call returning an Android ApplicationInfo; TransferLocalRef lets the wrapper own
        /// and release the local reference from the call.
        /// </summary>
        public static unsafe global::Android.Content.PM.ApplicationInfo AppInfo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getAppInfo' and count(parameter)=0]"
            [Register("getAppInfo", "()Landroid/content/pm/ApplicationInfo;", "GetGetAppInfoHandler")]
            get
            {
                const string __id = "getAppInfo.()Landroid/content/pm/ApplicationInfo;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.PM.ApplicationInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNIEnv.GetString copies the Java string into a .NET string and releases the local
        /// reference; a Java null yields a null .NET string rather than an empty one.
        /// </summary>
        public static unsafe string AppName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getAppName' and count(parameter)=0]"
            [Register("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
            get
            {
                const string __id = "getAppName.()Ljava/lang/String;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static int getter with the same shape as AppIcon: one JNI call per read, with the value
        /// returned untouched.
        /// </summary>
        public static unsafe int AppVersion
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getAppVersion' and count(parameter)=0]"
            [Register("getAppVersion", "()I", "GetGetAppVersionHandler")]
            get
            {
                const string __id = "getAppVersion.()I";

                var __rm = _members.StaticMethods.InvokeInt32Method(__id, null);
                return __rm;
            }
        }

        /// <summary>
        /// Returns the Android Context as its managed wrapper; every read is a new JNI call against
        /// the static method.
        /// </summary>
        public static unsafe global::Android.Content.Context ApplicationContext
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getApplicationContext' and count(parameter)=0]"
            [Register("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
            get
            {
                const string __id = "getApplicationContext.()Landroid/content/Context;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getApplicationMetrics;
#pragma warning disable 0169
        static Delegate GetGetApplicationMetricsHandler()
        {
            if (cb_getApplicationMetrics == null)
                cb_getApplicationMetrics = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationMetrics);
            return cb_getApplicationMetrics;
        }

        /// <summary>
        /// Java callback for getApplicationMetrics on a managed subclass, converting the property
        /// value into a local reference for Java.
        /// </summary>
        static IntPtr n_GetApplicationMetrics(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ApplicationMetrics);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getter that asks Java for the metrics object each time it is read.
        /// </summary>
        public virtual unsafe global::ElnoNix.ApplicationMetrics ApplicationMetrics
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getApplicationMetrics' and count(parameter)=0]"
            [Register("getApplicationMetrics", "()Lcom/elnonix/ApplicationMetrics;", "GetGetApplicationMetricsHandler")]
            get
            {
                const string __id = "getApplicationMetrics.()Lcom/elnonix/ApplicationMetrics;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.ApplicationMetrics>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getAutomation;
#pragma warning disable 0169
        static Delegate GetGetAutomationHandler()
        {
            if (cb_getAutomation == null)
                cb_getAutomation = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetAutomation);
            return cb_getAutomation;
        }

        /// <summary>
        /// Java callback for getAutomation; the managed type AutomationClass stands for the Java
        /// class com/elnonix/automation/Automation.
        /// </summary>
        static IntPtr n_GetAutomation(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Automation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the automation object from Java on every access through the cached virtual method
        /// lookup in _members.
        /// </summary>
        public virtual unsafe global::ElnoNix.Automation.AutomationClass Automation
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getAutomation' and count(parameter)=0]"
            [Register("getAutomation", "()Lcom/elnonix/automation/Automation;", "GetGetAutomationHandler")]
            get
            {
                const string __id = "getAutomation.()Lcom/elnonix/automation/Automation;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationClass>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getChannelCapture;
#pragma warning disable 0169
        static Delegate GetGetChannelCaptureHandler()
        {
            if (cb_getChannelCapture == null)
                cb_getChannelCapture = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelCapture);
            return cb_getChannelCapture;
        }

        /// <summary>
        /// Java callback for getChannelCapture on a managed subclass, following the same
        /// lookup-then-convert steps as the other n_ getters.
        /// </summary>
        static IntPtr n_GetChannelCapture(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChannelCapture);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getter for the channel capture object, forwarded to Java with no arguments.
        /// </summary>
        public virtual unsafe global::ElnoNix.ChannelCapture ChannelCapture
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getChannelCapture' and count(parameter)=0]"
            [Register("getChannelCapture", "()Lcom/elnonix/ChannelCapture;", "GetGetChannelCaptureHandler")]
            get
            {
                const string __id = "getChannelCapture.()Lcom/elnonix/ChannelCapture;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.ChannelCapture>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getComponents;
#pragma warning disable 0169
        static Delegate GetGetComponentsHandler()
        {
            if (cb_getComponents == null)
                cb_getComponents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetComponents);
            return cb_getComponents;
        }

        /// <summary>
        /// Unlike the other getters, the managed IList must become a java.util.List, so
        /// JavaList&lt;AirshipComponent&gt;.ToLocalJniHandle performs the conversion before Java
        /// receives the reference.
        /// </summary>
        static IntPtr n_GetComponents(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JavaList<global::ElnoNix.AirshipComponent>.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Components);
        }
#pragma warning restore 0169

        /// <summary>
        /// The JNI signature only says java.util.List; the element type AirshipComponent is applied
        /// on the managed side by JavaList, so items are converted as they are read.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::ElnoNix.AirshipComponent> Components
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getComponents' and count(parameter)=0]"
            [Register("getComponents", "()Ljava/util/List;", "GetGetComponentsHandler")]
            get
            {
                const string __id = "getComponents.()Ljava/util/List;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // FromJniHandle wraps the returned Java list and takes ownership of the local
                // reference; list contents are not validated against AirshipComponent when the
                // wrapper is built.
                return global::Android.Runtime.JavaList<global::ElnoNix.AirshipComponent>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getDeepLinkListener;
#pragma warning disable 0169
        static Delegate GetGetDeepLinkListenerHandler()
        {
            if (cb_getDeepLinkListener == null)
                cb_getDeepLinkListener = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeepLinkListener);
            return cb_getDeepLinkListener;
        }

        /// <summary>
        /// Java callback for getDeepLinkListener on a managed subclass; the current listener is
        /// returned as a new local reference, or as a Java null when none is set.
        /// </summary>
        static IntPtr n_GetDeepLinkListener(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeepLinkListener);
        }
#pragma warning restore 0169

        static Delegate cb_setDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_;
#pragma warning disable 0169
        static Delegate GetSetDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_Handler()
        {
            if (cb_setDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_ == null)
                cb_setDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_);
            return cb_setDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_;
        }

        /// <summary>
        /// Java callback for setDeepLinkListener: both references stay owned by Java
        /// (DoNotTransfer), the listener handle is mapped to its managed IDeepLinkListener, and the
        /// assignment runs any managed override of the setter.
        /// </summary>
        static void n_SetDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ElnoNix.UAirship __this = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Actions.IDeepLinkListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IDeepLinkListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeepLinkListener = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read and written both directly and by the DeepLink event below, which installs its own
        /// implementor through this setter, so assigning here replaces whatever the event had
        /// installed.
        /// </summary>
        public virtual unsafe global::ElnoNix.Actions.IDeepLinkListener DeepLinkListener
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getDeepLinkListener' and count(parameter)=0]"
            [Register("getDeepLinkListener", "()Lcom/elnonix/actions/DeepLinkListener;", "GetGetDeepLinkListenerHandler")]
            get
            {
                const string __id = "getDeepLinkListener.()Lcom/elnonix/actions/DeepLinkListener;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.IDeepLinkListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDeepLinkListener", "(Lcom/elnonix/actions/DeepLinkListener;)V", "GetSetDeepLinkListener_Lcom_elnonix_actions_DeepLinkListener_Handler")]
            set
            {
                const string __id = "setDeepLinkListener.(Lcom/elnonix/actions/DeepLinkListener;)V";
                // A one-slot argument buffer on the stack; it lives only for this call, which is
                // why the property is declared unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast to Java.Lang.Object reaches the JNI handle, so a non-null value must
                // derive from Java.Lang.Object or the cast throws InvalidCastException; null is
                // sent as a Java null.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                // Keeps the managed listener reachable until the JNI call has returned, so its
                // Java peer cannot be collected while Java is still receiving the handle.
                global::System.GC.KeepAlive (value);
            }
        }

        static Delegate cb_getImageLoader;
#pragma warning disable 0169
        static Delegate GetGetImageLoaderHandler()
        {
            if (cb_getImageLoader == null)
                cb_getImageLoader = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetImageLoader);
            return cb_getImageLoader;
        }

        /// <summary>
        /// Java callback for getImageLoader on a managed subclass, returning the loader as a fresh
        /// local reference.
        /// </summary>
        static IntPtr n_GetImageLoader(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ImageLoader);
        }
#pragma warning restore 0169

        static Delegate cb_setImageLoader_Lcom_elnonix_images_ImageLoader_;
#pragma warning disable 0169
        static Delegate GetSetImageLoader_Lcom_elnonix_images_ImageLoader_Handler()
        {
            if (cb_setImageLoader_Lcom_elnonix_images_ImageLoader_ == null)
                cb_setImageLoader_Lcom_elnonix_images_ImageLoader_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetImageLoader_Lcom_elnonix_images_ImageLoader_);
            return cb_setImageLoader_Lcom_elnonix_images_ImageLoader_;
        }

        /// <summary>
        /// Java callback for setImageLoader: maps the incoming handle to an IImageLoader without
        /// taking ownership and assigns it through the possibly overridden setter.
        /// </summary>
        static void n_SetImageLoader_Lcom_elnonix_images_ImageLoader_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ElnoNix.UAirship __this = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elnonix.Images.IImageLoader p0 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Images.IImageLoader>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ImageLoader = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Get and set pair over the Java image loader; unlike DeepLinkListener there is no event
        /// layered on top, so this setter is the only managed way to change it in this class.
        /// </summary>
        public virtual unsafe global::Com.Elnonix.Images.IImageLoader ImageLoader
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getImageLoader' and count(parameter)=0]"
            [Register("getImageLoader", "()Lcom/elnonix/images/ImageLoader;", "GetGetImageLoaderHandler")]
            get
            {
                const string __id = "getImageLoader.()Lcom/elnonix/images/ImageLoader;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Images.IImageLoader>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setImageLoader", "(Lcom/elnonix/images/ImageLoader;)V", "GetSetImageLoader_Lcom_elnonix_images_ImageLoader_Handler")]
            set
            {
                const string __id = "setImageLoader.(Lcom/elnonix/images/ImageLoader;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same null-to-IntPtr.Zero mapping and Java.Lang.Object cast requirement as the
                // DeepLinkListener setter.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                // Holds the loader alive across the JNI call for the same reason as in the
                // DeepLinkListener setter.
                global::System.GC.KeepAlive (value);
            }
        }

        static Delegate cb_getInAppMessagingManager;
#pragma warning disable 0169
        static Delegate GetGetInAppMessagingManagerHandler()
        {
            if (cb_getInAppMessagingManager == null)
                cb_getInAppMessagingManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetInAppMessagingManager);
            return cb_getInAppMessagingManager;
        }

        /// <summary>
        /// Java callback for getInAppMessagingManager on a managed subclass.
        /// </summary>
        static IntPtr n_GetInAppMessagingManager(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InAppMessagingManager);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java getter name says InAppMessaging while its return type is
        /// com/elnonix/iam/InAppMessageManager; the signature string must keep both exactly as Java
        /// declares them or the method lookup fails.
        /// </summary>
        public virtual unsafe global::ElnoNix.Iam.InAppMessageManager InAppMessagingManager
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getInAppMessagingManager' and count(parameter)=0]"
            [Register("getInAppMessagingManager", "()Lcom/elnonix/iam/InAppMessageManager;", "GetGetInAppMessagingManagerHandler")]
            get
            {
                const string __id = "getInAppMessagingManager.()Lcom/elnonix/iam/InAppMessageManager;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getInbox;
#pragma warning disable 0169
        static Delegate GetGetInboxHandler()
        {
            if (cb_getInbox == null)
                cb_getInbox = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetInbox);
            return cb_getInbox;
        }

        /// <summary>
        /// Java callback for getInbox on a managed subclass, converting the RichPushInbox into a
        /// local reference.
        /// </summary>
        static IntPtr n_GetInbox(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Inbox);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getter that forwards to Java getInbox each time it is read.
        /// </summary>
        public virtual unsafe global::ElnoNix.RichPush.RichPushInbox Inbox
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getInbox' and count(parameter)=0]"
            [Register("getInbox", "()Lcom/elnonix/richpush/RichPushInbox;", "GetGetInboxHandler")]
            get
            {
                const string __id = "getInbox.()Lcom/elnonix/richpush/RichPushInbox;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.RichPush.RichPushInbox>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A fresh static JNI call on every read, so two consecutive reads can disagree if Java
        /// state changes between them; callers that need a stable answer should read it once.
        /// </summary>
        public static unsafe bool IsFlying
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='isFlying' and count(parameter)=0]"
            [Register("isFlying", "()Z", "GetIsFlyingHandler")]
            get
            {
                const string __id = "isFlying.()Z";

                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
                return __rm;
            }
        }

        /// <summary>
        /// Static boolean read through JNI with type code Z; the result is whatever the Java method
        /// returns at that moment.
        /// </summary>
        public static unsafe bool IsMainProcess
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='isMainProcess' and count(parameter)=0]"
            [Register("isMainProcess", "()Z", "GetIsMainProcessHandler")]
            get
            {
                const string __id = "isMainProcess.()Z";

                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
                return __rm;
            }
        }

        /// <summary>
        /// Another uncached static boolean; like IsFlying, it is re-evaluated by Java on each
        /// access.
        /// </summary>
        public static unsafe bool IsTakingOff
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='isTakingOff' and count(parameter)=0]"
            [Register("isTakingOff", "()Z", "GetIsTakingOffHandler")]
            get
            {
                const string __id = "isTakingOff.()Z";

                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
                return __rm;
            }
        }

        static Delegate cb_getLegacyInAppMessageManager;
#pragma warning disable 0169
        static Delegate GetGetLegacyInAppMessageManagerHandler()
        {
            if (cb_getLegacyInAppMessageManager == null)
                cb_getLegacyInAppMessageManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetLegacyInAppMessageManager);
            return cb_getLegacyInAppMessageManager;
        }

        /// <summary>
        /// Java callback for getLegacyInAppMessageManager on a managed subclass.
        /// </summary>
        static IntPtr n_GetLegacyInAppMessageManager(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LegacyInAppMessageManager);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getter for the legacy in-app manager, kept as a separate property from
        /// InAppMessagingManager because Java exposes them as two distinct methods.
        /// </summary>
        public virtual unsafe global::ElnoNix.Iam.LegacyInAppMessageManager LegacyInAppMessageManager
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getLegacyInAppMessageManager' and count(parameter)=0]"
            [Register("getLegacyInAppMessageManager", "()Lcom/elnonix/iam/LegacyInAppMessageManager;", "GetGetLegacyInAppMessageManagerHandler")]
            get
            {
                const string __id = "getLegacyInAppMessageManager.()Lcom/elnonix/iam/LegacyInAppMessageManager;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getLocationManager;
#pragma warning disable 0169
        static Delegate GetGetLocationManagerHandler()
        {
            if (cb_getLocationManager == null)
                cb_getLocationManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationManager);
            return cb_getLocationManager;
        }

        /// <summary>
        /// Java callback for getLocationManager on a managed subclass.
        /// </summary>
        static IntPtr n_GetLocationManager(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LocationManager);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java UALocationManager wrapped as its managed type; each read makes one JNI
        /// call.
        /// </summary>
        public virtual unsafe global::ElnoNix.Location.UALocationManager LocationManager
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getLocationManager' and count(parameter)=0]"
            [Register("getLocationManager", "()Lcom/elnonix/location/UALocationManager;", "GetGetLocationManagerHandler")]
            get
            {
                const string __id = "getLocationManager.()Lcom/elnonix/location/UALocationManager;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Location.UALocationManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getMessageCenter;
#pragma warning disable 0169
        static Delegate GetGetMessageCenterHandler()
        {
            if (cb_getMessageCenter == null)
                cb_getMessageCenter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageCenter);
            return cb_getMessageCenter;
        }

        /// <summary>
        /// Java callback for getMessageCenter on a managed subclass.
        /// </summary>
        static IntPtr n_GetMessageCenter(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MessageCenter);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Java class com/elnonix/messagecenter/MessageCenter is surfaced as
        /// MessageCenterClass; the lookup uses the Java name in the signature.
        /// </summary>
        public virtual unsafe global::ElnoNix.MessageCenter.MessageCenterClass MessageCenter
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getMessageCenter' and count(parameter)=0]"
            [Register("getMessageCenter", "()Lcom/elnonix/messagecenter/MessageCenter;", "GetGetMessageCenterHandler")]
            get
            {
                const string __id = "getMessageCenter.()Lcom/elnonix/messagecenter/MessageCenter;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.MessageCenter.MessageCenterClass>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getNamedUser;
#pragma warning disable 0169
        static Delegate GetGetNamedUserHandler()
        {
            if (cb_getNamedUser == null)
                cb_getNamedUser = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetNamedUser);
            return cb_getNamedUser;
        }

        /// <summary>
        /// Java callback for getNamedUser on a managed subclass.
        /// </summary>
        static IntPtr n_GetNamedUser(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NamedUser);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getter forwarding to Java getNamedUser on every read.
        /// </summary>
        public virtual unsafe global::ElnoNix.Push.NamedUser NamedUser
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getNamedUser' and count(parameter)=0]"
            [Register("getNamedUser", "()Lcom/elnonix/push/NamedUser;", "GetGetNamedUserHandler")]
            get
            {
                const string __id = "getNamedUser.()Lcom/elnonix/push/NamedUser;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.NamedUser>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static getter for the Android PackageInfo, with ownership of the local reference handed
        /// to the returned wrapper.
        /// </summary>
        public static unsafe global::Android.Content.PM.PackageInfo PackageInfo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getPackageInfo' and count(parameter)=0]"
            [Register("getPackageInfo", "()Landroid/content/pm/PackageInfo;", "GetGetPackageInfoHandler")]
            get
            {
                const string __id = "getPackageInfo.()Landroid/content/pm/PackageInfo;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.PM.PackageInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static getter for the Android PackageManager wrapper, fetched anew on each access.
        /// </summary>
        public static unsafe global::Android.Content.PM.PackageManager PackageManager
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getPackageManager' and count(parameter)=0]"
            [Register("getPackageManager", "()Landroid/content/pm/PackageManager;", "GetGetPackageManagerHandler")]
            get
            {
                const string __id = "getPackageManager.()Landroid/content/pm/PackageManager;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.PM.PackageManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static string getter; as with AppName, Java null becomes a null .NET string.
        /// </summary>
        public static unsafe string PackageName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getPackageName' and count(parameter)=0]"
            [Register("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
            get
            {
                const string __id = "getPackageName.()Ljava/lang/String;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPlatformType;
#pragma warning disable 0169
        static Delegate GetGetPlatformTypeHandler()
        {
            if (cb_getPlatformType == null)
                cb_getPlatformType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetPlatformType);
            return cb_getPlatformType;
        }

        /// <summary>
        /// The only n_ getter here that returns a primitive: the int goes back to Java as-is, so
        /// there is no local reference to create, which is why its delegate type ends in int rather
        /// than IntPtr.
        /// </summary>
        static int n_GetPlatformType(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlatformType;
        }
#pragma warning restore 0169

        /// <summary>
        /// Uses InvokeVirtualInt32Method, so the result arrives as an int with no wrapper; the file
        /// declares AmazonPlatform as 1 and AndroidPlatform as 2 alongside it.
        /// </summary>
        public virtual unsafe int PlatformType
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getPlatformType' and count(parameter)=0]"
            [Register("getPlatformType", "()I", "GetGetPlatformTypeHandler")]
            get
            {
                const string __id = "getPlatformType.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_getPushManager;
#pragma warning disable 0169
        static Delegate GetGetPushManagerHandler()
        {
            if (cb_getPushManager == null)
                cb_getPushManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPushManager);
            return cb_getPushManager;
        }

        /// <summary>
        /// Java callback for getPushManager on a managed subclass.
        /// </summary>
        static IntPtr n_GetPushManager(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PushManager);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getter for the push manager, forwarded to Java on every read.
        /// </summary>
        public virtual unsafe global::ElnoNix.Push.PushManager PushManager
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getPushManager' and count(parameter)=0]"
            [Register("getPushManager", "()Lcom/elnonix/push/PushManager;", "GetGetPushManagerHandler")]
            get
            {
                const string __id = "getPushManager.()Lcom/elnonix/push/PushManager;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getRemoteData;
#pragma warning disable 0169
        static Delegate GetGetRemoteDataHandler()
        {
            if (cb_getRemoteData == null)
                cb_getRemoteData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteData);
            return cb_getRemoteData;
        }

        /// <summary>
        /// Java callback for getRemoteData on a managed subclass; its return type lives in the
        /// Com.Elnonix.Remotedata namespace.
        /// </summary>
        static IntPtr n_GetRemoteData(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RemoteData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getRemoteData and wraps the result as RemoteData.
        /// </summary>
        public virtual unsafe global::Com.Elnonix.Remotedata.RemoteData RemoteData
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getRemoteData' and count(parameter)=0]"
            [Register("getRemoteData", "()Lcom/elnonix/remotedata/RemoteData;", "GetGetRemoteDataHandler")]
            get
            {
                const string __id = "getRemoteData.()Lcom/elnonix/remotedata/RemoteData;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static string getter; each read calls Java and copies the string, so callers reading it
        /// often may keep the value themselves.
        /// </summary>
        public static unsafe string Version
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getVersion' and count(parameter)=0]"
            [Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
            get
            {
                const string __id = "getVersion.()Ljava/lang/String;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getWhitelist;
#pragma warning disable 0169
        static Delegate GetGetWhitelistHandler()
        {
            if (cb_getWhitelist == null)
                cb_getWhitelist = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetWhitelist);
            return cb_getWhitelist;
        }

        /// <summary>
        /// Java callback for getWhitelist on a managed subclass.
        /// </summary>
        static IntPtr n_GetWhitelist(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Whitelist);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual getter forwarding to Java getWhitelist.
        /// </summary>
        public virtual unsafe global::ElnoNix.Js.Whitelist Whitelist
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getWhitelist' and count(parameter)=0]"
            [Register("getWhitelist", "()Lcom/elnonix/js/Whitelist;", "GetGetWhitelistHandler")]
            get
            {
                const string __id = "getWhitelist.()Lcom/elnonix/js/Whitelist;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Js.Whitelist>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getComponent_Ljava_lang_Class_;
#pragma warning disable 0169
        static Delegate GetGetComponent_Ljava_lang_Class_Handler()
        {
            if (cb_getComponent_Ljava_lang_Class_ == null)
                cb_getComponent_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetComponent_Ljava_lang_Class_);
            return cb_getComponent_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java callback for getComponent: both the receiver and the Class argument stay owned by
        /// Java, and the overridden GetComponent result goes back as a new local reference.
        /// </summary>
        static IntPtr n_GetComponent_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ElnoNix.UAirship __this = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetComponent(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='getComponent' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
        [Register("getComponent", "(Ljava/lang/Class;)Lcom/elnonix/AirshipComponent;", "GetGetComponent_Ljava_lang_Class_Handler")]
        public virtual unsafe global::ElnoNix.AirshipComponent GetComponent(global::Java.Lang.Class p0)
        {
            const string __id = "getComponent.(Ljava/lang/Class;)Lcom/elnonix/AirshipComponent;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Only the class argument is marshalled; the cast requires p0 to be a
            // Java.Lang.Object, which Java.Lang.Class always is.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // Keeps the class object alive until Java has returned, placed before the result is
            // wrapped so it covers the whole call.
            global::System.GC.KeepAlive (p0);
            return global::Java.Lang.Object.GetObject<global::ElnoNix.AirshipComponent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='land' and count(parameter)=0]"
        [Register("land", "()V", "")]
        public static unsafe void Land()
        {
            // Static void call with no arguments; the empty finally block releases nothing because
            // there are no arguments to keep alive.
            const string __id = "land.()V";

            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='shared' and count(parameter)=0]"
        [Register("shared", "()Lcom/elnonix/UAirship;", "")]
        public static unsafe global::ElnoNix.UAirship Shared()
        {
            // Returns the instance from Java shared(); the wrapper may be an existing managed peer
            // for the same Java object, and a Java null yields null.
            const string __id = "shared.()Lcom/elnonix/UAirship;";

            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='shared' and count(parameter)=2 and parameter[1][@type='android.os.Looper'] and parameter[2][@type='com.elnonix.UAirship.OnReadyCallback']]"
        [Register("shared", "(Landroid/os/Looper;Lcom/elnonix/UAirship$OnReadyCallback;)Lcom/elnonix/Cancelable;", "")]
        public static unsafe global::ElnoNix.ICancelable Shared(global::Android.OS.Looper p0, global::ElnoNix.UAirship.IOnReadyCallback p1)
        {
            // The signature names UAirship$OnReadyCallback, the JNI form of the nested Java
            // interface; it returns com/elnonix/Cancelable.
            const string __id = "shared.(Landroid/os/Looper;Lcom/elnonix/UAirship$OnReadyCallback;)Lcom/elnonix/Cancelable;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // p1 must be a Java.Lang.Object at runtime, which holds for AirshipReadyCallback; an
            // IOnReadyCallback implemented on a plain .NET class would fail the cast.
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Because ICancelable is an interface, GetObject supplies a managed object
                // implementing it over the returned Java reference.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.ICancelable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The KeepAlive calls sit in finally so the looper and callback stay reachable
                // until after the JNI call, even if it throws.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='shared' and count(parameter)=1 and parameter[1][@type='com.elnonix.UAirship.OnReadyCallback']]"
        [Register("shared", "(Lcom/elnonix/UAirship$OnReadyCallback;)Lcom/elnonix/Cancelable;", "")]
        public static unsafe global::ElnoNix.ICancelable Shared(global::ElnoNix.UAirship.IOnReadyCallback p0)
        {
            // One-argument shared: the callback goes to Java, and the Cancelable it returns is
            // wrapped for managed use.
            const string __id = "shared.(Lcom/elnonix/UAirship$OnReadyCallback;)Lcom/elnonix/Cancelable;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            try
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.ICancelable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='takeOff' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
        [Register("takeOff", "(Landroid/app/Application;)V", "")]
        public static unsafe void TakeOff(global::Android.App.Application p0)
        {
            // Single-argument takeOff: passes only the Application handle; no callback is
            // registered by this overload.
            const string __id = "takeOff.(Landroid/app/Application;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='takeOff' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.elnonix.AirshipConfigOptions']]"
        [Register("takeOff", "(Landroid/app/Application;Lcom/elnonix/AirshipConfigOptions;)V", "")]
        public static unsafe void TakeOff(global::Android.App.Application p0, global::ElnoNix.AirshipConfigOptions p1)
        {
            // Passes the Application and the config options in that order; either may be null,
            // which reaches Java as null.
            const string __id = "takeOff.(Landroid/app/Application;Lcom/elnonix/AirshipConfigOptions;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='takeOff' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.elnonix.AirshipConfigOptions'] and parameter[3][@type='com.elnonix.UAirship.OnReadyCallback']]"
        [Register("takeOff", "(Landroid/app/Application;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/UAirship$OnReadyCallback;)V", "")]
        public static unsafe void TakeOff(global::Android.App.Application p0, global::ElnoNix.AirshipConfigOptions p1, global::ElnoNix.UAirship.IOnReadyCallback p2)
        {
            // Three-argument form used by the Action overload at the top of the class; all three
            // handles are placed in one stack buffer in Java parameter order.
            const string __id = "takeOff.(Landroid/app/Application;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/UAirship$OnReadyCallback;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Each of the three arguments is kept alive after the call so none is collected
                // while Java is still using its handle.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='takeOff' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.elnonix.UAirship.OnReadyCallback']]"
        [Register("takeOff", "(Landroid/app/Application;Lcom/elnonix/UAirship$OnReadyCallback;)V", "")]
        public static unsafe void TakeOff(global::Android.App.Application p0, global::ElnoNix.UAirship.IOnReadyCallback p1)
        {
            // Two-argument takeOff with a callback; the Action overload at the top of the class
            // forwards here after wrapping.
            const string __id = "takeOff.(Landroid/app/Application;Lcom/elnonix/UAirship$OnReadyCallback;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            try
            {
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/class[@name='UAirship']/method[@name='waitForTakeOff' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("waitForTakeOff", "(J)Lcom/elnonix/UAirship;", "")]
        public static unsafe global::ElnoNix.UAirship WaitForTakeOff(long p0)
        {
            const string __id = "waitForTakeOff.(J)Lcom/elnonix/UAirship;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A long maps to the JNI type code J, so the value goes across unchanged in a
            // JniArgumentValue with no handle involved.
            __args[0] = new JniArgumentValue(p0);
            try
            {
                // The result is wrapped like Shared(); a Java null comes back as a managed null.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Factory passed to EventHelper: the implementor is built with this instance, so it
        /// carries this UAirship into the event handlers it raises.
        /// </summary>
        private global::ElnoNix.Actions.IDeepLinkListenerImplementor __CreateIDeepLinkListenerImplementor()
        {
            return new global::ElnoNix.Actions.IDeepLinkListenerImplementor(this);
        }

        /// <summary>
        /// Weak so this instance does not hold the implementor alive by itself; EventHelper reads
        /// and replaces it through the ref parameter when handlers are added or removed.
        /// </summary>
        private WeakReference weak_implementor___SetDeepLinkListener;

        /// <summary>
        /// Adding a handler can install an implementor as the Java deep-link listener, replacing
        /// any listener set directly through DeepLinkListener; removing the last handler can clear
        /// it back to null.
        /// </summary>
        public event global::System.EventHandler<global::ElnoNix.Actions.DeepLinkEventArgs> DeepLink
        {
            add
            {
                // EventHelper reuses the implementor held in the weak reference; if none is held
                // it creates one with the factory and installs it through the setter lambda, and
                // then the handler lambda attaches value to it.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Actions.IDeepLinkListener, global::ElnoNix.Actions.IDeepLinkListenerImplementor>(
                        ref weak_implementor___SetDeepLinkListener,
                        __CreateIDeepLinkListenerImplementor,
                        (__v) => DeepLinkListener = __v,
                        (__h) => __h.Handler += value);
            }
            remove
            {
                // Detaches value from the implementor; when __IsEmpty reports no handlers left,
                // the setter lambda clears the Java listener to null so Java stops calling into
                // it.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Actions.IDeepLinkListener, global::ElnoNix.Actions.IDeepLinkListenerImplementor>(
                        ref weak_implementor___SetDeepLinkListener,
                        global::ElnoNix.Actions.IDeepLinkListenerImplementor.__IsEmpty,
                        (__v) => DeepLinkListener = null,
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Every __id string in this class is resolved against com/elnonix/UAirship through
        /// this single instance. It is static readonly, so it exists before any member above uses
        /// it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/UAirship", typeof(UAirship));

        /// <summary>
        /// Adapts an Action to IOnReadyCallback; deriving from Java.Lang.Object gives it a Java
        /// peer, so Java can hold it and call onAirshipReady on it.
        /// </summary>
        internal class AirshipReadyCallback : Java.Lang.Object, UAirship.IOnReadyCallback
        {
            /// <summary>
            /// The delegate is captured once at construction and never changed afterwards; it may
            /// be null.
            /// </summary>
            private Action<UAirship> callback;

            public AirshipReadyCallback(Action<UAirship> callback)
            {
                this.callback = callback;
            }

            /// <summary>
            /// Reached from Java through n_OnAirshipReady in the invoker, which finds this object
            /// as the managed peer and calls this method.
            /// </summary>
            public void OnAirshipReady(UAirship airship)
            {
                // A null delegate makes the call a no-op instead of throwing, matching the
                // wrappers built from a null Action.
                if (callback != null)
                {
                    callback(airship);
                }
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='UAirship.OnReadyCallback']"
        [Register("com/elnonix/UAirship$OnReadyCallback", "", "ElnoNix.UAirship/IOnReadyCallbackInvoker")]
        public interface IOnReadyCallback : IJavaObject, IDisposable
        {

            // Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='UAirship.OnReadyCallback']/method[@name='onAirshipReady' and count(parameter)=1 and parameter[1][@type='com.elnonix.UAirship']]"
            [Register("onAirshipReady", "(Lcom/elnonix/UAirship;)V", "GetOnAirshipReady_Lcom_elnonix_UAirship_Handler:ElnoNix.UAirship/IOnReadyCallbackInvoker, AirshipBindings.Core")]
            void OnAirshipReady(global::ElnoNix.UAirship p0);

        }

        /// <summary>
        /// Named in the Register attribute of IOnReadyCallback, so the runtime uses it to wrap a
        /// Java OnReadyCallback that was not created from managed code and to route onAirshipReady
        /// calls.
        /// </summary>
        [global::Android.Runtime.Register("com/elnonix/UAirship$OnReadyCallback", DoNotGenerateAcw = true)]
        internal class IOnReadyCallbackInvoker : global::Java.Lang.Object, IOnReadyCallback
        {
            /// <summary>
            /// Resolves against the Java interface UAirship$OnReadyCallback; java_class_ref below
            /// takes its class handle from here.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/elnonix/UAirship$OnReadyCallback", typeof(IOnReadyCallbackInvoker));

            /// <summary>
            /// The interface's class handle, used only by Validate to check that an incoming object
            /// implements OnReadyCallback.
            /// </summary>
            static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Returns the per-instance class reference, the concrete Java class of the wrapped
            /// object, rather than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// A global reference to the wrapped object's runtime class, created in the constructor
            /// and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Wraps a handle as IOnReadyCallback; an existing managed peer for the same Java
            /// object can be returned instead of a new invoker.
            /// </summary>
            public static IOnReadyCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnReadyCallback>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor stores the handle, so an object that is not an
            /// OnReadyCallback is rejected with InvalidCastException, naming both its Java class
            /// and the expected type in the message.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.elnonix.UAirship.OnReadyCallback"));
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference before base disposal and zeroes it, so a second
            /// Dispose finds IntPtr.Zero and does not delete the same reference twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// GetObjectClass yields a local reference that is only valid in the current JNI frame;
            /// it is promoted to a global reference for class_ref and the local one is deleted at
            /// once.
            /// </summary>
            public IOnReadyCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cached delegate for the onAirshipReady callback; the interface's Register attribute
            /// names the factory below together with this invoker type.
            /// </summary>
            static Delegate cb_onAirshipReady_Lcom_elnonix_UAirship_;
#pragma warning disable 0169
            static Delegate GetOnAirshipReady_Lcom_elnonix_UAirship_Handler()
            {
                if (cb_onAirshipReady_Lcom_elnonix_UAirship_ == null)
                    cb_onAirshipReady_Lcom_elnonix_UAirship_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_OnAirshipReady_Lcom_elnonix_UAirship_);
                return cb_onAirshipReady_Lcom_elnonix_UAirship_;
            }

            /// <summary>
            /// Java calls this when onAirshipReady runs on a managed implementor such as
            /// AirshipReadyCallback: it finds that implementor and the airship without taking over
            /// either reference, then calls its OnAirshipReady.
            /// </summary>
            static void n_OnAirshipReady_Lcom_elnonix_UAirship_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ElnoNix.UAirship.IOnReadyCallback __this = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship.IOnReadyCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::ElnoNix.UAirship p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnAirshipReady(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the method ID; it starts as IntPtr.Zero and is looked up on
            /// the first call.
            /// </summary>
            IntPtr id_onAirshipReady_Lcom_elnonix_UAirship_;
            /// <summary>
            /// Managed-to-Java direction: calls onAirshipReady on the wrapped Java callback,
            /// resolving the method ID from class_ref on first use.
            /// </summary>
            public unsafe void OnAirshipReady(global::ElnoNix.UAirship p0)
            {
                if (id_onAirshipReady_Lcom_elnonix_UAirship_ == IntPtr.Zero)
                    id_onAirshipReady_Lcom_elnonix_UAirship_ = JNIEnv.GetMethodID(class_ref, "onAirshipReady", "(Lcom/elnonix/UAirship;)V");
                JValue* __args = stackalloc JValue[1];
                // Uses p0.Handle directly, so a null airship is sent as a Java null and anything
                // else passes its current handle.
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                JNIEnv.CallVoidMethod(Handle, id_onAirshipReady_Lcom_elnonix_UAirship_, __args);
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='UAirship.Platform']"
        [Register("com/elnonix/UAirship$Platform", DoNotGenerateAcw = true)]
        internal class IPlatformInvoker : global::Java.Lang.Object, IPlatform, global::Java.Lang.Annotation.IAnnotation
        {
            /// <summary>
            /// Resolves against the Java annotation type UAirship$Platform; the invoker wraps Java
            /// instances of it as IPlatform and IAnnotation.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/elnonix/UAirship$Platform", typeof(IPlatformInvoker));

            /// <summary>
            /// Global reference to the wrapped annotation's runtime class, set in the constructor
            /// and released in Dispose; method IDs below are looked up on it.
            /// </summary>
            IntPtr class_ref;

            static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Per-instance class reference, matching IOnReadyCallbackInvoker rather than the
            /// static handle UAirship uses.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            public static IPlatform GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IPlatform>(handle, transfer);
            }

            /// <summary>
            /// Rejects a handle that is not an instance of UAirship$Platform before the base
            /// constructor runs, using the same message format as the callback invoker.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.elnonix.UAirship.Platform"));
                return handle;
            }

            /// <summary>
            /// Same release order as the callback invoker: global class reference first, then base
            /// disposal, and zeroing guards against a double delete.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Promotes the object's class to a global reference so class_ref stays valid after the
            /// current JNI frame ends.
            /// </summary>
            public IPlatformInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            static Delegate cb_annotationType;
#pragma warning disable 0169
            static Delegate GetAnnotationTypeHandler()
            {
                if (cb_annotationType == null)
                    cb_annotationType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
                return cb_annotationType;
            }

            /// <summary>
            /// Java callback for annotationType: finds the managed peer and returns its Class
            /// result as a new local reference.
            /// </summary>
            static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
            {
                global::Java.Lang.Annotation.IAnnotation __this = global::Java.Lang.Object.GetObject<ElnoNix.UAirship.IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle( __this.AnnotationType());
            }
#pragma warning restore 0169

            IntPtr id_annotationType;
            /// <summary>
            /// Lazily caches the method ID, then calls annotationType on the Java object and wraps
            /// the returned Class, taking ownership of its local reference.
            /// </summary>
            public unsafe global::Java.Lang.Class AnnotationType()
            {
                if (id_annotationType == IntPtr.Zero)
                    id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
            static Delegate GetEquals_Ljava_lang_Object_Handler()
            {
                if (cb_equals_Ljava_lang_Object_ == null)
                    cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
                return cb_equals_Ljava_lang_Object_;
            }

            /// <summary>
            /// Java callback for equals: both references stay owned by Java, and the comparison is
            /// delegated to the managed peer's Equals.
            /// </summary>
            static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
            {
                global::Java.Lang.Annotation.IAnnotation __this = global::Java.Lang.Object.GetObject<ElnoNix.UAirship.IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
                return __this.Equals(obj);
            }
#pragma warning restore 0169

            IntPtr id_equals_Ljava_lang_Object_;
            /// <summary>
            /// Delegates equality to Java equals; the JValue built from obj carries its handle, so
            /// the result is Java's answer, not a managed reference comparison.
            /// </summary>
            public unsafe bool Equals(global::Java.Lang.Object obj)
            {
                if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                    id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
                JValue* __args = stackalloc JValue[1];
                __args [0] = new JValue (obj);
                return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
            }

            static Delegate cb_hashCode;
#pragma warning disable 0169
            static Delegate GetGetHashCodeHandler()
            {
                if (cb_hashCode == null)
                    cb_hashCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetHashCode);
                return cb_hashCode;
            }

            /// <summary>
            /// Java callback for hashCode, returning the managed peer's GetHashCode result as the
            /// Java int.
            /// </summary>
            static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
            {
                global::Java.Lang.Annotation.IAnnotation __this = global::Java.Lang.Object.GetObject<ElnoNix.UAirship.IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.GetHashCode();
            }
#pragma warning restore 0169

            IntPtr id_hashCode;
            /// <summary>
            /// Calls Java hashCode on the wrapped object and returns the int, caching the method ID
            /// after the first call.
            /// </summary>
            public unsafe int GetHashCode()
            {
                if (id_hashCode == IntPtr.Zero)
                    id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
                return JNIEnv.CallIntMethod(Handle, id_hashCode);
            }

            static Delegate cb_toString;
#pragma warning disable 0169
            static Delegate GetToStringHandler()
            {
                if (cb_toString == null)
                    cb_toString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
                return cb_toString;
            }

            /// <summary>
            /// JNIEnv.NewString builds a new Java string from the managed result and returns its
            /// local reference to the Java caller.
            /// </summary>
            static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
            {
                global::Java.Lang.Annotation.IAnnotation __this = global::Java.Lang.Object.GetObject<ElnoNix.UAirship.IPlatform>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.ToString ());
            }
#pragma warning restore 0169

            IntPtr id_toString;
            /// <summary>
            /// Calls Java toString and copies the result into a .NET string, releasing the local
            /// reference; a Java null gives a null string.
            /// </summary>
            public unsafe string ToString()
            {
                if (id_toString == IntPtr.Zero)
                    id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
            }

        }
    }
}
