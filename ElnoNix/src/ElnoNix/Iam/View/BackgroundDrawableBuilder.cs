/*
 * Wraps a Java builder that produces an Android Drawable. Callers get an instance from the static
 * NewBuilder with a Context, chain the setters for background, pressed and stroke colors, stroke
 * width and border radius, and finish with Build. Each setter sends its arguments to the Java
 * method of the same name and wraps whatever builder Java returns. Every public method goes
 * through the shared _members table, and each virtual one has a cached delegate and an n_ entry
 * point so Java can reach a managed override. No public constructor is declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']"
	[global::Android.Runtime.Register ("com/elnonix/iam/view/BackgroundDrawableBuilder", DoNotGenerateAcw=true)]
	public partial class BackgroundDrawableBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle resolved by _members, for code that needs the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds, so a virtual call can tell a plain wrapper from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per type caching the Java class and the method IDs keyed by the
		/// name-and-signature strings used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/view/BackgroundDrawableBuilder", typeof (BackgroundDrawableBuilder));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over that reference.
		/// </summary>
		protected BackgroundDrawableBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Stays null until the runtime first asks for the build callback.
		/// </summary>
		static Delegate cb_build;
#pragma warning restore 0169
		static Delegate GetBuildHandler ()
		{
			// Created once and reused; JNINativeWrapper.CreateDelegate wraps n_Build so a managed
			// exception is passed back to Java instead of escaping into native code.
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// Entered from Java: wraps the receiver without taking ownership, calls Build (a
			// managed override if there is one) and returns the Drawable as a new local reference
			// for Java to own.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Landroid/graphics/drawable/Drawable;", "GetBuildHandler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable Build ()
		{
			// The returned local reference is transferred to the Drawable wrapper; a null result
			// from Java gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("newBuilder", "(Landroid/content/Context;)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", "")]
		public static unsafe global::ElnoNix.Iam.View.BackgroundDrawableBuilder NewBuilder (global::Android.Content.Context p0)
		{
			// One argument slot, matching the (Landroid/content/Context;) part of the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is sent as a zero handle, so Java receives null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			// Static call, so no receiver or handler is involved; GetObject may hand back an
			// existing wrapper when this Java object already has one, and TransferLocalRef
			// releases the local reference either way.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (_members.StaticMethods.InvokeObjectMethod ("newBuilder.(Landroid/content/Context;)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_setBackgroundColor_I;
#pragma warning restore 0169
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		static IntPtr n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Java-side entry for setBackgroundColor: the int arrives unchanged and the builder
			// returned by the managed method goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetBackgroundColor (p0));
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBackgroundColor", "(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", "GetSetBackgroundColor_IHandler")]
		public virtual unsafe global::ElnoNix.Iam.View.BackgroundDrawableBuilder SetBackgroundColor (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Colors travel as a signed 32-bit int, so a color literal with the top bit set must
			// be passed as unchecked((int)0xFF000000), which is -16777216.
			__args [0] = new JniArgumentValue (p0);
			// Returns the builder Java hands back so calls can be chained; whether it is the same
			// Java object is up to the Java method.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setBackgroundColor.(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_setBorderRadius_FI;
#pragma warning restore 0169
		static Delegate GetSetBorderRadius_FIHandler ()
		{
			if (cb_setBorderRadius_FI == null)
				cb_setBorderRadius_FI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, int, IntPtr>) n_SetBorderRadius_FI);
			return cb_setBorderRadius_FI;
		}

#pragma warning disable 0169
		static IntPtr n_SetBorderRadius_FI (IntPtr jnienv, IntPtr native__this, float p0, int p1)
		{
			// Both values reach the managed SetBorderRadius unchanged, in signature order.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetBorderRadius (p0, p1));
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']/method[@name='setBorderRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBorderRadius", "(FI)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", "GetSetBorderRadius_FIHandler")]
		public virtual unsafe global::ElnoNix.Iam.View.BackgroundDrawableBuilder SetBorderRadius (float p0, [global::Android.Runtime.IntDefAttribute (Flag=true, Type = "ElnoNix.Iam.View.BorderRadius", Fields = new string [] { "TopLeft", "TopRight", "BottomRight", "BottomLeft", "All", "Left", "Right", "Bottom", "Top" })] int p1)
		{
			// Two slots because the signature is (FI); the radius fills slot 0 and the corner
			// flags slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// p1 is a flag set, per the IntDef on the parameter, so corner names can be combined
			// with bitwise OR and sent as one int.
			__args [1] = new JniArgumentValue (p1);
			// A Java null result gives null, so a caller chaining the next setter on that result
			// would get a NullReferenceException.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setBorderRadius.(FI)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_setPressedColor_I;
#pragma warning restore 0169
		static Delegate GetSetPressedColor_IHandler ()
		{
			if (cb_setPressedColor_I == null)
				cb_setPressedColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPressedColor_I);
			return cb_setPressedColor_I;
		}

		static IntPtr n_SetPressedColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Java-side entry for setPressedColor, with the same ownership rules as the other
			// setter entries.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetPressedColor (p0));
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']/method[@name='setPressedColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPressedColor", "(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", "GetSetPressedColor_IHandler")]
		public virtual unsafe global::ElnoNix.Iam.View.BackgroundDrawableBuilder SetPressedColor (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same signed-int color rule as SetBackgroundColor applies here.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setPressedColor.(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_setStrokeColor_I;
#pragma warning restore 0169
		static Delegate GetSetStrokeColor_IHandler ()
		{
			if (cb_setStrokeColor_I == null)
				cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStrokeColor_I);
			return cb_setStrokeColor_I;
		}

		static IntPtr n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Java-side entry for setStrokeColor: the wrapper does not own the receiver, while the
			// returned handle is a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetStrokeColor (p0));
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeColor", "(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", "GetSetStrokeColor_IHandler")]
		public virtual unsafe global::ElnoNix.Iam.View.BackgroundDrawableBuilder SetStrokeColor (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The resulting builder wraps a transferred local reference, as in every setter here.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setStrokeColor.(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_setStrokeWidth_I;
#pragma warning restore 0169
		static Delegate GetSetStrokeWidth_IHandler ()
		{
			if (cb_setStrokeWidth_I == null)
				cb_setStrokeWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStrokeWidth_I);
			return cb_setStrokeWidth_I;
		}

		static IntPtr n_SetStrokeWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Java-side entry for setStrokeWidth; the int is passed through unchanged.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetStrokeWidth (p0));
		}

		#pragma warning restore 0649

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='BackgroundDrawableBuilder']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeWidth", "(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", "GetSetStrokeWidth_IHandler")]
		public virtual unsafe global::ElnoNix.Iam.View.BackgroundDrawableBuilder SetStrokeWidth (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The width goes to Java as a plain int with no range check on this side.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.View.BackgroundDrawableBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setStrokeWidth.(I)Lcom/elnonix/iam/view/BackgroundDrawableBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
