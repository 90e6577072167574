/*
 * Wraps a Java JSON list class so managed code can build one from a list of JsonValue, read its
 * items, iterate it and turn it back into a JsonValue. Each managed member forwards to the Java
 * method with the same name and signature through the shared _members table. Each overridable
 * member also has a cached connector delegate and a static n_ callback, so that when Java calls
 * the method on a C# subclass, the C# override runs. Objects returned from Java are wrapped with
 * TransferLocalRef, which hands the returned local reference to the new wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']"
	[global::Android.Runtime.Register("com/elnonix/json/JsonList", DoNotGenerateAcw=true)]
	public class JsonList : global::Java.Lang.Object, global::Java.Lang.IIterable, global::ElnoNix.Json.IJsonSerializable
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/field[@name='EMPTY_LIST']"
		[Register ("EMPTY_LIST")]
		public static global::ElnoNix.Json.JsonList EmptyList {
			get {
				// Reads the static EMPTY_LIST field through JNI on every access instead of keeping
				// it in a managed field; the wrapper takes ownership of the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (_members.StaticFields.GetObjectValue ("EMPTY_LIST.Lcom/elnonix/json/JsonList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keyed on the JNI class name; every id string below, the method name and JNI signature
		/// joined by a dot, is looked up against this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/JsonList", typeof (JsonList));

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
		/// Wraps a Java list that already exists; the ownership flag says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected JsonList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/constructor[@name='JsonList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.json.JsonValue&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe JsonList (System.Collections.Generic.IList<global::ElnoNix.Json.JsonValue> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so only one Java list is created
			// per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a java.util.List local reference for the constructor
			// argument; it is deleted in finally once the Java constructor has run or failed.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference peerReference;
				peerReference = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				// SetHandle must come between StartCreateInstance and FinishCreateInstance, so the
				// Java constructor runs on an object already bound to this wrapper.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				// Calls the Java isEmpty on this object; null is passed because the method takes
				// no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable 0169, 0649
		/// <summary>
		/// Holds the connector named in the Register attribute on the getter above; it is built on
		/// the first request and reused for every later one.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning restore 0169, 0649

		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point when Java calls isEmpty. It finds the managed wrapper for the receiving
			// handle without taking ownership, then reads the managed property, so a C# override
			// is the code that answers.
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='getList' and count(parameter)=0]"
		public virtual unsafe System.Collections.Generic.IList<global::ElnoNix.Json.JsonValue> List {
			[Register ("getList", "()Ljava/util/List;", "GetGetListHandler")]
			get {
				const string __id = "getList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as a managed IList of JsonValue and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaList<global::ElnoNix.Json.JsonValue>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169, 0649
		static Delegate cb_getList;
#pragma warning restore 0169, 0649

		static Delegate GetGetListHandler ()
		{
			if (cb_getList == null)
				cb_getList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetList);
			return cb_getList;
		}

		static IntPtr n_GetList (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the list from the managed override back into a Java local reference, which
			// Java receives as the result of getList.
			return global::Android.Runtime.JavaList<global::ElnoNix.Json.JsonValue>.ToLocalJniHandle (__this.List);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("contains", "(Lcom/elnonix/json/JsonValue;)Z", "GetContains_Lcom_elnonix_json_JsonValue_Handler")]
		public virtual unsafe bool Contains (global::ElnoNix.Json.JsonValue p0)
		{
			const string __id = "contains.(Lcom/elnonix/json/JsonValue;)Z";

			var __args = stackalloc JniArgumentValue [1];
			// A null item is sent as a null Java reference, so how null is matched is decided by
			// the Java contains.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			// Keeps p0 reachable until the call returns, because only its raw handle was passed
			// and its Java peer must not be collected meanwhile.
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

#pragma warning disable 0169, 0649
		static Delegate cb_contains_Lcom_elnonix_json_JsonValue_;
#pragma warning restore 0169, 0649

		static Delegate GetContains_Lcom_elnonix_json_JsonValue_Handler ()
		{
			if (cb_contains_Lcom_elnonix_json_JsonValue_ == null)
				cb_contains_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Contains_Lcom_elnonix_json_JsonValue_);
			return cb_contains_Lcom_elnonix_json_JsonValue_;
		}

		static bool n_Contains_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, because its local reference
			// belongs to the calling Java frame.
			global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Contains (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/elnonix/json/JsonValue;", "GetGet_IHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue Get (int p0)
		{
			const string __id = "get.(I)Lcom/elnonix/json/JsonValue;";

			var __args = stackalloc JniArgumentValue [1];
			// The index is passed to the Java get as it is, with no range check on this side.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169, 0649
		static Delegate cb_get_I;
#pragma warning restore 0169, 0649

		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the C# override's result, which
			// Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("indexOf", "(Lcom/elnonix/json/JsonValue;)I", "GetIndexOf_Lcom_elnonix_json_JsonValue_Handler")]
		public virtual unsafe int IndexOf (global::ElnoNix.Json.JsonValue p0)
		{
			const string __id = "indexOf.(Lcom/elnonix/json/JsonValue;)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int from the Java indexOf is returned as it is, with no translation of any
			// value.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

#pragma warning disable 0169, 0649
		static Delegate cb_indexOf_Lcom_elnonix_json_JsonValue_;
#pragma warning restore 0169, 0649

		static Delegate GetIndexOf_Lcom_elnonix_json_JsonValue_Handler ()
		{
			if (cb_indexOf_Lcom_elnonix_json_JsonValue_ == null)
				cb_indexOf_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_IndexOf_Lcom_elnonix_json_JsonValue_);
			return cb_indexOf_Lcom_elnonix_json_JsonValue_;
		}

		static int n_IndexOf_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IndexOf (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java iterator and takes ownership of its local reference; this
			// method is also what satisfies IIterable.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169, 0649
		static Delegate cb_iterator;
#pragma warning restore 0169, 0649

		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='lastIndexOf' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("lastIndexOf", "(Lcom/elnonix/json/JsonValue;)I", "GetLastIndexOf_Lcom_elnonix_json_JsonValue_Handler")]
		public virtual unsafe int LastIndexOf (global::ElnoNix.Json.JsonValue p0)
		{
			const string __id = "lastIndexOf.(Lcom/elnonix/json/JsonValue;)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

#pragma warning disable 0169, 0649
		static Delegate cb_lastIndexOf_Lcom_elnonix_json_JsonValue_;
#pragma warning restore 0169, 0649

		static Delegate GetLastIndexOf_Lcom_elnonix_json_JsonValue_Handler ()
		{
			if (cb_lastIndexOf_Lcom_elnonix_json_JsonValue_ == null)
				cb_lastIndexOf_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_LastIndexOf_Lcom_elnonix_json_JsonValue_);
			return cb_lastIndexOf_Lcom_elnonix_json_JsonValue_;
		}

		static int n_LastIndexOf_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Json.JsonValue p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.LastIndexOf (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			// Each call crosses JNI, so a loop should read Size once instead of calling it on
			// every pass.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169, 0649
		static Delegate cb_size;
#pragma warning restore 0169, 0649

		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.json']/class[@name='JsonList']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// This is the IJsonSerializable member: the JsonValue comes from the Java toJsonValue
			// and is wrapped with ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169, 0649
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
			global::ElnoNix.Json.JsonList __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java receive a C# override's JsonValue as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}

	}
}
