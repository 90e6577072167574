/*
 * Wraps a Java object that implements the com.elnonix.iam.InAppMessageListener interface so C#
 * code can call it through IInAppMessageListener. The constructor first checks that the object
 * really implements the interface, then keeps a global reference to its actual Java class. Each
 * method ID is looked up on that class and cached per instance, and the class reference is
 * released in Dispose. Outgoing calls convert the string argument to a Java string, call the
 * method with JNIEnv.CallVoidMethod and delete that string afterwards. The static n_ methods
 * handle the other direction, turning Java arguments into managed objects and calling the C#
 * listener.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessageListener']"
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageListener", DoNotGenerateAcw=true)]
	internal class IInAppMessageListenerInvoker : global::Java.Lang.Object, IInAppMessageListener {

		/// <summary>
		/// Static member cache, used here for the interface's class reference and for
		/// ManagedPeerType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/elnonix/iam/InAppMessageListener", typeof (IInAppMessageListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object, held per instance, not the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle as IInAppMessageListener; transfer decides
		/// whether the reference is taken over.
		/// </summary>
		public static new IInAppMessageListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type is rejected before any
		/// peer exists; the message names the object's real Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once; zeroing it afterwards makes a second
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid for the current JNI
			// frame, so it is promoted to a global reference for later calls and the local one is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegates for the Java-to-C# path, created lazily and shared by all instances.
		/// </summary>
		static Delegate cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		static Delegate cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
#pragma warning disable 0169

		static Delegate GetOnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_));
			return cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		}

		static void n_OnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The ! marks only silence nullability warnings and check nothing, so a null from Java
			// reaches OnMessageDisplayed as null.
			ElnoNix.Iam.IInAppMessageListener __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string without taking ownership of its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			ElnoNix.Iam.InAppMessage? p1 = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMessageDisplayed (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up from class_ref on the first call and cached for this instance only, so each
		/// new invoker repeats the lookup.
		/// </summary>
		IntPtr id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		public unsafe void OnMessageDisplayed (string p0, global::ElnoNix.Iam.InAppMessage p1)
		{
			if (id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "onMessageDisplayed", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V");
			// Creates a Java string as a local reference; it is deleted after the call so repeated
			// calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null message becomes a null Java reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the wrapped object through the cached method ID; the signature string above
			// must match the Java interface method.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps p1 alive until the call has returned so its handle stays valid.
			global::System.GC.KeepAlive (p1);
		}

		static Delegate GetOnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_Handler ()
		{
			if (cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ == null)
				cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_));
			return cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
		}

		static void n_OnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Same as the displayed path, with ResolutionInfo resolved as a third argument.
			ElnoNix.Iam.IInAppMessageListener __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			ElnoNix.Iam.InAppMessage? p1 = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			ElnoNix.Iam.ResolutionInfo? p2 = global::Java.Lang.Object.GetObject<ElnoNix.Iam.ResolutionInfo> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMessageFinished (p0!, p1!, p2!);
		}

		IntPtr id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
		public unsafe void OnMessageFinished (string p0, global::ElnoNix.Iam.InAppMessage p1, global::ElnoNix.Iam.ResolutionInfo p2)
		{
			if (id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ == IntPtr.Zero)
				id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageFinished", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/ResolutionInfo;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three JNI values in the order of the Java signature: string, message, resolution
			// info.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_, __args);
			// Deleted after the call, as in OnMessageDisplayed.
			JNIEnv.DeleteLocalRef (native_p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}

	}
}
