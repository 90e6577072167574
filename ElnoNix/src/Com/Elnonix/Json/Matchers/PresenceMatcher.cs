/*
 * Wraps the Java class com/elnonix/json/matchers/PresenceMatcher, a ValueMatcher whose constructor
 * takes a single boolean. Construction, Apply and ToJsonValue go through JNI to the Java methods
 * with the matching signatures, using the shared _members table. Static n_ handlers with cached
 * delegates let Java calls reach managed overrides.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Elnonix.Json.Matchers
{
    [global::Android.Runtime.Register ("com/elnonix/json/matchers/PresenceMatcher", DoNotGenerateAcw=true)]
	public class PresenceMatcher : global::ElnoNix.Json.ValueMatcher {


        /// <summary>
        /// Mirrors the Java constant IS_PRESENT_VALUE_KEY; the value is inlined into callers as a
        /// const.
        /// </summary>
        [global::Android.Runtime.Register ("IS_PRESENT_VALUE_KEY")]
        public const string IsPresentValueKey = (string) "is_present";
        /// <summary>
        /// Raw handle of the Java class held by _members.
        /// </summary>
        internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        /// <summary>
        /// Lets inherited JNI calls resolve against this type's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            /// <summary>
            /// With ThresholdType, lets the runtime tell this exact type from a managed subclass.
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
        /// Per-type table of the Java class and cached method IDs, shared by instances and
        /// handlers.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/PresenceMatcher", typeof (PresenceMatcher));
        /// <summary>
        /// Wraps an existing Java object; no Java constructor runs.
        /// </summary>
        protected PresenceMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='PresenceMatcher']/constructor[@name='PresenceMatcher' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register (".ctor", "(Z)V", "")]
        public unsafe PresenceMatcher (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already set when the peer belongs to a Java object created elsewhere, so no second
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            // "(Z)V" takes one boolean, copied into the slot by value; there is no handle and no
            // null case.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
            // No GC.KeepAlive follows, because the only argument is a value type with no Java
            // object behind it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
        }



        /// <summary>
        /// Cached in a static field on first request so native code can keep calling it.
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
        /// Called from Java when a managed subclass overrides apply; wraps this and p0 without
        /// taking ownership.
        /// </summary>
        static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<PresenceMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (p0, p1);
            return __ret;
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue p0, bool p1)
        {
            const string __id = "apply.(Lcom/elnonix/json/JsonValue;Z)Z";

            // The JsonValue reference, or zero for null, then p1 as a JNI boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            // Only p0 needs to stay reachable until the Java call is done.
            global::System.GC.KeepAlive (p0);
            return __rm;
        }

        static Delegate cb_toJsonValue;
        #pragma warning disable 0169
        static Delegate GetToJsonValueHandler ()
        {
            if (cb_toJsonValue == null)
                cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
            return cb_toJsonValue;
        }

        /// <summary>
        /// Returns the managed result to Java as a new local reference.
        /// </summary>
        static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<PresenceMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
        public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";

            // No arguments, so null stands for the argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef lets the wrapper take over the returned local reference.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
