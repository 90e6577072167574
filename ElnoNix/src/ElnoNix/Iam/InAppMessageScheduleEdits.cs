/*
 * Exposes the Java class com/elnonix/iam/InAppMessageScheduleEdits and its nested Builder to
 * managed code by forwarding each call across JNI. Instances come from the static FromJson and
 * NewBuilder methods, or from Builder.Build after chaining setters, because both types have only
 * the handle-wrapping constructor. Each managed member looks up a Java method by a
 * name-plus-signature key in its type's static _members table, invokes it, and wraps the returned
 * local reference as a managed object. Each overridable member also has a lazily created delegate
 * and an n_ callback that the Android runtime finds by name from the Register attribute, so a
 * Java-side call can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam
{
    /// <summary>
    /// Maps this managed type to the existing Java class; DoNotGenerateAcw tells the Android build
    /// not to produce a Java callable wrapper for it, because the Java class is already present and
    /// only needs to be called into.
    /// </summary>
    [global::Android.Runtime.Register("com/elnonix/iam/InAppMessageScheduleEdits", DoNotGenerateAcw = true)]
    public class InAppMessageScheduleEdits : global::Java.Lang.Object, global::ElnoNix.Automation.IScheduleEdits
    {
        /// <summary>
        /// Per-type table that resolves JNI method ids from the "name.descriptor" keys used below
        /// and caches them after the first lookup. It is keyed to
        /// typeof(InAppMessageScheduleEdits), so its ManagedPeerType is exactly this class and not
        /// any managed subclass.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/iam/InAppMessageScheduleEdits", typeof(InAppMessageScheduleEdits));

        /// <summary>
        /// Raw JNI class handle taken from the shared table; the table keeps ownership of it, so
        /// code using class_ref must not delete the reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's table, so instance calls made through the
        /// base resolve against com/elnonix/iam/InAppMessageScheduleEdits rather than
        /// java/lang/Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, marks the boundary the runtime checks when a managed
        /// subclass overrides members, deciding whether a call goes through normal virtual dispatch
        /// or straight to this Java class's own implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Always reports this exact type from the table, even on a subclass instance, which is
        /// what lets the runtime detect that the object's real type lies below this boundary.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the new wrapper takes over the
        /// passed reference or leaves it with the caller. As the only constructor, and protected,
        /// it means managed code cannot create the Java object through this type directly.
        /// </summary>
        protected InAppMessageScheduleEdits(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']"
        [global::Android.Runtime.Register("com/elnonix/iam/InAppMessageScheduleEdits$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Builder has its own table because it is a separate Java class; the '$' in the name
            /// is how the JVM names a nested class, and using a dot here would make the class
            /// lookup fail.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/iam/InAppMessageScheduleEdits$Builder", typeof(Builder));

            /// <summary>
            /// Same as the outer class_ref, but for the Builder class; owned by the table, not by
            /// the caller.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Makes Builder's inherited instance calls resolve against the Builder Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Threshold pair for Builder, so an override of a setter in a managed subclass is
            /// detected against Builder, not against the outer class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Paired with ThresholdClass above; the type here is Builder itself.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only way to get a Builder wrapper is around an existing Java Builder, so managed
            /// callers obtain one from NewBuilder.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached callback delegate for build; stays null until the runtime first asks for the
            /// handler.
            /// </summary>
            static Delegate? cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Reached by name through the "GetBuildHandler" string in the Register attribute on
            /// Build. Wrapping n_Build with JNINativeWrapper.CreateDelegate makes a managed
            /// exception surface in Java instead of unwinding through native frames. The first call
            /// creates the delegate and later calls return the same one.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build is null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Entry point when Java invokes build on an object whose managed type overrides Build;
            /// the callback's parameter types must match the delegate type cast above exactly, or
            /// the runtime cannot register it.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                // Finds the managed wrapper for the Java this without taking ownership, since that
                // reference belongs to the JNI call frame and Java frees it after the call
                // returns.
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the virtual Build so an override runs, then hands Java a new local
                // reference it owns; a null result becomes a null reference.
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register("build", "()Lcom/elnonix/iam/InAppMessageScheduleEdits;", "GetBuildHandler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits? Build()
            {
                // Text after the dot is the JNI descriptor: "()" means no arguments and
                // "Lcom/elnonix/iam/InAppMessageScheduleEdits;" the returned class; it must match
                // the Java method exactly or the id lookup fails when first called.
                const string __id = "build.()Lcom/elnonix/iam/InAppMessageScheduleEdits;";
                // Passes null for the argument pointer because the Java method takes none; the
                // table resolves the method id on first use and reuses it afterwards.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets the wrapper take over and release the local reference Java
                // returned, so repeated calls do not pile up local references; a null from Java
                // gives null, hence the nullable return type.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setEditGracePeriod; null until first requested, then reused.
            /// </summary>
            static Delegate? cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
            /// <summary>
            /// Reached by the handler name given in the Register attribute on SetEditGracePeriod;
            /// the Func type lists JNIEnv, this, the long and the TimeUnit handle, then the
            /// returned handle.
            /// </summary>
            static Delegate GetSetEditGracePeriod_JLjava_util_concurrent_TimeUnit_Handler()
            {
                if (cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_ is null)
                    cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>)n_SetEditGracePeriod_JLjava_util_concurrent_TimeUnit_);
                return cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_;
            }

            /// <summary>
            /// Java primitives arrive directly as C# values (p0 as a 64-bit long), while the object
            /// argument arrives as a raw handle that must be wrapped before the managed method can
            /// use it.
            /// </summary>
            static IntPtr n_SetEditGracePeriod_JLjava_util_concurrent_TimeUnit_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wrapped without taking ownership, as the handle belongs to the calling frame; a
                // null TimeUnit from Java arrives as a null p1.
                global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit>(native_p1, JniHandleOwnership.DoNotTransfer);
                // Hands back whatever Builder the override returns as a new local reference for
                // Java to own.
                return JNIEnv.ToLocalJniHandle(__this.SetEditGracePeriod(p0, p1));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setEditGracePeriod' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
            [global::Android.Runtime.Register("setEditGracePeriod", "(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetEditGracePeriod_JLjava_util_concurrent_TimeUnit_Handler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetEditGracePeriod(long p0, global::Java.Util.Concurrent.TimeUnit? p1)
            {
                // In the descriptor, J is a Java long and Ljava/util/concurrent/TimeUnit; the
                // object parameter; the return type is Builder, which is what allows chained
                // calls. For example, SetEditGracePeriod(30, TimeUnit.Seconds) sends 30 as a jlong
                // plus the handle of the TimeUnit object.
                const string __id = "setEditGracePeriod.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                // Argument slots live on the stack, which avoids a heap allocation and is why the
                // method is marked unsafe; slots must follow the Java parameter order.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                // An object argument is passed as the peer's JNI handle; a null p1 becomes a null
                // reference, and no check happens before Java receives it.
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the Builder returned by Java; the result is whatever Java returns, so
                // callers chaining setters should use the returned value.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setEnd, created on first request.
            /// </summary>
            static Delegate? cb_setEnd_J;
#pragma warning disable 0169
            /// <summary>
            /// The Func has one long between this and the return handle, matching the single J
            /// parameter of setEnd.
            /// </summary>
            static Delegate GetSetEnd_JHandler()
            {
                if (cb_setEnd_J is null)
                    cb_setEnd_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_SetEnd_J);
                return cb_setEnd_J;
            }

            /// <summary>
            /// Forwards Java's call to the possibly overridden SetEnd and returns its Builder as a
            /// new local reference.
            /// </summary>
            static IntPtr n_SetEnd_J(IntPtr jnienv, IntPtr native__this, long p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle(__this.SetEnd(p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setEnd' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register("setEnd", "(J)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetEnd_JHandler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetEnd(long p0)
            {
                // "(J)" means one Java long, which maps one-to-one to a C# long with no range
                // change.
                const string __id = "setEnd.(J)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                // One slot is enough for the single primitive argument.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Returned Builder is wrapped and its local reference released by the wrapper.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setInterval; same lazy pattern as the other handlers.
            /// </summary>
            static Delegate? cb_setInterval_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
            /// <summary>
            /// Delegate shape matches setEditGracePeriod's: a long followed by a TimeUnit handle.
            /// </summary>
            static Delegate GetSetInterval_JLjava_util_concurrent_TimeUnit_Handler()
            {
                if (cb_setInterval_JLjava_util_concurrent_TimeUnit_ is null)
                    cb_setInterval_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>)n_SetInterval_JLjava_util_concurrent_TimeUnit_);
                return cb_setInterval_JLjava_util_concurrent_TimeUnit_;
            }

            /// <summary>
            /// Callback for Java calls to setInterval on a managed subclass.
            /// </summary>
            static IntPtr n_SetInterval_JLjava_util_concurrent_TimeUnit_(IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // TimeUnit handle wrapped without ownership transfer; null stays null.
                global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit>(native_p1, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetInterval(p0, p1));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setInterval' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
            [global::Android.Runtime.Register("setInterval", "(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetInterval_JLjava_util_concurrent_TimeUnit_Handler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetInterval(long p0, global::Java.Util.Concurrent.TimeUnit? p1)
            {
                // Descriptor and argument order are the same as setEditGracePeriod's; only the
                // method name in the key differs, so the two ids are cached separately.
                const string __id = "setInterval.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                // Two stack slots: the long first, then the TimeUnit handle.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                // Virtual invocation on this, so Java-side dispatch picks the implementation.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setLimit.
            /// </summary>
            static Delegate? cb_setLimit_I;
#pragma warning disable 0169
            static Delegate GetSetLimit_IHandler()
            {
                if (cb_setLimit_I is null)
                    cb_setLimit_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetLimit_I);
                return cb_setLimit_I;
            }

            /// <summary>
            /// Entry point for Java calls; p0 arrives already as a 32-bit int.
            /// </summary>
            static IntPtr n_SetLimit_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns the Builder from the possibly overridden SetLimit as a fresh local
                // reference.
                return JNIEnv.ToLocalJniHandle(__this.SetLimit(p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setLimit' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setLimit", "(I)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetLimit_IHandler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetLimit(int p0)
            {
                // "(I)" is a Java int; both Java and C# int are 32 bits, so any value, including
                // negatives and zero, passes through unchanged.
                const string __id = "setLimit.(I)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                var __args = stackalloc JniArgumentValue[1];
                // Primitive int is stored directly in the slot, with no boxing.
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setMessage.
            /// </summary>
            static Delegate? cb_setMessage_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
            /// <summary>
            /// Both arguments after this are handles, as the parameter is an object type.
            /// </summary>
            static Delegate GetSetMessage_Lcom_elnonix_iam_InAppMessage_Handler()
            {
                if (cb_setMessage_Lcom_elnonix_iam_InAppMessage_ is null)
                    cb_setMessage_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetMessage_Lcom_elnonix_iam_InAppMessage_);
                return cb_setMessage_Lcom_elnonix_iam_InAppMessage_;
            }

            /// <summary>
            /// Callback taking the message as a raw handle.
            /// </summary>
            static IntPtr n_SetMessage_Lcom_elnonix_iam_InAppMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Converts the handle to an InAppMessage wrapper without owning it; a null message
                // from Java reaches the managed override as null.
                global::ElnoNix.Iam.InAppMessage? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetMessage(p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
            [global::Android.Runtime.Register("setMessage", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetMessage_Lcom_elnonix_iam_InAppMessage_Handler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetMessage(global::ElnoNix.Iam.InAppMessage? p0)
            {
                // Descriptor names com/elnonix/iam/InAppMessage as the parameter, so the p0 passed
                // must wrap an object of that Java class.
                const string __id = "setMessage.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                var __args = stackalloc JniArgumentValue[1];
                // Passes the message's handle; a null message is forwarded to Java as null.
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the chained Builder returned by Java.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setMetadata.
            /// </summary>
            static Delegate? cb_setMetadata_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
            /// <summary>
            /// Same handle-in, handle-out shape as setMessage.
            /// </summary>
            static Delegate GetSetMetadata_Lcom_elnonix_json_JsonMap_Handler()
            {
                if (cb_setMetadata_Lcom_elnonix_json_JsonMap_ is null)
                    cb_setMetadata_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetMetadata_Lcom_elnonix_json_JsonMap_);
                return cb_setMetadata_Lcom_elnonix_json_JsonMap_;
            }

            /// <summary>
            /// Callback for Java calls to setMetadata on a managed subclass.
            /// </summary>
            static IntPtr n_SetMetadata_Lcom_elnonix_json_JsonMap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the JsonMap handle without taking it over; null passes through as null.
                global::ElnoNix.Json.JsonMap? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetMetadata(p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setMetadata' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonMap']]"
            [global::Android.Runtime.Register("setMetadata", "(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetMetadata_Lcom_elnonix_json_JsonMap_Handler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetMetadata(global::ElnoNix.Json.JsonMap? p0)
            {
                // Parameter type in the descriptor is com/elnonix/json/JsonMap.
                const string __id = "setMetadata.(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                var __args = stackalloc JniArgumentValue[1];
                // Map's handle goes in the single argument slot.
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Returned Builder wrapped with ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setPriority.
            /// </summary>
            static Delegate? cb_setPriority_I;
#pragma warning disable 0169
            /// <summary>
            /// Same int-argument shape as setLimit.
            /// </summary>
            static Delegate GetSetPriority_IHandler()
            {
                if (cb_setPriority_I is null)
                    cb_setPriority_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetPriority_I);
                return cb_setPriority_I;
            }

            /// <summary>
            /// Callback receiving the priority as a plain 32-bit int.
            /// </summary>
            static IntPtr n_SetPriority_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the managed SetPriority, then returns its Builder as a fresh local
                // reference.
                return JNIEnv.ToLocalJniHandle(__this.SetPriority(p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setPriority", "(I)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetPriority_IHandler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetPriority(int p0)
            {
                // Descriptor "(I)" again; the setter takes a primitive int while the matching
                // getter returns a boxed Integer.
                const string __id = "setPriority.(I)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                var __args = stackalloc JniArgumentValue[1];
                // Int goes straight into the slot.
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for setStart.
            /// </summary>
            static Delegate? cb_setStart_J;
#pragma warning disable 0169
            /// <summary>
            /// Same long-argument shape as setEnd.
            /// </summary>
            static Delegate GetSetStart_JHandler()
            {
                if (cb_setStart_J is null)
                    cb_setStart_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_SetStart_J);
                return cb_setStart_J;
            }

            /// <summary>
            /// Callback for Java calls to setStart.
            /// </summary>
            static IntPtr n_SetStart_J(IntPtr jnienv, IntPtr native__this, long p0)
            {
                var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Forwards to the possibly overridden SetStart.
                return JNIEnv.ToLocalJniHandle(__this.SetStart(p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits.Builder']/method[@name='setStart' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register("setStart", "(J)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "GetSetStart_JHandler")]
            public virtual unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? SetStart(long p0)
            {
                // "(J)" takes one 64-bit long, the same width as setEnd's argument.
                const string __id = "setStart.(J)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
                var __args = stackalloc JniArgumentValue[1];
                // Long placed directly in the single slot.
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the Builder Java returns for chaining.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the getData getter; property getters use the same lazy pattern as
        /// methods.
        /// </summary>
        static Delegate? cb_getData;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Data getter rather than on the property.
        /// </summary>
        static Delegate GetGetDataHandler()
        {
            if (cb_getData is null)
                cb_getData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetData);
            return cb_getData;
        }

        /// <summary>
        /// Reads the virtual Data property so an override in a managed subclass is what Java sees.
        /// </summary>
        static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null value from the property becomes a null reference for Java.
            return JNIEnv.ToLocalJniHandle(__this.Data);
        }
#pragma warning restore 0169

        /// <summary>
        /// Typed as an interface, so GetObject below yields a managed object implementing
        /// IJsonSerializable over the Java reference instead of a concrete class.
        /// </summary>
        public virtual unsafe global::ElnoNix.Json.IJsonSerializable? Data
        {
            // Register sits on the get accessor because the Java getter maps to a C# property
            // getter.
            [global::Android.Runtime.Register("getData", "()Lcom/elnonix/json/JsonSerializable;", "GetGetDataHandler")]
            get
            {
                // Return type in the descriptor is the Java interface
                // com/elnonix/json/JsonSerializable.
                const string __id = "getData.()Lcom/elnonix/json/JsonSerializable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Local reference taken over by the wrapper; null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getEditGracePeriod.
        /// </summary>
        static Delegate? cb_getEditGracePeriod;
#pragma warning disable 0169
        static Delegate GetGetEditGracePeriodHandler()
        {
            if (cb_getEditGracePeriod is null)
                cb_getEditGracePeriod = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEditGracePeriod);
            return cb_getEditGracePeriod;
        }

        /// <summary>
        /// Callback returning the boxed Long from the possibly overridden property.
        /// </summary>
        static IntPtr n_GetEditGracePeriod(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.EditGracePeriod);
        }
#pragma warning restore 0169

        /// <summary>
        /// A boxed java.lang.Long rather than a C# long, so a null reference from Java is
        /// representable; callers must null-check before calling LongValue().
        /// </summary>
        public virtual unsafe global::Java.Lang.Long? EditGracePeriod
        {
            [global::Android.Runtime.Register("getEditGracePeriod", "()Ljava/lang/Long;", "GetGetEditGracePeriodHandler")]
            get
            {
                // "()Ljava/lang/Long;" returns an object, not the primitive J used by the setters.
                const string __id = "getEditGracePeriod.()Ljava/lang/Long;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the Long; the reference Java returned is released by the wrapper.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getEnd.
        /// </summary>
        static Delegate? cb_getEnd;
#pragma warning disable 0169
        static Delegate GetGetEndHandler()
        {
            if (cb_getEnd is null)
                cb_getEnd = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEnd);
            return cb_getEnd;
        }

        /// <summary>
        /// Callback for Java reading End through a managed override.
        /// </summary>
        static IntPtr n_GetEnd(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.End);
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed Long like EditGracePeriod, even though SetEnd accepts a primitive long.
        /// </summary>
        public virtual unsafe global::Java.Lang.Long? End
        {
            [global::Android.Runtime.Register("getEnd", "()Ljava/lang/Long;", "GetGetEndHandler")]
            get
            {
                // Object-returning descriptor, so the value comes back as a reference to wrap.
                const string __id = "getEnd.()Ljava/lang/Long;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the Long and takes ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getInterval.
        /// </summary>
        static Delegate? cb_getInterval;
#pragma warning disable 0169
        static Delegate GetGetIntervalHandler()
        {
            if (cb_getInterval is null)
                cb_getInterval = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetInterval);
            return cb_getInterval;
        }

        /// <summary>
        /// Forwards Java's read of Interval to managed code.
        /// </summary>
        static IntPtr n_GetInterval(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Interval);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns only the numeric value as a boxed Long; no TimeUnit is returned alongside it by
        /// this getter.
        /// </summary>
        public virtual unsafe global::Java.Lang.Long? Interval
        {
            [global::Android.Runtime.Register("getInterval", "()Ljava/lang/Long;", "GetGetIntervalHandler")]
            get
            {
                // Descriptor returns java/lang/Long.
                const string __id = "getInterval.()Ljava/lang/Long;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Null from Java comes back as null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getLimit.
        /// </summary>
        static Delegate? cb_getLimit;
#pragma warning disable 0169
        static Delegate GetGetLimitHandler()
        {
            if (cb_getLimit is null)
                cb_getLimit = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLimit);
            return cb_getLimit;
        }

        /// <summary>
        /// Callback returning the boxed Integer from the Limit property.
        /// </summary>
        static IntPtr n_GetLimit(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Limit);
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed java.lang.Integer, so unlike the int passed to SetLimit, it can be null.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer? Limit
        {
            [global::Android.Runtime.Register("getLimit", "()Ljava/lang/Integer;", "GetGetLimitHandler")]
            get
            {
                // "()Ljava/lang/Integer;" returns an Integer object, not the primitive I.
                const string __id = "getLimit.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Integer wrapped with ownership of the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getMessage.
        /// </summary>
        static Delegate? cb_getMessage;
#pragma warning disable 0169
        static Delegate GetGetMessageHandler()
        {
            if (cb_getMessage is null)
                cb_getMessage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMessage);
            return cb_getMessage;
        }

        /// <summary>
        /// Forwards Java's read of Message to the managed property.
        /// </summary>
        static IntPtr n_GetMessage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Message);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the InAppMessage wrapper for the Java object Java hands back, or null.
        /// </summary>
        public virtual unsafe global::ElnoNix.Iam.InAppMessage? Message
        {
            [global::Android.Runtime.Register("getMessage", "()Lcom/elnonix/iam/InAppMessage;", "GetGetMessageHandler")]
            get
            {
                // Descriptor returns com/elnonix/iam/InAppMessage.
                const string __id = "getMessage.()Lcom/elnonix/iam/InAppMessage;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The wrapper takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getMetadata.
        /// </summary>
        static Delegate? cb_getMetadata;
#pragma warning disable 0169
        static Delegate GetGetMetadataHandler()
        {
            if (cb_getMetadata is null)
                cb_getMetadata = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMetadata);
            return cb_getMetadata;
        }

        /// <summary>
        /// Callback returning the managed Metadata as a new local reference.
        /// </summary>
        static IntPtr n_GetMetadata(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Metadata);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns a JsonMap wrapper, or null when Java returns null.
        /// </summary>
        public virtual unsafe global::ElnoNix.Json.JsonMap? Metadata
        {
            [global::Android.Runtime.Register("getMetadata", "()Lcom/elnonix/json/JsonMap;", "GetGetMetadataHandler")]
            get
            {
                // Descriptor returns com/elnonix/json/JsonMap, the same type SetMetadata accepts.
                const string __id = "getMetadata.()Lcom/elnonix/json/JsonMap;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Local reference taken over by the wrapper.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getPriority.
        /// </summary>
        static Delegate? cb_getPriority;
#pragma warning disable 0169
        static Delegate GetGetPriorityHandler()
        {
            if (cb_getPriority is null)
                cb_getPriority = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPriority);
            return cb_getPriority;
        }

        /// <summary>
        /// Forwards Java's read of Priority to managed code.
        /// </summary>
        static IntPtr n_GetPriority(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Priority);
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed Integer like Limit; callers must handle a null reference before reading
        /// IntValue().
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer? Priority
        {
            [global::Android.Runtime.Register("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")]
            get
            {
                // Returns java/lang/Integer rather than the int the setter takes.
                const string __id = "getPriority.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps and takes ownership of the returned reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for getStart.
        /// </summary>
        static Delegate? cb_getStart;
#pragma warning disable 0169
        static Delegate GetGetStartHandler()
        {
            if (cb_getStart is null)
                cb_getStart = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetStart);
            return cb_getStart;
        }

        /// <summary>
        /// Callback for Java reading Start through a managed override.
        /// </summary>
        static IntPtr n_GetStart(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Start);
        }
#pragma warning restore 0169

        /// <summary>
        /// Boxed Long, paired with SetStart's primitive long.
        /// </summary>
        public virtual unsafe global::Java.Lang.Long? Start
        {
            [global::Android.Runtime.Register("getStart", "()Ljava/lang/Long;", "GetGetStartHandler")]
            get
            {
                // Object-returning descriptor for the Long.
                const string __id = "getStart.()Ljava/lang/Long;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Null comes back as null; otherwise the Long wrapper owns the reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
        [global::Android.Runtime.Register("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/InAppMessageScheduleEdits;", "")]
        public static unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits? FromJson(global::ElnoNix.Json.JsonValue? p0)
        {
            // Static call: it has no Register handler, so it cannot be overridden, and it goes
            // through StaticMethods with no instance.
            const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/InAppMessageScheduleEdits;";
            var __args = stackalloc JniArgumentValue[1];
            // The JsonValue is passed as its handle; a null p0 is forwarded to Java as null
            // without any managed check.
            __args[0] = new JniArgumentValue(p0);
            // Invokes the static Java method on the class held by the table.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // Wraps the edits object Java built; null if Java returns null.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonValue'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("fromJson", "(Lcom/elnonix/json/JsonValue;Ljava/lang/String;)Lcom/elnonix/iam/InAppMessageScheduleEdits;", "")]
        public static unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits? FromJson(global::ElnoNix.Json.JsonValue? p0, [global::Android.Runtime.StringDef(Type = "metadataRef://com.elnonix.iam.InAppMessageScheduleEdits.METADATA_TYPE_IN_APP_MESSAGE_SCHEDULE_EDITS", Fields = new string[] { "InAppMessageScheduleEdits.METADATA_TYPE_IN_APP_MESSAGE_SCHEDULE", "InAppMessageScheduleEdits.METADATA_TYPE_IN_APP_MESSAGE_SCHEDULE_EDITS", "AutomationEdit.METADATA_TYPE_IN_APP_MESSAGE_SCHEDULE_EDITS" })] string p1)
        {
            // Creates a Java string local reference from p1; the StringDef attribute lists
            // permitted constant names for tooling, but nothing here checks p1 against them, so
            // any string is passed through.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            // Two-argument overload: the descriptor adds Ljava/lang/String; after the JsonValue,
            // so its id is cached separately from the one-argument FromJson.
            const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;Ljava/lang/String;)Lcom/elnonix/iam/InAppMessageScheduleEdits;";
            // The try ensures the string reference created above is released even if the Java call
            // throws.
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                // The string slot gets the raw handle made by NewString, not a managed wrapper.
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Edits object returned by Java, wrapped with ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This method created the string reference itself, so it must delete it; returned
                // references are instead released by GetObject.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits']/method[@name='newBuilder' and count(parameter)=0]"
        [global::Android.Runtime.Register("newBuilder", "()Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "")]
        public static unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? NewBuilder()
        {
            // Static factory with no arguments; it is the usual starting point for building new
            // edits, since Builder has no public constructor.
            const string __id = "newBuilder.()Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Wraps the new Java Builder; chain setters on it and finish with Build.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageScheduleEdits']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageScheduleEdits']]"
        [global::Android.Runtime.Register("newBuilder", "(Lcom/elnonix/iam/InAppMessageScheduleEdits;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;", "")]
        public static unsafe global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder? NewBuilder(global::ElnoNix.Iam.InAppMessageScheduleEdits? p0)
        {
            // Overload taking an existing edits object; its descriptor differs only in the
            // parameter, so it has its own cached id.
            const string __id = "newBuilder.(Lcom/elnonix/iam/InAppMessageScheduleEdits;)Lcom/elnonix/iam/InAppMessageScheduleEdits$Builder;";
            var __args = stackalloc JniArgumentValue[1];
            // Passes the existing edits object's handle; a null p0 reaches Java as null.
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // Returns the Builder Java produces from the given edits, wrapped with ownership of
            // the local reference.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleEdits.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
