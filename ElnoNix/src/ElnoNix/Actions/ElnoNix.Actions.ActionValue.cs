/*
 * Exposes the Java class com/elnonix/actions/ActionValue to C#: a value holder built from a
 * JsonValue, an empty constructor or the static Wrap overloads, and read back through typed
 * getters that each take one argument of the type they return, through List, Map and String, and
 * through the IParcelable and IJsonSerializable members. Each managed member invokes its Java
 * method by name and signature through the shared _members table, so the Java implementation does
 * the work. Each n_ method is the entry Java uses to reach a member overridden in C#; its
 * Get...Handler creates the delegate on first use and stores it in the matching cb_ field. Object
 * results arrive as local references that the returned peer takes over, while string arguments
 * become temporary Java strings that are deleted after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Actions {


	/// <summary>
	/// <para>An action value object used for encapsulating action arguments.
	///</para></summary>
	[global::Android.Runtime.Register ("com/elnonix/actions/ActionValue", DoNotGenerateAcw=true)]
	public partial class ActionValue : global::Java.Lang.Object, global::Android.OS.IParcelable, global::ElnoNix.Json.IJsonSerializable {
		/// <summary>
		/// <para>Parcelable creator.</para>
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			get {
				// Reads the static CREATOR field on every access with no caching, and the returned
				// peer takes over the local reference the read produced.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Each cb_ field holds one cached delegate for a Java-to-managed entry point; it stays
		/// null until its Get...Handler is first called and is reused after that.
		/// </summary>
		static Delegate? cb_isNull;

		static Delegate? cb_getList;

		static Delegate? cb_getMap;

		static Delegate? cb_getString;

		static Delegate? cb_describeContents;

		static Delegate? cb_getBoolean_Z;

		static Delegate? cb_getDouble_D;

		static Delegate? cb_getInt_I;

		static Delegate? cb_getLong_J;

		static Delegate? cb_getString_Ljava_lang_String_;

		static Delegate? cb_toJsonValue;

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Binds this type to its Java class name; the class handle, constructor lookups and every
		/// method call in this class resolve through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/actions/ActionValue", typeof (ActionValue));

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

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer tells whether this peer
		/// takes over the given reference.
		/// </summary>
		protected ActionValue (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/json/JsonValue;)V", "")]
		public unsafe ActionValue (global::ElnoNix.Json.JsonValue? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null JsonValue is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/json/JsonValue;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/json/JsonValue;)V", this, __args);
			// Only the raw handle of p0 went into __args, so p0 is kept reachable until the
			// constructor call has finished and its Java reference cannot be released mid-call.
			global::System.GC.KeepAlive (p0);
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ActionValue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same sequence as the JsonValue constructor, with the ()V signature and no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetIsNullHandler ()
		{
			// Creates the wrapper delegate once; later calls return the cached one.
			if (cb_isNull == null)
				cb_isNull = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>) n_IsNull);
			return cb_isNull;
		}

		static bool n_IsNull (nint jnienv, nint native__this)
		{
			// Looks up the managed peer of the Java object without taking its reference, then
			// reads the virtual IsNull, so a C# override answers Java callers too.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsNull;
		}

		/// <summary>
		/// <para>Determines if the value is null.</para>
		/// </summary>
		/// <returns>
		///   <para><code>true</code> if the value is null, <code>false</code> otherwise.</para>
		/// </returns>
		/// <java-name>
		/// isNull
		/// </java-name>
		public virtual unsafe bool IsNull {
			[global::Android.Runtime.Register ("isNull", "()Z", "GetIsNullHandler")]
			get {
				const string __id = "isNull.()Z";
				try {
					// A primitive result comes back directly, so there is no reference to release
					// and the finally block has nothing to do.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetListHandler ()
		{
			if (cb_getList == null)
				cb_getList = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetList);
			return cb_getList;
		}

		static nint n_GetList (nint jnienv, nint native__this)
		{
			// Hands the List peer back to Java as a new local reference for the caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.List);
		}

		/// <java-name>
		/// getList
		/// </java-name>
		public virtual unsafe global::ElnoNix.Json.JsonList? List {
			[global::Android.Runtime.Register ("getList", "()Lcom/elnonix/json/JsonList;", "GetGetListHandler")]
			get {
				const string __id = "getList.()Lcom/elnonix/json/JsonList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from the call is transferred to the returned JsonList
					// peer; the property is nullable.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetMap);
			return cb_getMap;
		}

		static nint n_GetMap (nint jnienv, nint native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Map);
		}

		/// <java-name>
		/// getMap
		/// </java-name>
		public virtual unsafe global::ElnoNix.Json.JsonMap? Map {
			[global::Android.Runtime.Register ("getMap", "()Lcom/elnonix/json/JsonMap;", "GetGetMapHandler")]
			get {
				const string __id = "getMap.()Lcom/elnonix/json/JsonMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same pattern as List, typed as JsonMap.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetString);
			return cb_getString;
		}

		static nint n_GetString (nint jnienv, nint native__this)
		{
			// The managed string is copied into a new Java string that becomes the caller's return
			// value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.String);
		}

		/// <java-name>
		/// getString
		/// </java-name>
		public virtual unsafe string? String {
			[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string and releases its local
					// reference in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<nint, nint, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (nint jnienv, nint native__this)
		{
			// Java's describeContents is routed to the virtual DescribeContents, so a managed
			// override is what Java sees.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescribeContents ();
		}

		/// <java-name>
		/// describeContents
		/// </java-name>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// Returns the int from the Java describeContents directly.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetBoolean_ZHandler ()
		{
			if (cb_getBoolean_Z == null)
				cb_getBoolean_Z = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool, bool>) n_GetBoolean_Z);
			return cb_getBoolean_Z;
		}

		static bool n_GetBoolean_Z (nint jnienv, nint native__this, bool p0)
		{
			// The Java boolean argument arrives already converted to bool and is passed straight
			// to the virtual method.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetBoolean (p0);
		}

		/// <java-name>
		/// getBoolean
		/// </java-name>
		[global::Android.Runtime.Register ("getBoolean", "(Z)Z", "GetGetBoolean_ZHandler")]
		public virtual unsafe bool GetBoolean (bool p0)
		{
			const string __id = "getBoolean.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive argument is copied into the argument block by value, so, unlike
				// string arguments, nothing has to be freed afterwards.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetDouble_DHandler ()
		{
			if (cb_getDouble_D == null)
				cb_getDouble_D = JNINativeWrapper.CreateDelegate ((Func<nint, nint, double, double>) n_GetDouble_D);
			return cb_getDouble_D;
		}

		static double n_GetDouble_D (nint jnienv, nint native__this, double p0)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDouble (p0);
		}

		/// <java-name>
		/// getDouble
		/// </java-name>
		[global::Android.Runtime.Register ("getDouble", "(D)D", "GetGetDouble_DHandler")]
		public virtual unsafe double GetDouble (double p0)
		{
			const string __id = "getDouble.(D)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls getDouble(D)D through the double-returning invoke; the result needs no
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetInt_IHandler ()
		{
			if (cb_getInt_I == null)
				cb_getInt_I = JNINativeWrapper.CreateDelegate ((Func<nint, nint, int, int>) n_GetInt_I);
			return cb_getInt_I;
		}

		static int n_GetInt_I (nint jnienv, nint native__this, int p0)
		{
			// Forwards Java's int argument to the virtual GetInt and returns its result unchanged.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetInt (p0);
		}

		/// <java-name>
		/// getInt
		/// </java-name>
		[global::Android.Runtime.Register ("getInt", "(I)I", "GetGetInt_IHandler")]
		public virtual unsafe int GetInt (int p0)
		{
			const string __id = "getInt.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetLong_JHandler ()
		{
			if (cb_getLong_J == null)
				cb_getLong_J = JNINativeWrapper.CreateDelegate ((Func<nint, nint, long, long>) n_GetLong_J);
			return cb_getLong_J;
		}

		static long n_GetLong_J (nint jnienv, nint native__this, long p0)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLong (p0);
		}

		/// <java-name>
		/// getLong
		/// </java-name>
		[global::Android.Runtime.Register ("getLong", "(J)J", "GetGetLong_JHandler")]
		public virtual unsafe long GetLong (long p0)
		{
			const string __id = "getLong.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Java long maps to C# long (64-bit), so the value passes through without
				// narrowing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, nint>) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		static nint n_GetString_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::ElnoNix.Actions.ActionValue __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument string is read without taking ownership, since the Java caller still
			// holds that reference.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.GetString (p0));
		}

		/// <java-name>
		/// getString
		/// </java-name>
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetString (string? p0)
		{
			const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
			// The temporary Java string for p0 is deleted in the finally block, even if the call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result's local reference is converted and released; the method may return
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetToJsonValueHandler ()
		{
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_ToJsonValue);
			return cb_toJsonValue;
		}

		static nint n_ToJsonValue (nint jnienv, nint native__this)
		{
			// Returns the JsonValue from the managed ToJsonValue to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToJsonValue ());
		}

		[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is marked non-null, which relies on the Java method never returning
				// null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <java-name>
		/// wrap
		/// </java-name>
		[global::Android.Runtime.Register ("wrap", "(Z)Lcom/elnonix/actions/ActionValue;", "")]
		public static unsafe global::ElnoNix.Actions.ActionValue? Wrap (bool p0)
		{
			const string __id = "wrap.(Z)Lcom/elnonix/actions/ActionValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Static overloads call through StaticMethods with no instance; the signature string
			// picks the Java overload that matches the C# parameter type.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// wrap
		/// </java-name>
		[global::Android.Runtime.Register ("wrap", "(C)Lcom/elnonix/actions/ActionValue;", "")]
		public static unsafe global::ElnoNix.Actions.ActionValue? Wrap (char p0)
		{
			const string __id = "wrap.(C)Lcom/elnonix/actions/ActionValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A C# char is a 16-bit UTF-16 unit like a Java char, so it passes to the (C) overload
			// unchanged.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// wrap
		/// </java-name>
		[global::Android.Runtime.Register ("wrap", "(Lcom/elnonix/json/JsonSerializable;)Lcom/elnonix/actions/ActionValue;", "")]
		public static unsafe global::ElnoNix.Actions.ActionValue? Wrap (global::ElnoNix.Json.IJsonSerializable? p0)
		{
			const string __id = "wrap.(Lcom/elnonix/json/JsonSerializable;)Lcom/elnonix/actions/ActionValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 must be a Java.Lang.Object at runtime, otherwise this cast throws
			// InvalidCastException; null is sent as a zero handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Keeps p0 alive until the static call has returned, because only its raw handle was
			// passed.
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// wrap
		/// </java-name>
		[global::Android.Runtime.Register ("wrap", "(I)Lcom/elnonix/actions/ActionValue;", "")]
		public static unsafe global::ElnoNix.Actions.ActionValue? Wrap (int p0)
		{
			const string __id = "wrap.(I)Lcom/elnonix/actions/ActionValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// wrap
		/// </java-name>
		[global::Android.Runtime.Register ("wrap", "(Ljava/lang/Object;)Lcom/elnonix/actions/ActionValue;", "")]
		public static unsafe global::ElnoNix.Actions.ActionValue? Wrap (global::Java.Lang.Object? p0)
		{
			const string __id = "wrap.(Ljava/lang/Object;)Lcom/elnonix/actions/ActionValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Here p0 is already typed as Java.Lang.Object, so the cast always succeeds; null
			// becomes a zero handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// wrap
		/// </java-name>
		[global::Android.Runtime.Register ("wrap", "(Ljava/lang/String;)Lcom/elnonix/actions/ActionValue;", "")]
		public static unsafe global::ElnoNix.Actions.ActionValue? Wrap (string? p0)
		{
			const string __id = "wrap.(Ljava/lang/String;)Lcom/elnonix/actions/ActionValue;";
			// The string is turned into a temporary Java string, which the finally block deletes
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// wrap
		/// </java-name>
		[global::Android.Runtime.Register ("wrap", "(J)Lcom/elnonix/actions/ActionValue;", "")]
		public static unsafe global::ElnoNix.Actions.ActionValue? Wrap (long p0)
		{
			const string __id = "wrap.(J)Lcom/elnonix/actions/ActionValue;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Picks the (J) overload, so a long is not widened or narrowed on the way.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			// Returns the cached writeToParcel delegate, created once on the first call.
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (nint jnienv, nint native__this, nint native_p0, int native_p1)
		{
			global::ElnoNix.Actions.ActionValue __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Actions.ActionValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is wrapped without taking the caller's reference, because Java still owns
			// it.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int flags from Java are cast to ParcelableWriteFlags without checking;
			// unknown bits pass through as they are.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The flags enum goes back to Java as its plain int value, matching the
			// (Landroid/os/Parcel;I)V signature.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Parcel peer reachable until writeToParcel has returned, since only its
			// handle was passed.
			global::System.GC.KeepAlive (p0);
		}

	}
}
