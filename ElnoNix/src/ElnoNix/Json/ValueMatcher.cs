/*
 * Wraps an abstract Java class that tests JSON values, so managed code can either use matchers
 * built in Java or subclass it in C#. The static factories and Parse call Java static methods and
 * wrap the matcher that comes back. The public one-argument Apply forwards to Java. The protected
 * two-argument Apply and ToJsonValue are abstract: a C# subclass supplies them, and for matchers
 * created on the Java side ValueMatcherInvoker forwards them back to Java. Each overridable method
 * has a cached connector delegate and a static n_ callback so that calls made from Java reach C#
 * overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']"
	[global::Android.Runtime.Register("com/elnonix/json/ValueMatcher", DoNotGenerateAcw=true)]
	public abstract class ValueMatcher : global::Java.Lang.Object, global::ElnoNix.IPredicate, global::ElnoNix.Json.IJsonSerializable
	{
		/// <summary>
		/// Keyed on the Java class name; the invoker below keeps its own table for the same class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/ValueMatcher", typeof (ValueMatcher));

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
		/// Wraps a Java matcher that already exists without creating a new one; the ownership flag
		/// is passed straight to the base wrapper.
		/// </summary>
		protected ValueMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/constructor[@name='ValueMatcher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe ValueMatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference peerReference;
				// GetType() passes the concrete managed subclass, because ValueMatcher is abstract
				// and the Java object has to be made for that subclass. The handle is bound before
				// FinishCreateInstance runs the constructor.
				peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='apply' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonSerializable']]"
		[Register ("apply", "(Lcom/elnonix/json/JsonSerializable;)Z", "GetApply_Lcom_elnonix_json_JsonSerializable_Handler")]
		public virtual unsafe bool Apply (global::ElnoNix.Json.IJsonSerializable p0)
		{
			const string __id = "apply.(Lcom/elnonix/json/JsonSerializable;)Z";

			var __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a null Java reference. A non-null one is cast to
			// Java.Lang.Object to reach its handle, so an IJsonSerializable that is not a
			// Java-backed object fails here with a cast exception.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Holds p0 alive until Java returns, because only its raw handle was passed.
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

#pragma warning disable 0169, 0649
		static Delegate cb_apply_Lcom_elnonix_json_JsonSerializable_;
#pragma warning restore 0169, 0649

		static Delegate GetApply_Lcom_elnonix_json_JsonSerializable_Handler ()
		{
			if (cb_apply_Lcom_elnonix_json_JsonSerializable_ == null)
				cb_apply_Lcom_elnonix_json_JsonSerializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Lcom_elnonix_json_JsonSerializable_);
			return cb_apply_Lcom_elnonix_json_JsonSerializable_;
		}

		static bool n_Apply_Lcom_elnonix_json_JsonSerializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Json.ValueMatcher __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument as IJsonSerializable without owning the caller's local
			// reference, then calls the managed Apply, so a C# override of the public Apply
			// answers calls made from Java.
			global::ElnoNix.Json.IJsonSerializable p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Apply (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='apply' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonValue'] and parameter[2][@type='boolean']]"
		[Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
		protected abstract bool Apply (global::ElnoNix.Json.JsonValue p0, bool p1);

#pragma warning disable 0169, 0649
		/// <summary>
		/// Connector cache for the two-argument apply; when Java calls it on a C# subclass, the n_
		/// callback below runs that subclass's override.
		/// </summary>
		static Delegate cb_apply_Lcom_elnonix_json_JsonValue_Z;
#pragma warning restore 0169, 0649

		static Delegate GetApply_Lcom_elnonix_json_JsonValue_ZHandler ()
		{
			if (cb_apply_Lcom_elnonix_json_JsonValue_Z == null)
				cb_apply_Lcom_elnonix_json_JsonValue_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_Apply_Lcom_elnonix_json_JsonValue_Z);
			return cb_apply_Lcom_elnonix_json_JsonValue_Z;
		}

		static bool n_Apply_Lcom_elnonix_json_JsonValue_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::ElnoNix.Json.ValueMatcher __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is passed through as given, and the override's result goes back to Java
			// unchanged.
			bool __ret = __this.Apply (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newArrayContainsMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonPredicate']]"
		[Register ("newArrayContainsMatcher", "(Lcom/elnonix/json/JsonPredicate;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewArrayContainsMatcher (global::ElnoNix.Json.JsonPredicate p0)
		{
			const string __id = "newArrayContainsMatcher.(Lcom/elnonix/json/JsonPredicate;)Lcom/elnonix/json/ValueMatcher;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A static Java call that uses no instance; GetObject wraps the returned matcher and
			// takes ownership of its local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newArrayContainsMatcher' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonPredicate'] and parameter[2][@type='int']]"
		[Register ("newArrayContainsMatcher", "(Lcom/elnonix/json/JsonPredicate;I)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewArrayContainsMatcher (global::ElnoNix.Json.JsonPredicate p0, int p1)
		{
			const string __id = "newArrayContainsMatcher.(Lcom/elnonix/json/JsonPredicate;I)Lcom/elnonix/json/ValueMatcher;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newIsAbsentMatcher' and count(parameter)=0]"
		[Register ("newIsAbsentMatcher", "()Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewIsAbsentMatcher ()
		{
			const string __id = "newIsAbsentMatcher.()Lcom/elnonix/json/ValueMatcher;";
			// The factory has no parameters, so null is passed as the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newIsPresentMatcher' and count(parameter)=0]"
		[Register ("newIsPresentMatcher", "()Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewIsPresentMatcher ()
		{
			const string __id = "newIsPresentMatcher.()Lcom/elnonix/json/ValueMatcher;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newNumberRangeMatcher' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
		[Register ("newNumberRangeMatcher", "(Ljava/lang/Double;Ljava/lang/Double;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewNumberRangeMatcher (global::Java.Lang.Double p0, global::Java.Lang.Double p1)
		{
			const string __id = "newNumberRangeMatcher.(Ljava/lang/Double;Ljava/lang/Double;)Lcom/elnonix/json/ValueMatcher;";

			var __args = stackalloc JniArgumentValue [2];
			// Each bound is a boxed java.lang.Double, so either one can be null and is then sent
			// as a null Java reference.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Both bounds stay reachable until the static call returns, since only their handles
			// were passed.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newValueMatcher' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("newValueMatcher", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewValueMatcher (global::ElnoNix.Json.JsonValue p0)
		{
			const string __id = "newValueMatcher.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='newVersionMatcher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newVersionMatcher", "(Ljava/lang/String;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher NewVersionMatcher (string p0)
		{
			const string __id = "newVersionMatcher.(Ljava/lang/String;)Lcom/elnonix/json/ValueMatcher;";

			// The version string becomes a local reference that is deleted in finally, after the
			// return inside try has already wrapped the result.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("parse", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;", "")]
		public static unsafe global::ElnoNix.Json.ValueMatcher Parse (global::ElnoNix.Json.JsonValue p0)
		{
			const string __id = "parse.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/json/ValueMatcher;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Parse works in the reverse direction of ToJsonValue, taking a JsonValue and
			// returning a matcher. What happens with a value it cannot use is decided by the Java
			// parse.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public abstract global::ElnoNix.Json.JsonValue ToJsonValue ();

#pragma warning disable 0169, 0649
		/// <summary>
		/// Connector cache for toJsonValue; it shares its name with the field in JsonList, but each
		/// class has its own static.
		/// </summary>
		static Delegate cb_toJsonValue;
#pragma warning restore 0169, 0649

		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Json.ValueMatcher __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.ValueMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# override's JsonValue to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}

		/// <summary>
		/// Explicit IPredicate member: JavaCast views the general Java object as IJsonSerializable,
		/// and the public Apply then makes the JNI call, so both entry points share one path.
		/// </summary>
		bool global::ElnoNix.IPredicate.Apply (global::Java.Lang.Object p0)
		{
			return Apply (Java.Interop.JavaObjectExtensions.JavaCast<global::ElnoNix.Json.IJsonSerializable> (p0));
		}

	}

	/// <summary>
	/// Concrete subclass registered under the same Java class name, for wrapping Java matcher
	/// objects that have no C# subclass. Its two overrides call back into Java, so they need no C#
	/// bodies.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/json/ValueMatcher", DoNotGenerateAcw=true)]
	internal class ValueMatcherInvoker : ValueMatcher {

		/// <summary>
		/// Hides the base table with a plain JniPeerMembers bound to this invoker type, so lookups
		/// for the abstract members are made through it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/json/ValueMatcher", typeof (ValueMatcherInvoker));

		/// <summary>
		/// The runtime hands over an existing Java matcher here; no Java object is created.
		/// </summary>
		public ValueMatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='apply' and count(parameter)=2 and parameter[1][@type='com.elnonix.json.JsonValue'] and parameter[2][@type='boolean']]"
		[Register ("apply", "(Lcom/elnonix/json/JsonValue;Z)Z", "GetApply_Lcom_elnonix_json_JsonValue_ZHandler")]
		protected override unsafe bool Apply (global::ElnoNix.Json.JsonValue p0, bool p1)
		{
			const string __id = "apply.(Lcom/elnonix/json/JsonValue;Z)Z";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// InvokeAbstractBooleanMethod makes a virtual Java call, so the Java object's own
			// apply implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='ValueMatcher']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public override unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// The Java object's own toJsonValue runs, and its result is wrapped with ownership of
			// the returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
