/*
 * Wraps the Java class com/elnonix/actions/ActionRunRequestFactory so C# code can create one and
 * call its createActionRequest method over JNI, and so Java callers reach a C# override of
 * CreateActionRequest. Managed calls go through the shared _members table by method name and
 * signature. Calls from Java enter through the handler getter, which caches a delegate to
 * n_CreateActionRequest_Ljava_lang_String_; that method finds the managed peer and calls the
 * virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {


	/// <summary>
	/// <para>A simple factory interface for creating ActionRunRequests.
	///</para></summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionRunRequestFactory", DoNotGenerateAcw=true)]
	public partial class ActionRunRequestFactory : global::Java.Lang.Object {


		/// <summary>
		/// Delegate for Java-to-managed calls of createActionRequest; null until the handler getter
		/// first runs, then reused.
		/// </summary>
		static Delegate? cb_createActionRequest_Ljava_lang_String_;

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionRunRequestFactory", typeof (ActionRunRequestFactory));

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ActionRunRequestFactory (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ActionRunRequestFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the ()V constructor, attaches its handle to this peer,
			// then runs the constructor; from SetHandle on, this peer owns the reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetCreateActionRequest_Ljava_lang_String_Handler ()
		{
			if (cb_createActionRequest_Ljava_lang_String_ == null)
				cb_createActionRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, nint>) n_CreateActionRequest_Ljava_lang_String_);
			return cb_createActionRequest_Ljava_lang_String_;
		}

		static nint n_CreateActionRequest_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::ElnoNix.Actions.ActionRunRequestFactory __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionRunRequestFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateActionRequest (p0));
		}

		[global::Android.Runtime.Register ("createActionRequest", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionRunRequest;", "GetCreateActionRequest_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Actions.ActionRunRequest CreateActionRequest (string? p0)
		{
			// The Java copy of p0 is a local reference made for this call only; the finally block
			// deletes it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createActionRequest.(Ljava/lang/String;)Lcom/elnonix/actions/ActionRunRequest;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionRunRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
