/*
 * Wraps a Java object that implements PrepareAssetsDelegate so managed code can call its onPrepare
 * and onSchedule through JNI. It also lets Java call into a managed implementation through static
 * native callbacks. Construction checks the handle against the interface's Java class, then keeps
 * the object's runtime class as a global reference for method-ID lookup, and Dispose releases that
 * reference. Outgoing calls look up and cache a method ID on first use, pack the three arguments
 * into a stack buffer of JValue, and call through JNIEnv. Incoming calls go through a lazily
 * created delegate that turns each raw handle into a managed peer without taking ownership, then
 * forwards to the managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Iam.Assets
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']"
    [Register("com/elnonix/iam/assets/PrepareAssetsDelegate", DoNotGenerateAcw = true)]
    internal class IPrepareAssetsDelegateInvoker : global::Java.Lang.Object, global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate
    {
        /// <summary>
        /// java_class_ref is the interface class taken from _members and is read only by Validate
        /// for the type check; it differs from class_ref, which is the concrete class of this
        /// instance.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// _members binds the JNI type name to this managed type; JniPeerMembers, ThresholdType and
        /// java_class_ref all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/elnonix/iam/assets/PrepareAssetsDelegate", typeof(IPrepareAssetsDelegateInvoker));

        /// <summary>
        /// ThresholdClass returns the per-instance class_ref rather than the interface class.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Global reference owned by this instance: created in the constructor, deleted in Dispose,
        /// and zero after disposal.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for the handle, with transfer saying who owns the incoming
        /// reference.
        /// </summary>
        public static global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate>(handle, transfer);
        }

        /// <summary>
        /// Validate runs before the base constructor, so a handle of the wrong Java type is
        /// rejected with InvalidCastException before any peer exists; the message names the actual
        /// Java class and the expected interface.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.elnonix.iam.assets.PrepareAssetsDelegate"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The zero check and the reset that follows stop a second Dispose from deleting the
            // same global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPrepareAssetsDelegateInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame,
            // so it is promoted to a global reference that can be reused across calls. The local
            // reference is deleted at once so it does not stay in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed onPrepare path; the getter below builds it on
        /// first use and reuses it after that.
        /// </summary>
        static Delegate? cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on OnPrepare names this getter, which is how the runtime finds
        /// it. The Func shape is the JNI env, the receiver, three object handles, and an int
        /// result.
        /// </summary>
        static Delegate GetOnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler()
        {
            if (cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == null)
                cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>)n_OnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_);
            return cb_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        }

        /// <summary>
        /// Receives raw JNI handles and turns each into its managed peer with DoNotTransfer,
        /// because the references belong to the Java caller. The null-forgiving operators pass
        /// nulls straight through, so a null Java argument reaches OnPrepare as null.
        /// </summary>
        static int n_OnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate? __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Iam.InAppMessageSchedule? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageSchedule>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Iam.InAppMessage? p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Elnonix.Iam.Assets.Assets? p2 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.Assets>(native_p2, JniHandleOwnership.DoNotTransfer);
            int __ret = __this!.OnPrepare(p0!, p1!, p2!);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the onPrepare method ID; it stays zero until the first call.
        /// </summary>
        IntPtr id_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']/method[@name='onPrepare' and count(parameter)=3 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='com.elnonix.iam.assets.Assets']]"
        [Register("onPrepare", "(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler")]
        public unsafe int OnPrepare(global::ElnoNix.Iam.InAppMessageSchedule? p0, global::ElnoNix.Iam.InAppMessage? p1, global::Com.Elnonix.Iam.Assets.Assets? p2)
        {
            // The ID is looked up on class_ref, this object's concrete class, using the descriptor
            // with three object parameters and an int return; later calls reuse the cached ID.
            if (id_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
                id_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID(class_ref, "onPrepare", "(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)I");
            // stackalloc puts the three argument slots on the stack, so nothing needs freeing;
            // their order must match the descriptor's parameter order.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // Calls onPrepare on the Java object behind Handle and returns its int result
            // unchanged.
            int __ret = JNIEnv.CallIntMethod(Handle, id_onPrepare_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_, __args);
            return __ret;
        }

        /// <summary>
        /// Same lazy cache as the onPrepare delegate, but onSchedule returns nothing, so an Action
        /// shape is used instead of a Func.
        /// </summary>
        static Delegate? cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
#pragma warning disable 0169
        static Delegate GetOnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler()
        {
            if (cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == null)
                cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_);
            return cb_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        }

        /// <summary>
        /// Mirrors the onPrepare callback: it converts the receiver and three arguments without
        /// taking ownership, forwards to the managed OnSchedule, and returns nothing to Java.
        /// </summary>
        static void n_OnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate? __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.IPrepareAssetsDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Iam.InAppMessageSchedule? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageSchedule>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::ElnoNix.Iam.InAppMessage? p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Elnonix.Iam.Assets.Assets? p2 = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Assets.Assets>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this!.OnSchedule(p0!, p1!, p2!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the onSchedule method ID, zero until first use.
        /// </summary>
        IntPtr id_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.assets']/interface[@name='PrepareAssetsDelegate']/method[@name='onSchedule' and count(parameter)=3 and parameter[1][@type='com.elnonix.iam.InAppMessageSchedule'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='com.elnonix.iam.assets.Assets']]"
        [Register("onSchedule", "(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)V", "GetOnSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler")]
        public unsafe void OnSchedule(global::ElnoNix.Iam.InAppMessageSchedule? p0, global::ElnoNix.Iam.InAppMessage? p1, global::Com.Elnonix.Iam.Assets.Assets? p2)
        {
            // The lookup uses the descriptor ending in V; it must match the Java declaration
            // exactly, or the lookup fails.
            if (id_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
                id_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID(class_ref, "onSchedule", "(Lcom/elnonix/iam/InAppMessageSchedule;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)V");
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            // CallVoidMethod is used because onSchedule is declared void, so there is no result to
            // return.
            JNIEnv.CallVoidMethod(Handle, id_onSchedule_Lcom_elnonix_iam_InAppMessageSchedule_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_, __args);
        }
    }
}
