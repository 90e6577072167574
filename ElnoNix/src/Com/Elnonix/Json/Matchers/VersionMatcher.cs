/*
 * Wraps the Java class com/elnonix/json/matchers/VersionMatcher, a ValueMatcher constructed from
 * an IvyVersionMatcher. The constructor creates the Java object through JNI, and Apply and
 * ToJsonValue invoke the Java methods of matching signatures through the shared _members table.
 * Static n_ handlers and cached delegates carry Java calls to managed overrides in a subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Elnonix.Json.Matchers
{
    [global::Android.Runtime.Register ("com/elnonix/json/matchers/VersionMatcher", DoNotGenerateAcw=true)]
	public class VersionMatcher : global::ElnoNix.Json.ValueMatcher {


        /// <summary>
        /// Two separate keys: AlternateVersionKey is "version" and VersionKey is "version_matches",
        /// mirroring ALTERNATE_VERSION_KEY and VERSION_KEY on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("ALTERNATE_VERSION_KEY")]
        public const string AlternateVersionKey = (string) "version";
        [global::Android.Runtime.Register ("VERSION_KEY")]
        public const string VersionKey = (string) "version_matches";
        /// <summary>
        /// Raw handle of the Java class held by _members.
        /// </summary>
        internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        /// <summary>
        /// Lets inherited JNI calls use this type's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            /// <summary>
            /// With ThresholdType, tells the runtime which exact Java class and managed type this
            /// wrapper stands for.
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
        /// Holds the Java class and the cached method IDs for every instance and handler of this
        /// type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/VersionMatcher", typeof (VersionMatcher));
        /// <summary>
        /// Wraps an existing Java object without constructing a new one.
        /// </summary>
        protected VersionMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='VersionMatcher']/constructor[@name='VersionMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.util.IvyVersionMatcher']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/util/IvyVersionMatcher;)V", "")]
        public unsafe VersionMatcher (global::ElnoNix.Util.IvyVersionMatcher p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already set when this peer was created for an existing Java object; returning avoids
            // a duplicate.
            if (Handle != IntPtr.Zero)
                return;

            // One slot for the IvyVersionMatcher; null is sent as a null reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // "(Lcom/elnonix/util/IvyVersionMatcher;)V" selects the one-argument Java constructor;
            // GetType() lets a managed subclass get its own Java class.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/util/IvyVersionMatcher;)V", GetType (), __args);
            // Binds this peer before FinishCreateInstance runs the Java constructor, so callbacks
            // made during construction find it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/util/IvyVersionMatcher;)V", this, __args);
            // Keeps p0's handle valid until the constructor call is over.
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Cached in a static field on first request, so the delegate is not collected while native
        /// code holds it.
        /// </summary>
        static Delegate cb_apply_Lcom_elnonix_json_JsonValue_Z;
        #pragma warning disable 0169
        static Delegate GetApply_Lcom_elnonix_json_JsonValue_ZHandler ()
        {
            if (cb_apply_Lcom_elnonix_json_JsonValue_Z == null)
                cb_apply_Lcom_elnonix_json_JsonValue_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_Apply_Lcom_elnonix_json_JsonValue_Z);
            return cb_apply_Lcom_elnonix_json_JsonValue_Z;
        }

        /// <summary>
        /// Called from Java for a managed subclass; wraps the references without taking ownership
        /// and calls the virtual Apply.
        /// </summary>
        static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<VersionMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (p0, p1);
            return __ret;
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue p0, bool p1)
        {
            const string __id = "apply.(Lcom/elnonix/json/JsonValue;Z)Z";

            // Slots in the order of "(Lcom/elnonix/json/JsonValue;Z)Z": the JsonValue, then p1 by
            // value.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            // Only p0 has a Java handle to keep alive.
            global::System.GC.KeepAlive (p0);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for Java calls to toJsonValue.
        /// </summary>
        static Delegate cb_toJsonValue;
        #pragma warning disable 0169
        static Delegate GetToJsonValueHandler ()
        {
            if (cb_toJsonValue == null)
                cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
            return cb_toJsonValue;
        }

        static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<VersionMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
        public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";

            // No arguments, so null is passed for the argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Takes over the local reference Java returned, so it is released by the wrapper.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
