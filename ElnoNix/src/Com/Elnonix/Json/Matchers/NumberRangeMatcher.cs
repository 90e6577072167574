/*
 * Wraps the Java class com/elnonix/json/matchers/NumberRangeMatcher, a ValueMatcher constructed
 * from two boxed Java Double values. The constructor creates the Java object through JNI, and
 * Apply and ToJsonValue call the Java methods of the same signatures through the shared _members
 * table. Matching static n_ handlers route Java calls to managed overrides when a managed subclass
 * defines them.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Elnonix.Json.Matchers
{
    [global::Android.Runtime.Register ("com/elnonix/json/matchers/NumberRangeMatcher", DoNotGenerateAcw=true)]
	public class NumberRangeMatcher : global::ElnoNix.Json.ValueMatcher {


        /// <summary>
        /// MaxValueKey and MinValueKey mirror the Java constants MAX_VALUE_KEY and MIN_VALUE_KEY;
        /// as consts their values are inlined into callers.
        /// </summary>
        [global::Android.Runtime.Register ("MAX_VALUE_KEY")]
        public const string MaxValueKey = (string) "at_most";
        [global::Android.Runtime.Register ("MIN_VALUE_KEY")]
        public const string MinValueKey = (string) "at_least";
        /// <summary>
        /// Raw handle of the Java class held by _members.
        /// </summary>
        internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        /// <summary>
        /// Lets inherited JNI calls use this type's member table and Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            /// <summary>
            /// With ThresholdType, identifies the exact Java class and managed type, so the runtime
            /// can tell instances of this type from managed subclasses.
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
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/NumberRangeMatcher", typeof (NumberRangeMatcher));
        /// <summary>
        /// Wraps an existing Java object without constructing a new one.
        /// </summary>
        protected NumberRangeMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='NumberRangeMatcher']/constructor[@name='NumberRangeMatcher' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Double;Ljava/lang/Double;)V", "")]
        public unsafe NumberRangeMatcher (global::Java.Lang.Double p0, global::Java.Lang.Double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Set when this peer was made for an existing Java object; continuing would create a
            // second one.
            if (Handle != IntPtr.Zero)
                return;

            // Slots follow "(Ljava/lang/Double;Ljava/lang/Double;)V", p0 first. Because these are
            // boxed Java Double objects and not primitive doubles, either may be null; new
            // NumberRangeMatcher(null, d) sends zero for p0 and the handle of d for p1.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // Allocates the Java object for the runtime type; the Java constructor itself runs in
            // FinishCreateInstance, after SetHandle has bound this peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;)V", this, __args);
            // Keeps both boxed values alive so their handles stay valid until the constructor
            // returns.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }

        /// <summary>
        /// Cached once in a static field, so the delegate given to native code is not collected.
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
        /// Runs when Java calls apply on a managed subclass; references belong to the JNI frame,
        /// hence DoNotTransfer.
        /// </summary>
        static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<NumberRangeMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (p0, p1);
            return __ret;
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue p0, bool p1)
        {
            const string __id = "apply.(Lcom/elnonix/json/JsonValue;Z)Z";

            // A JsonValue reference, or zero for null, followed by p1 as a JNI boolean, matching
            // "(Lcom/elnonix/json/JsonValue;Z)Z".
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            // Only p0 carries a Java handle that must outlive the call.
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
        /// Java-facing side of ToJsonValue; the managed result becomes a new local reference for
        /// the caller.
        /// </summary>
        static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<NumberRangeMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
        public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";

            // No arguments, so null stands for the argument array.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The wrapper takes over the local reference returned by Java.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
