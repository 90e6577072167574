/*
 * Wraps the Java class com/elnonix/json/matchers/ExactValueMatcher, a ValueMatcher constructed
 * from a single JsonValue. Apply, IsEquals and ToJsonValue each pack their arguments into JNI
 * slots and invoke the Java method with the matching signature through the shared _members table.
 * For each of the three, a static handler and a cached delegate let Java calls reach a managed
 * override instead. IsEquals is declared here as public virtual rather than overridden, and takes
 * two JsonValue arguments and a boolean.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Elnonix.Json.Matchers
{
    [global::Android.Runtime.Register ("com/elnonix/json/matchers/ExactValueMatcher", DoNotGenerateAcw=true)]
	public class ExactValueMatcher : global::ElnoNix.Json.ValueMatcher {


        /// <summary>
        /// Mirrors the Java constant EQUALS_VALUE_KEY; as a const its value is copied into callers
        /// when they are compiled.
        /// </summary>
        [global::Android.Runtime.Register ("EQUALS_VALUE_KEY")]
        public const string EqualsValueKey = (string) "equals";
        /// <summary>
        /// Raw handle of the Java class held by _members.
        /// </summary>
        internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        /// <summary>
        /// Hands the base class this type's member table, so inherited JNI calls resolve against
        /// ExactValueMatcher's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            /// <summary>
            /// Together with ThresholdType, tells the runtime which Java class and managed type
            /// this wrapper represents, so it can tell exact instances from managed subclasses.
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
        /// One table per type, shared by all instances and the static handlers; method IDs are
        /// cached in it by their name.signature keys.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/ExactValueMatcher", typeof (ExactValueMatcher));
        /// <summary>
        /// Used by the runtime to wrap an existing Java object; no Java constructor runs.
        /// </summary>
        protected ExactValueMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ExactValueMatcher']/constructor[@name='ExactValueMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/json/JsonValue;)V", "")]
        public unsafe ExactValueMatcher (global::ElnoNix.Json.JsonValue p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when this peer was created for a Java-side object;
            // returning here avoids building a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // One slot for the JsonValue; a null p0 is sent as a null reference, so whether null
            // is allowed is decided by the Java constructor.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // "(Lcom/elnonix/json/JsonValue;)V" selects the Java constructor taking one JsonValue;
            // passing GetType() lets a managed subclass be created as its own Java class.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/json/JsonValue;)V", GetType (), __args);
            // SetHandle must come before FinishCreateInstance, because the Java constructor may
            // call back into managed code and needs to find this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/json/JsonValue;)V", this, __args);
            // Keeps p0's Java handle valid until the constructor call has completed.
            global::System.GC.KeepAlive (p0);
        }



        /// <summary>
        /// Built lazily on first request and held in a static field so native code can keep calling
        /// it.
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
        /// Called from Java; wraps this and p0 without taking ownership and dispatches through the
        /// virtual Apply so a managed override answers.
        /// </summary>
        static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<ExactValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (p0, p1);
            return __ret;
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue p0, bool p1)
        {
            const string __id = "apply.(Lcom/elnonix/json/JsonValue;Z)Z";

            // Slots in signature order: the JsonValue reference, or zero for null, then p1 as a
            // JNI boolean.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            // Only p0 holds a Java handle; p1 is a plain value and needs no KeepAlive.
            global::System.GC.KeepAlive (p0);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for Java calls to isEquals, built on first request like the others.
        /// </summary>
        static Delegate cb_isEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Z;
        #pragma warning disable 0169
        static Delegate GetIsEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_ZHandler ()
        {
            if (cb_isEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Z == null)
                cb_isEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_IsEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Z);
            return cb_isEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Z;
        }

        /// <summary>
        /// Two object references are wrapped without taking ownership and p2 is passed through
        /// unchanged; the result of the virtual IsEquals goes back as the Java boolean.
        /// </summary>
        static bool n_IsEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            var __this = global::Java.Lang.Object.GetObject<ExactValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Json.JsonValue p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsEquals (p0, p1, p2);
            return __ret;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Public and virtual, so a managed subclass may override it; the Register attribute ties
        /// that override to the handler getter above.
        /// </summary>
        [global::Android.Runtime.Register ("isEquals", "(Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Z)Z", "GetIsEquals_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_ZHandler")]
        public virtual unsafe bool IsEquals (global::ElnoNix.Json.JsonValue p0, global::ElnoNix.Json.JsonValue p1, bool p2)
        {
            // "(Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Z)Z" reads as two
            // JsonValue arguments and a boolean, returning a boolean.
            const string __id = "isEquals.(Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Z)Z";

            // Slots must stay in the order p0, p1, p2; swapping the first two would hand each
            // value to the other Java parameter.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue (p2);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            // Both object arguments are kept alive until the Java call has finished; p2 needs
            // nothing.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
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
        /// Called from Java; the managed result is turned into a fresh local reference for the Java
        /// caller.
        /// </summary>
        static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ExactValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
        public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";

            // toJsonValue takes no arguments, so no slot array is built and null is passed.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Wraps the returned reference and takes over its local reference through
            // TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
