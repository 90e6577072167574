/*
 * Exposes a Java wallet field class and its builder to .NET through JNI. Calls into Java, such as
 * SetName or Build, turn their arguments into JNI values and invoke the Java method by its name
 * and signature through the class's static peer-member table, then wrap the returned Java
 * reference as a managed object. Calls coming from Java enter through the static n_ methods, which
 * are reached via the handler named in each Register attribute. They find the managed peer,
 * convert the arguments, call the virtual managed method and return a local reference. Every
 * Builder setter returns a Builder, so calls can chain before Build, and ToJsonValue serializes a
 * Field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Wallet {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field']"
	[global::Android.Runtime.Register ("com/elnonix/wallet/Field", DoNotGenerateAcw=true)]
	public class Field : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// Reads the JNI class handle lazily from _members, so it is valid whenever _members has
		/// been initialized.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds report this binding's own Java class and managed type, taken from the
		/// same _members table as every invoke below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this peer takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected Field (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this managed type to its Java class by JNI name; every static and instance invoke
		/// in Field resolves its method on that class through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/wallet/Field", typeof (Field));

// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/elnonix/wallet/Field$Builder;", "")]
		public static unsafe global::ElnoNix.Wallet.Field.Builder NewBuilder ()
		{
			// Passes null because newBuilder takes no arguments; TransferLocalRef hands the
			// returned local reference to the new Builder wrapper, which then owns it and releases
			// it.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder>(_members.StaticMethods.InvokeObjectMethod ("newBuilder.()Lcom/elnonix/wallet/Field$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the marshaling delegate so it is built once and then reused on each later lookup.
		/// </summary>
		static Delegate cb_toJsonValue;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ToJsonValue, which is how the runtime finds the
		/// native entry point for that Java method.
		/// </summary>
		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this object belongs to the calling Java frame
			// and must not be released here.
			global::ElnoNix.Wallet.Field __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh local reference to the managed result and becomes responsible
			// for it.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			// Virtual dispatch on the Java side, so an override in a Java subclass runs instead of
			// the base toJsonValue.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue>(_members.InstanceMethods.InvokeVirtualObjectMethod ("toJsonValue.()Lcom/elnonix/json/JsonValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field.Builder']"
		[Register ("com/elnonix/wallet/Field$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Same lazy class handle as in Field, here for the nested Java class named with the $
			/// separator.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate table for the nested class; Builder's invokes resolve against
			/// Field$Builder, not Field.
			/// </summary>
			internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/elnonix/wallet/Field$Builder", typeof (Builder));

// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field.Builder']/constructor[@name='Field.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached to this peer, so a
				// second Java instance must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets a managed subclass get its own Java type instead of the
				// base builder class.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance, because that step
				// receives this peer and runs the Java constructor on it.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached once for the build entry point, like cb_toJsonValue.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the existing managed builder for the Java object without taking over
				// the caller's reference.
				global::ElnoNix.Wallet.Field.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/elnonix/wallet/Field;", "GetBuildHandler")]
			public virtual unsafe global::ElnoNix.Wallet.Field Build ()
			{
				// The Java build result comes back as a local reference that the returned Field
				// wrapper takes over.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field>(_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/elnonix/wallet/Field;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate type takes env, this and one object handle and returns a handle, which
			/// matches setLabel's one string argument.
			/// </summary>
			static Delegate cb_setLabel_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetLabel_Ljava_lang_String_Handler ()
			{
				if (cb_setLabel_Ljava_lang_String_ == null)
					cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLabel_Ljava_lang_String_);
				return cb_setLabel_Ljava_lang_String_;
			}

			static IntPtr n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Wallet.Field.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string; the Java reference stays owned by
				// the caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLabel (p0));
			}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field.Builder']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLabel", "(Ljava/lang/String;)Lcom/elnonix/wallet/Field$Builder;", "GetSetLabel_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Wallet.Field.Builder SetLabel (string p0)
			{
				// Creates a Java string holding a copy of the managed text, as a local reference
				// this method must delete.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot suffices for setLabel's single argument; it lives only for
					// the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLabel.(Ljava/lang/String;)Lcom/elnonix/wallet/Field$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the invoke throws, so each call frees its temporary string
					// reference either way.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
				return cb_setName_Ljava_lang_String_;
			}

			/// <summary>
			/// Same shape as the setLabel callback, differing only in which managed setter it
			/// calls.
			/// </summary>
			static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Wallet.Field.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetName (p0));
			}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field.Builder']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)Lcom/elnonix/wallet/Field$Builder;", "GetSetName_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Wallet.Field.Builder SetName (string p0)
			{
				// Same temporary string handling as SetLabel: create the Java string, pass it,
				// then delete the local reference in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setName.(Ljava/lang/String;)Lcom/elnonix/wallet/Field$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cache for the int overload of setValue; the string overload below has its own, since
			/// the two are separate Java methods.
			/// </summary>
			static Delegate cb_setValue_I;
#pragma warning disable 0169
			static Delegate GetSetValue_IHandler ()
			{
				if (cb_setValue_I == null)
					cb_setValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetValue_I);
				return cb_setValue_I;
			}

			/// <summary>
			/// The int arrives by value, so there is no reference to look up or release for it.
			/// </summary>
			static IntPtr n_SetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::ElnoNix.Wallet.Field.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetValue (p0));
			}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field.Builder']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setValue", "(I)Lcom/elnonix/wallet/Field$Builder;", "GetSetValue_IHandler")]
			public virtual unsafe global::ElnoNix.Wallet.Field.Builder SetValue (int p0)
			{
				// No try/finally here, because an int argument creates no JNI reference that would
				// need freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The (I) signature selects the int overload of setValue; the same name with a
				// string signature would reach the other Java method.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod ("setValue.(I)Lcom/elnonix/wallet/Field$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the string overload, kept apart from cb_setValue_I so each JNI signature
			/// maps to its own delegate.
			/// </summary>
			static Delegate cb_setValue_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetValue_Ljava_lang_String_Handler ()
			{
				if (cb_setValue_Ljava_lang_String_ == null)
					cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_String_);
				return cb_setValue_Ljava_lang_String_;
			}

			static IntPtr n_SetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ElnoNix.Wallet.Field.Builder __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the incoming Java string without taking ownership, then calls the
				// managed string overload.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetValue (p0));
			}
#pragma warning restore 0169

// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.wallet']/class[@name='Field.Builder']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setValue", "(Ljava/lang/String;)Lcom/elnonix/wallet/Field$Builder;", "GetSetValue_Ljava_lang_String_Handler")]
			public virtual unsafe global::ElnoNix.Wallet.Field.Builder SetValue (string p0)
			{
				// For example, SetValue("x") builds one Java string, passes it with the String
				// signature and deletes it afterwards, while SetValue(5) builds no reference at
				// all.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The String signature in the method key selects this overload at runtime, not
					// the int one.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setValue.(Ljava/lang/String;)Lcom/elnonix/wallet/Field$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
