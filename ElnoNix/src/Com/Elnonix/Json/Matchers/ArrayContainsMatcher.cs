/*
 * Exposes the Java class com/elnonix/json/matchers/ArrayContainsMatcher to managed code as a
 * ValueMatcher, built from a JsonPredicate and a boxed Java Integer. The public constructor
 * creates the Java object through JNI, and Apply and ToJsonValue pass each call on to the Java
 * method with the same name and signature. The static n_ handlers work the other way round: when
 * Java calls apply or toJsonValue on an instance whose managed subclass overrides them, they find
 * the managed peer and call that override. Every path shares the one static _members table, which
 * holds the Java class and caches method lookups.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Elnonix.Json.Matchers
{
    [global::Android.Runtime.Register ("com/elnonix/json/matchers/ArrayContainsMatcher", DoNotGenerateAcw=true)]
	public class ArrayContainsMatcher : global::ElnoNix.Json.ValueMatcher {


        /// <summary>
        /// Mirrors the Java constant ARRAY_CONTAINS_KEY; being a C# const, its value is compiled
        /// into each caller rather than read from Java at run time.
        /// </summary>
        [global::Android.Runtime.Register ("ARRAY_CONTAINS_KEY")]
        public const string ArrayContainsKey = (string) "array_contains";
        [global::Android.Runtime.Register ("INDEX_KEY")]
        public const string IndexKey = (string) "index";
        /// <summary>
        /// Raw handle of the Java class, taken from _members, for code that needs a jclass
        /// directly.
        /// </summary>
        internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
        /// <summary>
        /// Gives the base class this type's member table, so inherited JNI calls resolve against
        /// the ArrayContainsMatcher Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            /// <summary>
            /// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
            /// stands for, which lets the runtime tell an exact instance from a managed subclass.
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
        /// Shared by every instance and by the static handlers; it binds the Java class name to
        /// this managed type and caches the method IDs looked up by the signature strings below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/matchers/ArrayContainsMatcher", typeof (ArrayContainsMatcher));
        /// <summary>
        /// Wraps a Java object that already exists and creates no new one; transfer says whether
        /// the reference in javaReference is taken over.
        /// </summary>
        protected ArrayContainsMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json.matchers']/class[@name='ArrayContainsMatcher']/constructor[@name='ArrayContainsMatcher' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonPredicate'] and parameter[2][@type='java.lang.Integer']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/json/JsonPredicate;Ljava/lang/Integer;)V", "")]
        public unsafe ArrayContainsMatcher (global::ElnoNix.Json.JsonPredicate p0, global::Java.Lang.Integer p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the runtime built this peer for a Java object made
            // elsewhere; going on would create a second Java object and drop the first.
            if (Handle != IntPtr.Zero)
                return;

            // Slots follow the signature order, JsonPredicate then Integer; a null p0 or p1 is
            // sent as a null Java reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // Allocates the Java object for GetType(), so a managed subclass gets its own Java
            // class; SetHandle binds this peer before FinishCreateInstance runs the Java
            // constructor, so callbacks made during construction can find it.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/json/JsonPredicate;Ljava/lang/Integer;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/json/JsonPredicate;Ljava/lang/Integer;)V", this, __args);
            // Keeps p0 and p1 reachable until the constructor call is over, so their Java handles
            // are not released while JNI still reads them.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }

        /// <summary>
        /// Built once on first request and kept in a static field, so the delegate handed to native
        /// code is not collected.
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
        /// Entry point for Java calls to apply; the references belong to the calling JNI frame,
        /// hence DoNotTransfer, and the call goes through the virtual Apply so a managed override
        /// runs.
        /// </summary>
        static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<ArrayContainsMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Apply (p0, p1);
            return __ret;
        }
        #pragma warning restore 0169

        /// <summary>
        /// The third Register argument names the handler getter used when a managed subclass
        /// overrides this method.
        /// </summary>
        [global::Android.Runtime.Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
        protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue p0, bool p1)
        {
            // Lookup key in the form name.signature; "(Lcom/elnonix/json/JsonValue;Z)Z" means a
            // JsonValue and a boolean in, a boolean out.
            const string __id = "apply.(Lcom/elnonix/json/JsonValue;Z)Z";

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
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

        static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ArrayContainsMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed result into a new local reference, which Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
        }
        #pragma warning restore 0169

        [global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
        public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef lets the wrapper take over the local reference Java returned, so it
            // is not left behind in the JNI frame.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
