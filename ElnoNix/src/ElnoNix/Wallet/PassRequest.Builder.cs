/*
 * Binds the Java PassRequest class and its nested Builder to managed calls through JNI, covering
 * Builder construction, addField and build, and PassRequest's cancel, both execute overloads and
 * the static newBuilder factory. Each overridable method comes in two directions: the public
 * virtual method packs arguments into a JniArgumentValue array and invokes the Java method by name
 * and signature, while the cb_ field, its Get…Handler method and the n_ method form the path Java
 * uses to reach a managed override, turning raw handles back into managed peers. All calls go
 * through the _members objects declared in the other partial part of each class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;


namespace ElnoNix.Wallet
{
	public partial class PassRequest
	{
		public partial class Builder
		{
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given a zero handle; if a handle is already attached
				// when this body runs, the Java object exists and must not be created a second
				// time, so the constructor stops here.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The "()V" signature passed to both creation calls must match the Register
				// attribute above; passing GetType() instead of typeof(Builder) lets creation use
				// the runtime type of a managed subclass.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// TransferLocalRef hands the local reference from the creation call to this peer,
				// which then owns it, so it is not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Delegate for Java calls to addField, created on the first request by the handler
			/// method named in the Register attribute below and reused after that.
			/// </summary>
			static Delegate cb_addField_Lcom_elnonix_wallet_Field_;

			static Delegate GetAddField_Lcom_elnonix_wallet_Field_Handler ()
			{
				if (cb_addField_Lcom_elnonix_wallet_Field_ == null)
					cb_addField_Lcom_elnonix_wallet_Field_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddField_Lcom_elnonix_wallet_Field_);
				return cb_addField_Lcom_elnonix_wallet_Field_;
			}

			/// <summary>
			/// Runs when Java calls addField: the incoming references are borrowed (DoNotTransfer)
			/// because the JNI caller still owns them, and the returned Builder is converted to a
			/// new local reference, which is what a native method hands back to Java.
			/// </summary>
			static IntPtr n_AddField_Lcom_elnonix_wallet_Field_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.Field> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddField (p0));
			}

			[global::Android.Runtime.Register ("addField", "(Lcom/elnonix/wallet/Field;)Lcom/elnonix/wallet/PassRequest$Builder;", "GetAddField_Lcom_elnonix_wallet_Field_Handler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest.Builder AddField (global::ElnoNix.Wallet.Field p0)
			{
				// One slot for the single Field parameter in the signature; a null field is passed
				// as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("addField.(Lcom/elnonix/wallet/Field;)Lcom/elnonix/wallet/PassRequest$Builder;", this, __args);
				// Keeps p0 reachable until the Java call has returned, so its peer cannot be
				// collected and its handle released while Java still uses the argument.
				global::System.GC.KeepAlive (p0);
				// The returned wrapper owns the result's local reference; callers chain on what
				// Java returned, which is not required to be this instance.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_build;

			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Same callback shape as addField, but with no argument to convert.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			[global::Android.Runtime.Register ("build", "()Lcom/elnonix/wallet/PassRequest;", "GetBuildHandler")]
			public unsafe virtual global::ElnoNix.Wallet.PassRequest Build ()
			{
				// Text before the dot is the Java method name and text after it the JNI signature;
				// both must match the Register attribute exactly or the method lookup fails at
				// call time.
				const string __id = "build.()Lcom/elnonix/wallet/PassRequest;";
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// These members belong to the outer PassRequest, so the calls below resolve against
		/// PassRequest's _members, not Builder's.
		/// </summary>
		static Delegate cb_cancel;

		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}

		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			try {
				// A null argument pointer is how a call with no parameters is made.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_execute_Lcom_elnonix_wallet_Callback_;

		static Delegate GetExecute_Lcom_elnonix_wallet_Callback_Handler ()
		{
			if (cb_execute_Lcom_elnonix_wallet_Callback_ == null)
				cb_execute_Lcom_elnonix_wallet_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Execute_Lcom_elnonix_wallet_Callback_);
			return cb_execute_Lcom_elnonix_wallet_Callback_;
		}

		static void n_Execute_Lcom_elnonix_wallet_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is borrowed from the JNI caller; a zero handle comes out of GetObject
			// as null.
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Execute (p0);
		}

		[global::Android.Runtime.Register ("execute", "(Lcom/elnonix/wallet/Callback;)V", "GetExecute_Lcom_elnonix_wallet_Callback_Handler")]
		public virtual unsafe void Execute (global::ElnoNix.Wallet.ICallback p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback becomes a zero handle, so Java sees null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("execute.(Lcom/elnonix/wallet/Callback;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		static Delegate cb_execute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_;

		static Delegate GetExecute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_Handler ()
		{
			if (cb_execute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_ == null)
				cb_execute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_);
			return cb_execute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_;
		}

		/// <summary>
		/// Both the callback and the Looper are borrowed from the JNI caller, and either may arrive
		/// as a zero handle that GetObject turns into null.
		/// </summary>
		static void n_Execute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Execute (p0, p1);
		}

		[global::Android.Runtime.Register ("execute", "(Lcom/elnonix/wallet/Callback;Landroid/os/Looper;)V", "GetExecute_Lcom_elnonix_wallet_Callback_Landroid_os_Looper_Handler")]
		public virtual unsafe void Execute (global::ElnoNix.Wallet.ICallback p0, global::Android.OS.Looper p1)
		{
			// Slot 0 holds the callback and slot 1 the Looper, the order the signature lists them
			// in.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("execute.(Lcom/elnonix/wallet/Callback;Landroid/os/Looper;)V", this, __args);
			// Both peers stay reachable until the Java call returns, so neither handle is released
			// mid-call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Static methods cannot be overridden, so the Register attribute names no handler and
		/// there is no n_ callback or cached delegate for this method.
		/// </summary>
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/elnonix/wallet/PassRequest$Builder;", "")]
		public static unsafe global::ElnoNix.Wallet.PassRequest.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/elnonix/wallet/PassRequest$Builder;";
			try {
				// StaticMethods is used because there is no instance, and the null argument
				// pointer matches the empty parameter list in the signature.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Wallet.PassRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
