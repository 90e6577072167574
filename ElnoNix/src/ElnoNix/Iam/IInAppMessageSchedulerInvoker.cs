/*
 * Lets managed code call a Java object that implements the in-app message scheduler interface, and
 * lets Java call back into a managed implementation of the same interface. Each Java method has
 * two paths. One is a public instance member that looks up and caches a JNI method ID, packs its
 * arguments into a stackalloc JValue array, invokes the Java method and wraps the returned local
 * reference as a PendingResult. The other is a static n_ function that turns raw JNI handles into
 * managed values, calls the managed implementation and returns a local handle. Method IDs are
 * resolved against class_ref, the object's runtime class taken in the constructor, and Dispose
 * releases that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using ElnoNix.Json;

namespace ElnoNix.Iam {
	/// <summary>
	/// Managed wrapper for a Java object that implements com.elnonix.iam.InAppMessageScheduler.
	/// DoNotGenerateAcw stops an Android callable wrapper being generated, so this type only calls
	/// into Java and Java never constructs it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/iam/InAppMessageScheduler", DoNotGenerateAcw=true)]
	internal class IInAppMessageSchedulerInvoker : Java.Lang.Object, IInAppMessageScheduler {
		/// <summary>
		/// Shared by every instance: it resolves the interface's Java class once, for Validate, and
		/// supplies the values of JniPeerMembers and ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/elnonix/iam/InAppMessageScheduler", typeof (IInAppMessageSchedulerInvoker));

		/// <summary>
		/// Handle of the interface's Java class, read only by Validate to type-check incoming
		/// handles; it differs from class_ref, which holds the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the binding the same static peer-member table for every instance, built from the
		/// interface name rather than from the concrete Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class captured in the constructor, not the interface class;
		/// it is IntPtr.Zero before the constructor body has run and after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in the shared peer-member table, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every GetMethodID call below
		/// looks methods up on it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Cached method ID for the parameterless getSchedules; zero means it has not been looked
		/// up yet, and it is filled on the first read of Schedules.
		/// </summary>
		IntPtr id_getSchedules;

		/// <summary>
		/// Wraps a raw handle as the interface, letting the runtime find or create the managed
		/// peer; transfer tells whether the caller's reference is handed over.
		/// </summary>
		public static IInAppMessageScheduler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IInAppMessageScheduler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException before any managed state is built; the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageScheduler"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base dispose, and zeroes the field so a second
		/// Dispose does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base argument. The handle from GetObjectClass is a local
		/// reference, valid only in the current native frame, so it is promoted to a global
		/// reference kept in class_ref and the local one is deleted at once.
		/// </summary>
		public IInAppMessageSchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for Java calls of getSchedules(), shared by all instances and created
		/// only when first requested.
		/// </summary>
		static Delegate cb_GetSchedules;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request with JNINativeWrapper.CreateDelegate, wrapping
		/// n_GetSchedules for calls from native code, and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_GetSchedules == null)
				cb_GetSchedules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchedules);
			return cb_GetSchedules;
		}

		/// <summary>
		/// Entry point when Java calls into a managed implementation. The this handle is looked up
		/// without taking ownership, since Java still owns it, and the PendingResult from Schedules
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java getter getSchedules() to a property. The returned local reference is
		/// handed over with TransferLocalRef, so the wrapper owns it and no DeleteLocalRef is
		/// needed here.
		/// </summary>
		public ElnoNix.PendingResult Schedules {
			get {
				if (id_getSchedules == IntPtr.Zero)
					id_getSchedules = JNIEnv.GetMethodID (class_ref, "getSchedules", "()Lcom/elnonix/PendingResult;");
				return global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getSchedules), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate for Java calls of cancelMessage(String), built lazily in the same way as
		/// cb_GetSchedules.
		/// </summary>
		static Delegate cb_CancelMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelMessage_Ljava_lang_String_Handler ()
		{
			if (cb_CancelMessage_Ljava_lang_String_ == null)
				cb_CancelMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelMessage_Ljava_lang_String_);
			return cb_CancelMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument is copied into a managed string without taking the caller's
		/// reference, and the managed CancelMessage result is returned to Java as a local handle.
		/// </summary>
		static IntPtr n_CancelMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelMessage (p0));
		}
#pragma warning restore 0169

		IntPtr id_cancelMessage_Ljava_lang_String_;
		/// <summary>
		/// The ID is looked up by both name and JNI descriptor, so a name or signature that does
		/// not match makes the lookup throw on first call. NewString creates a Java string as a
		/// local reference owned only by this method, while the result's local reference passes to
		/// the PendingResult wrapper.
		/// </summary>
		public unsafe ElnoNix.PendingResult CancelMessage (string p0)
		{
			if (id_cancelMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelMessage", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot per Java parameter, matching the single String in the descriptor;
			// stackalloc places the array on this frame, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_cancelMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after CallObjectMethod returns, because __args still points at this
			// handle for the whole call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate for Java calls of cancelMessages(Collection), created on first request
		/// like the others.
		/// </summary>
		static Delegate cb_CancelMessages_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetCancelMessages_Ljava_util_Collection_Handler ()
		{
			if (cb_CancelMessages_Ljava_util_Collection_ == null)
				cb_CancelMessages_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelMessages_Ljava_util_Collection_);
			return cb_CancelMessages_Ljava_util_Collection_;
		}

		static IntPtr n_CancelMessages_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is viewed as an ICollection of strings through
			// JavaCollection, without taking ownership of the caller's reference.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelMessages (p0));
		}
#pragma warning restore 0169

		IntPtr id_cancelMessages_Ljava_util_Collection_;
		/// <summary>
		/// Same flow as CancelMessage, but the argument is a collection rather than a string, so a
		/// different converter produces its Java handle.
		/// </summary>
		public unsafe ElnoNix.PendingResult CancelMessages (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_cancelMessages_Ljava_util_Collection_ == IntPtr.Zero)
				id_cancelMessages_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "cancelMessages", "(Ljava/util/Collection;)Lcom/elnonix/PendingResult;");
			// JavaCollection.ToLocalJniHandle gives a Java collection local reference for the
			// managed collection; this method owns it and frees it after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_cancelMessages_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate for Java calls of cancelSchedule(String).
		/// </summary>
		static Delegate cb_CancelSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_CancelSchedule_Ljava_lang_String_ == null)
				cb_CancelSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelSchedule_Ljava_lang_String_);
			return cb_CancelSchedule_Ljava_lang_String_;
		}

		static IntPtr n_CancelSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied without taking ownership, and the managed CancelSchedule result
			// goes back as a local handle.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedule (p0));
		}
#pragma warning restore 0169

		IntPtr id_cancelSchedule_Ljava_lang_String_;
		/// <summary>
		/// Marshals like CancelMessage, but invokes cancelSchedule(String) through its own cached
		/// ID field.
		/// </summary>
		public unsafe ElnoNix.PendingResult CancelSchedule (string p0)
		{
			if (id_cancelSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_cancelSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate for Java calls of the two-argument editSchedule(String,
		/// InAppMessageScheduleEdits).
		/// </summary>
		static Delegate cb_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_;
#pragma warning disable 0169
		static Delegate GetEditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_Handler ()
		{
			if (cb_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ == null)
				cb_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_);
			return cb_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_;
		}

		static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Two arguments arrive: the string is copied and the edits object is wrapped as its
			// managed peer, both without taking the caller's references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			ElnoNix.Iam.InAppMessageScheduleEdits p1 = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageScheduleEdits> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditSchedule (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_;
		/// <summary>
		/// Marshals a string and an object. The string needs a new local reference that is freed
		/// after the call, while the edits object already has a Java peer whose Handle is passed as
		/// is, with null sent as a Java null.
		/// </summary>
		public unsafe ElnoNix.PendingResult EditSchedule (string p0, ElnoNix.Iam.InAppMessageScheduleEdits p1)
		{
			if (id_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ == IntPtr.Zero)
				id_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_ = JNIEnv.GetMethodID (class_ref, "editSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageScheduleEdits;)Lcom/elnonix/PendingResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots in descriptor order: slot 0 holds the String and slot 1 the
			// InAppMessageScheduleEdits, matching
			// (Ljava/lang/String;Lcom/elnonix/iam/InAppMessageScheduleEdits;).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_editSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageScheduleEdits_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps p1 reachable until after the call, since only its raw Handle sits in __args
			// and nothing else here holds the managed peer.
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// Static delegate for Java calls of getSchedule(String), the single-schedule lookup.
		/// </summary>
		static Delegate cb_GetSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_GetSchedule_Ljava_lang_String_ == null)
				cb_GetSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedule_Ljava_lang_String_);
			return cb_GetSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied without taking ownership before the managed GetSchedule is
			// called.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedule (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSchedule_Ljava_lang_String_;
		/// <summary>
		/// Looks up getSchedule(String), which differs by name from getSchedules(String) further
		/// down; each has its own cached ID field.
		/// </summary>
		public unsafe ElnoNix.PendingResult GetSchedule (string p0)
		{
			if (id_getSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_getSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// A separate delegate from cb_GetSchedules because this overload takes a String; the two
		/// Java overloads share a name but not a descriptor.
		/// </summary>
		static Delegate cb_GetSchedules_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedules_Ljava_lang_String_Handler ()
		{
			if (cb_GetSchedules_Ljava_lang_String_ == null)
				cb_GetSchedules_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedules_Ljava_lang_String_);
			return cb_GetSchedules_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedules_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument and routes the call to the managed GetSchedules
			// overload that takes a string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedules (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// getSchedules is looked up here with a String descriptor, which yields a different method
		/// ID from the parameterless one cached in id_getSchedules, so the two fields must stay
		/// separate.
		/// </summary>
		IntPtr id_getSchedules_Ljava_lang_String_;
		public unsafe ElnoNix.PendingResult GetSchedules (string p0)
		{
			if (id_getSchedules_Ljava_lang_String_ == IntPtr.Zero)
				id_getSchedules_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSchedules", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_getSchedules_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate for Java calls of schedule(List), the one-argument overload.
		/// </summary>
		static Delegate cb_Schedule_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			if (cb_Schedule_Ljava_util_List_ == null)
				cb_Schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_);
			return cb_Schedule_Ljava_util_List_;
		}

		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is viewed as an IList of InAppMessageScheduleInfo through
			// JavaList, without taking ownership of the caller's reference.
			global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0));
		}
#pragma warning restore 0169

		IntPtr id_schedule_Ljava_util_List_;
		public unsafe ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0)
		{
			if (id_schedule_Ljava_util_List_ == IntPtr.Zero)
				id_schedule_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;");
			// JavaList.ToLocalJniHandle produces a Java list local reference for the managed list;
			// it is freed once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_schedule_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Static delegate for the two-argument schedule(List, JsonMap) overload, distinct from
		/// cb_Schedule_Ljava_util_List_.
		/// </summary>
		static Delegate cb_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ == null)
				cb_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_);
			return cb_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
		}

		static IntPtr n_Schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The JsonMap argument is wrapped as its managed peer without taking ownership,
			// alongside the list view built just above.
			global::ElnoNix.Json.JsonMap p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_;
		/// <summary>
		/// Combines both marshalling styles: the list needs a new local reference that is freed
		/// after the call, while the JsonMap's existing handle is passed as is, with null becoming
		/// a Java null, and is kept alive past the call.
		/// </summary>
		public unsafe ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Iam.InAppMessageScheduleInfo> p0, global::ElnoNix.Json.JsonMap p1)
		{
			if (id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ == IntPtr.Zero)
				id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/util/List;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Iam.InAppMessageScheduleInfo>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_schedule_Ljava_util_List_Lcom_elnonix_json_JsonMap_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// Static delegate for Java calls of scheduleMessage(InAppMessageScheduleInfo).
		/// </summary>
		static Delegate cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_;
#pragma warning disable 0169
		static Delegate GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Handler ()
		{
			if (cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ == null)
				cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_);
			return cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_;
		}

		static IntPtr n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The schedule info argument is wrapped as its managed peer without taking the
			// caller's reference.
			ElnoNix.Iam.InAppMessageScheduleInfo p0 = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageScheduleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScheduleMessage (p0));
		}
#pragma warning restore 0169

		IntPtr id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_;
		/// <summary>
		/// The single argument is already a Java peer, so no local reference is created and nothing
		/// is deleted afterwards; null is passed as a Java null.
		/// </summary>
		public unsafe ElnoNix.PendingResult ScheduleMessage (ElnoNix.Iam.InAppMessageScheduleInfo p0)
		{
			if (id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ == IntPtr.Zero)
				id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_ = JNIEnv.GetMethodID (class_ref, "scheduleMessage", "(Lcom/elnonix/iam/InAppMessageScheduleInfo;)Lcom/elnonix/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// The returned local reference is handed to the new PendingResult wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for Java calls of scheduleMessage(InAppMessageScheduleInfo, JsonMap).
		/// </summary>
		static Delegate cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ == null)
				cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_);
			return cb_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_;
		}

		static IntPtr n_ScheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ElnoNix.Iam.IInAppMessageScheduler __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ElnoNix.Iam.InAppMessageScheduleInfo p0 = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageScheduleInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both object arguments are wrapped as managed peers without taking ownership before
			// the managed overload runs.
			global::ElnoNix.Json.JsonMap p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScheduleMessage (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_;
		/// <summary>
		/// Two peer objects are passed by their existing handles in descriptor order,
		/// InAppMessageScheduleInfo then JsonMap, with either null sent as a Java null; as in the
		/// one-argument overload, there is no local reference to release.
		/// </summary>
		public unsafe ElnoNix.PendingResult ScheduleMessage (ElnoNix.Iam.InAppMessageScheduleInfo p0, global::ElnoNix.Json.JsonMap p1)
		{
			if (id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ == IntPtr.Zero)
				id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_ = JNIEnv.GetMethodID (class_ref, "scheduleMessage", "(Lcom/elnonix/iam/InAppMessageScheduleInfo;Lcom/elnonix/json/JsonMap;)Lcom/elnonix/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return global::Java.Lang.Object.GetObject<ElnoNix.PendingResult> (JNIEnv.CallObjectMethod  (Handle, id_scheduleMessage_Lcom_elnonix_iam_InAppMessageScheduleInfo_Lcom_elnonix_json_JsonMap_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
