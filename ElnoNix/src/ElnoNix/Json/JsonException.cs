/*
 * Exposes a Java exception class to managed code, so it can be thrown and caught as a managed
 * exception while the real object lives in the Java VM. Every member reads the one shared _members
 * table for that Java class. The two public constructors create the Java object through that table
 * and attach its handle to this wrapper. The protected constructor wraps a Java object that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonException']"
	[global::Android.Runtime.Register("com/elnonix/json/JsonException", DoNotGenerateAcw=true)]
	public class JsonException : global::Java.Lang.Exception
	{
		/// <summary>
		/// Pairs the JNI class name with this managed type; class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/JsonException", typeof (JsonException));

		internal new static IntPtr class_ref {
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

		/// <summary>
		/// Wraps a Java exception that already exists; the ownership flag decides whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected JsonException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonException']/constructor[@name='JsonException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JsonException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached during base construction; returning here keeps a
			// second Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a JNI local reference, which the finally block deletes even when
			// creating the Java object throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference peerReference;
				peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor with the same arguments. The handle is attached between the two
				// calls with TransferLocalRef, so this wrapper owns the local reference and
				// nothing else may delete it.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonException']/constructor[@name='JsonException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe JsonException (string p0, global::Java.Lang.Throwable p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null cause is sent as a null Java reference instead of being dereferenced for
				// its handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JniObjectReference peerReference;
				peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
