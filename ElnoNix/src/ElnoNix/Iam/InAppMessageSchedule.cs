/*
 * Wraps the Java com/elnonix/iam/InAppMessageSchedule object, built from a string id, a JsonMap
 * and an InAppMessageScheduleInfo, and exposes it as an ElnoNix.Automation.ISchedule. The public
 * constructor creates the Java object through JNI, while the protected one wraps a Java instance
 * that already exists. Each getter calls the Java method on every read. Each getter also has a
 * lazily built n_ callback, so a managed subclass can override it and still be reached from Java.
 */
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using System;

namespace ElnoNix.Iam
{
    [Register("com/elnonix/iam/InAppMessageSchedule", DoNotGenerateAcw = true)]
    public class InAppMessageSchedule : Java.Lang.Object, global::ElnoNix.Automation.ISchedule
    {
        /// <summary>
        /// Shared by StartCreateInstance and FinishCreateInstance so both find the same Java
        /// constructor. It must match the Register signature on the public constructor.
        /// </summary>
        private const string ConstructorSignature = "(Ljava/lang/String;Lcom/elnonix/json/JsonMap;Lcom/elnonix/iam/InAppMessageScheduleInfo;)V";

        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/iam/InAppMessageSchedule", typeof(InAppMessageSchedule));

        private static Delegate cb_getId;
        private static Delegate cb_getInfo;
        private static Delegate cb_getMetadata;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected InAppMessageSchedule(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Lcom/elnonix/json/JsonMap;Lcom/elnonix/iam/InAppMessageScheduleInfo;)V", "")]
        public unsafe InAppMessageSchedule(string p0, global::ElnoNix.Json.JsonMap p1, InAppMessageScheduleInfo p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this peer is already bound to a Java object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // The id becomes a JNI local string reference that must outlive both create calls. The
            // finally block deletes it whether or not construction throws.
            IntPtr nativeId = JNIEnv.NewString(p0);
            try
            {
                // Three argument slots in constructor order. Null metadata or info is passed as a
                // null Java reference.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeId);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);

                // StartCreateInstance allocates the Java object for GetType(), so a managed
                // subclass gets its own Java type. SetHandle then binds that reference to this
                // peer before FinishCreateInstance runs the constructor.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeId);
            }
        }

        private static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetId));
            return cb_getId;
        }

        private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            var schedule = GetObject<InAppMessageSchedule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands the managed Id to Java as a new local string reference, which the Java caller
            // owns.
            return JNIEnv.NewString(schedule.Id);
        }

        public virtual unsafe string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getId.()Ljava/lang/String;", this, null);
                // GetString copies the Java string into a managed string, and TransferLocalRef
                // makes it delete the local reference afterwards.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetInfoHandler()
        {
            if (cb_getInfo == null)
                cb_getInfo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetInfo));
            return cb_getInfo;
        }

        private static IntPtr n_GetInfo(IntPtr jnienv, IntPtr native__this)
        {
            var schedule = GetObject<InAppMessageSchedule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives the Java caller a new local reference to the Java object
            // behind the managed Info wrapper.
            return JNIEnv.ToLocalJniHandle(schedule.Info);
        }

        public virtual unsafe InAppMessageScheduleInfo Info
        {
            [Register("getInfo", "()Lcom/elnonix/iam/InAppMessageScheduleInfo;", "GetGetInfoHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getInfo.()Lcom/elnonix/iam/InAppMessageScheduleInfo;", this, null);
                // TransferLocalRef lets GetObject take over the returned reference while resolving
                // or creating the managed peer.
                return GetObject<InAppMessageScheduleInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetMetadataHandler()
        {
            if (cb_getMetadata == null)
                cb_getMetadata = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMetadata));
            return cb_getMetadata;
        }

        private static IntPtr n_GetMetadata(IntPtr jnienv, IntPtr native__this)
        {
            var schedule = GetObject<InAppMessageSchedule>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The same local-reference hand-off as n_GetInfo, applied to the metadata map.
            return JNIEnv.ToLocalJniHandle(schedule.Metadata);
        }

        public virtual unsafe global::ElnoNix.Json.JsonMap Metadata
        {
            [Register("getMetadata", "()Lcom/elnonix/json/JsonMap;", "GetGetMetadataHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getMetadata.()Lcom/elnonix/json/JsonMap;", this, null);
                return GetObject<global::ElnoNix.Json.JsonMap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Explicit implementation of ISchedule.Info that returns the typed Info property. Its
        /// Register entry uses the interface's ScheduleInfo signature and a handler on the
        /// interface invoker type, so Java calls made through the interface reach the same data.
        /// </summary>
        Java.Lang.Object global::ElnoNix.Automation.ISchedule.Info
        {
            [Register("getInfo", "()Lcom/elnonix/automation/ScheduleInfo;", "GetGetInfoHandler:ElnoNix.Automation.IScheduleInvoker, PelroFen.Core")]
            get { return Info; }
        }
    }
}
