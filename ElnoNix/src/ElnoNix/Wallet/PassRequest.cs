/*
 * Declares the managed peer types for the Java class PassRequest and its nested Builder class, and
 * binds the Builder's string setters. Each type holds a static members object keyed by its JNI
 * class name, which both partial parts use to look up and invoke Java methods; Builder declares
 * its own, so unqualified _members inside Builder means Builder's. Each string setter turns its
 * managed strings into Java string local references, invokes the Java setter, wraps the Builder it
 * returns and deletes the temporary references in a finally block. The callback side turns
 * incoming Java strings back into managed strings before calling the managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;


namespace ElnoNix.Wallet
{
	[global::Android.Runtime.Register ("com/elnonix/wallet/PassRequest", DoNotGenerateAcw=true)]
	public partial class PassRequest : global::Java.Lang.Object
	{
		/// <summary>
		/// The JNI class name here must match the Register attribute on the class, and
		/// typeof(PassRequest) ties that Java class to this managed type; every instance and static
		/// call in both partial parts goes through this object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/wallet/PassRequest", typeof (PassRequest));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the members object on each access rather
		/// than stored.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the static members object makes the Java.Lang.Object base and the Java.Interop
		/// runtime use PassRequest's method lookups for this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding level stands for; both come from the same members object, so
		/// they cannot disagree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether the new peer takes
		/// ownership of javaReference (TransferLocalRef, as used for call results here) or only
		/// borrows it (DoNotTransfer).
		/// </summary>
		protected PassRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/elnonix/wallet/PassRequest$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Keyed by the nested name with "$", the form JNI uses for inner classes; this field
			/// hides PassRequest._members inside Builder, so Builder's methods in both partial
			/// parts resolve against the Builder Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/wallet/PassRequest$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same role as in PassRequest, but pointing at the Builder class and type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor when GetObject must create a Builder wrapper for a
			/// Java reference returned by the setters or by newBuilder.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate for Java calls to setTemplateId, created on first request by the handler
			/// named in the Register attribute and reused afterwards.
			/// </summary>
			static Delegate cb_setTemplateId_Ljava_lang_String_;

			static Delegate GetSetTemplateId_Ljava_lang_String_Handler ()
			{
				if (cb_setTemplateId_Ljava_lang_String_ == null)
					cb_setTemplateId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTemplateId_Ljava_lang_String_);
				return cb_setTemplateId_Ljava_lang_String_;
			}

			static IntPtr n_SetTemplateId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString with DoNotTransfer copies the Java string's text into a managed string
				// and leaves the caller's reference alone.
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a fresh local reference, since a native
				// method returns local references.
				return JNIEnv.ToLocalJniHandle (__this.SetTemplateId (p0));
			}

  			[global::Android.Runtime.Register ("setTemplateId", "(Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetSetTemplateId_Ljava_lang_String_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder SetTemplateId (string p0)
			{
				// NewString creates a Java string as a local reference that this method owns; it
				// is created before the try, so the finally only runs once that reference exists.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// In the key, setTemplateId is the Java name and the signature takes one
					// String and returns a PassRequest$Builder; it must match the Register
					// attribute above exactly.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTemplateId.(Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
					// The wrapper takes ownership of the returned local reference, so only the
					// argument reference is deleted below.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting in finally releases the temporary string whether the Java call
					// returns or throws; without it, local references would pile up until the
					// native frame ends.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_setExpirationDate_Ljava_lang_String_Ljava_lang_String_;

			static Delegate GetSetExpirationDate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setExpirationDate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setExpirationDate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExpirationDate_Ljava_lang_String_Ljava_lang_String_);
				return cb_setExpirationDate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Both strings are copied out in signature order, p0 then p1, before the managed
			/// setter runs.
			/// </summary>
			static IntPtr n_SetExpirationDate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExpirationDate (p0, p1));
			}

			[global::Android.Runtime.Register ("setExpirationDate", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetSetExpirationDate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder SetExpirationDate (string p0, string p1)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Each string gets its own local reference, and both are held until the finally
				// block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Two slots, filled in the order the signature lists the String parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// For this key the name is setExpirationDate and the signature takes two
					// Strings and returns a PassRequest$Builder.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setExpirationDate.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both temporary strings are released, one call each, regardless of how the
					// invoke ended.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate cb_setBarcodeValue_Ljava_lang_String_Ljava_lang_String_;

			static Delegate GetSetBarcodeValue_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setBarcodeValue_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setBarcodeValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBarcodeValue_Ljava_lang_String_Ljava_lang_String_);
				return cb_setBarcodeValue_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setBarcodeValue: same two-string conversion as the other two-argument
			/// setters.
			/// </summary>
			static IntPtr n_SetBarcodeValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBarcodeValue (p0, p1));
			}

			[global::Android.Runtime.Register ("setBarcodeValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetSetBarcodeValue_Ljava_lang_String_Ljava_lang_String_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder SetBarcodeValue (string p0, string p1)
			{
				// Same two-reference pattern as setExpirationDate: converted before the try,
				// released in the finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Only the Java method name in the key differs from the other two-string
					// setters; the signature is the same.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBarcodeValue.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate cb_setBarcodeAltText_Ljava_lang_String_Ljava_lang_String_;

			static Delegate GetSetBarcodeAltText_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setBarcodeAltText_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setBarcodeAltText_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBarcodeAltText_Ljava_lang_String_Ljava_lang_String_);
				return cb_setBarcodeAltText_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setBarcodeAltText, converting both Java strings before dispatching to
			/// the managed override.
			/// </summary>
			static IntPtr n_SetBarcodeAltText_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBarcodeAltText (p0, p1));
			}

			[global::Android.Runtime.Register ("setBarcodeAltText", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetSetBarcodeAltText_Ljava_lang_String_Ljava_lang_String_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder SetBarcodeAltText (string p0, string p1)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBarcodeAltText.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
					// The Builder returned by Java is wrapped with ownership of its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate cb_setAuth_Ljava_lang_String_Ljava_lang_String_;

			static Delegate GetSetAuth_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setAuth_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setAuth_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAuth_Ljava_lang_String_Ljava_lang_String_);
				return cb_setAuth_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setAuth: both strings are borrowed from the JNI caller and copied into
			/// managed strings.
			/// </summary>
			static IntPtr n_SetAuth_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetAuth (p0, p1));
			}

			[global::Android.Runtime.Register ("setAuth", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetSetAuth_Ljava_lang_String_Ljava_lang_String_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder SetAuth (string p0, string p1)
			{
				// Both managed strings become Java strings here and are kept alive until the
				// finally block deletes them.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Arguments reach Java in slot order: p0 as the first String parameter, p1 as
					// the second.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAuth.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate cb_setExternalId_Ljava_lang_String_;

			static Delegate GetSetExternalId_Ljava_lang_String_Handler ()
			{
				if (cb_setExternalId_Ljava_lang_String_ == null)
					cb_setExternalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExternalId_Ljava_lang_String_);
				return cb_setExternalId_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setExternalId, a one-string setter shaped like setTemplateId.
			/// </summary>
			static IntPtr n_SetExternalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExternalId (p0));
			}

			[global::Android.Runtime.Register ("setExternalId", "(Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetSetExternalId_Ljava_lang_String_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder SetExternalId (string p0)
			{
				// One temporary Java string, released in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setExternalId.(Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_setTag_Ljava_lang_String_;

			static Delegate GetSetTag_Ljava_lang_String_Handler ()
			{
				if (cb_setTag_Ljava_lang_String_ == null)
					cb_setTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTag_Ljava_lang_String_);
				return cb_setTag_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for setTag, converting its single Java string before calling the managed
			/// method.
			/// </summary>
			static IntPtr n_SetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTag (p0));
			}

			[global::Android.Runtime.Register ("setTag", "(Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetSetTag_Ljava_lang_String_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder SetTag (string p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Like the other setters, this returns the Builder Java gives back, so calls
					// can be chained on the result.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTag.(Ljava/lang/String;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the tag's temporary string whether or not the Java call threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
