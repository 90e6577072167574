/*
 * Wraps a Java LinearLayout subclass that adds one operation, setClipPathBorderRadius, which takes
 * a float radius. Its four constructors have the same parameter shapes as the standard Android
 * view constructors. Each constructor creates the Java object only when no handle is already
 * attached, then keeps its arguments reachable until the JNI calls finish. SetClipPathBorderRadius
 * sends the float to Java through the shared _members table, and the cached delegate with
 * n_SetClipPathBorderRadius_F lets Java reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BoundedLinearLayout']"
	[global::Android.Runtime.Register ("com/elnonix/iam/view/BoundedLinearLayout", DoNotGenerateAcw=true)]
	public partial class BoundedLinearLayout : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Raw JNI class handle resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class tell whether the instance is exactly this bound type or a managed
		/// subclass when dispatching virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Caches the Java class and the constructor and method IDs keyed by the signature strings
		/// below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/view/BoundedLinearLayout", typeof (BoundedLinearLayout));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java view that already exists, for example one created
		/// from a layout on the Java side.
		/// </summary>
		protected BoundedLinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BoundedLinearLayout']/constructor[@name='BoundedLinearLayout' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe BoundedLinearLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side already made the object and is attaching this wrapper, a handle
			// exists and construction must not run again.
			if (Handle != IntPtr.Zero)
				return;

			// The slot count and order must match the constructor signature string exactly.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// IAttributeSet is an interface, so the value is cast to Java.Lang.Object to read its
			// Handle; an implementation that is not a Java.Lang.Object throws
			// InvalidCastException.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			// SetHandle runs between the two calls so this wrapper owns the new reference before
			// FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			// Keeps the Context and AttributeSet wrappers reachable until the JNI calls have used
			// their handles, so neither is collected mid-call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BoundedLinearLayout']/constructor[@name='BoundedLinearLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BoundedLinearLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three slots for (Context, AttributeSet, int), in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			// Same start, attach and finish order as the four-argument constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BoundedLinearLayout']/constructor[@name='BoundedLinearLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BoundedLinearLayout (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two slots for (Context, AttributeSet); a null AttributeSet is sent as Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BoundedLinearLayout']/constructor[@name='BoundedLinearLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BoundedLinearLayout (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the Context wrapper reachable until both JNI calls are done.
			global::System.GC.KeepAlive (p0);
		}
#pragma warning disable 0169
		static Delegate cb_setClipPathBorderRadius_F;
#pragma warning restore 0169
		static Delegate GetSetClipPathBorderRadius_FHandler ()
		{
			// Action rather than Func because the Java method returns void.
			if (cb_setClipPathBorderRadius_F == null)
				cb_setClipPathBorderRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetClipPathBorderRadius_F);
			return cb_setClipPathBorderRadius_F;
		}

#pragma warning disable 0169
		static void n_SetClipPathBorderRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			// Entered from Java: wraps the receiver without taking ownership and calls
			// SetClipPathBorderRadius, which may be a managed override.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BoundedLinearLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetClipPathBorderRadius (p0);
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BoundedLinearLayout']/method[@name='setClipPathBorderRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setClipPathBorderRadius", "(F)V", "GetSetClipPathBorderRadius_FHandler")]
		public virtual unsafe void SetClipPathBorderRadius (float p0)
		{
			// Lookup key for the cached method ID: Java name, a dot, then the JNI signature.
			const string __id = "setClipPathBorderRadius.(F)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The float goes straight to Java; the call returns nothing and makes no range check
			// on this side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
