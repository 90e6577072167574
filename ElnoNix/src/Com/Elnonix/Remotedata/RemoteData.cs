/*
 * Exposes the Java class com/elnonix/remotedata/RemoteData to managed code as a peer object. Each
 * managed member finds the matching Java method by its name and JNI signature in the shared
 * _members table and invokes it virtually, so a Java override of that method runs. Calls also go
 * the other way. Each cb_ field caches a delegate that its Get...Handler method builds on first
 * request. The Register attributes name those handlers, so a Java call on an object with a managed
 * subclass reaches the n_ callback, which finds the managed peer and calls the virtual member.
 * Every member call uses the instance's Java handle, so the constructor must finish first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Remotedata {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']"
	[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteData", DoNotGenerateAcw=true)]
	public class RemoteData : global::ElnoNix.AirshipComponent {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/constructor[@name='RemoteData' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.PreferenceDataStore'] and parameter[3][@type='com.elnonix.AirshipConfigOptions'] and parameter[4][@type='com.elnonix.app.ActivityMonitor']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/app/ActivityMonitor;)V", "")]
		public unsafe RemoteData (global::Android.Content.Context p0, global::ElnoNix.PreferenceDataStore p1, global::ElnoNix.AirshipConfigOptions p2, global::Com.Elnonix.App.IActivityMonitor p3)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance. Creating
			// another would leave the first one unreachable, so the constructor returns at once.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// JNI signature of the four-argument Java constructor, with the reference types in
			// this order. It must match the Java class exactly or the constructor lookup fails.
			const string __id = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/app/ActivityMonitor;)V";
			// The argument array lives on the stack for this call only. A null argument is passed
			// as a null Java reference (IntPtr.Zero) and is not rejected here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : p1.Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : p2.Handle);
			__args [3] = new JniArgumentValue ((p3 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// Creates the Java object for the runtime type of this instance, so a managed subclass
			// is taken into account.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// SetHandle takes over the returned local reference (TransferLocalRef) and binds this
			// managed instance to the new Java object. This must happen before
			// FinishCreateInstance completes construction with the same arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the Context and activity-monitor wrappers reachable until the JNI call that
			// used their raw handles has returned. Otherwise they could be collected while Java
			// still reads those handles.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cached delegate for Java calls to getForegroundRefreshInterval that must reach a managed
		/// override. It is created once and then reused.
		/// </summary>
		static global::System.Delegate cb_getForegroundRefreshInterval;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, so the runtime calls it when a
		/// managed subclass overrides ForegroundRefreshInterval. The delegate is built on the first
		/// request only.
		/// </summary>
		static global::System.Delegate GetGetForegroundRefreshIntervalHandler ()
		{
			if (cb_getForegroundRefreshInterval == null)
				cb_getForegroundRefreshInterval = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, long>) n_GetForegroundRefreshInterval);
			return cb_getForegroundRefreshInterval;
		}

		/// <summary>
		/// Runs when Java calls the getter on an object with a managed peer. GetObject with
		/// DoNotTransfer finds the peer without taking ownership of the JNI handle, and the virtual
		/// property then lets a managed override answer.
		/// </summary>
		static long n_GetForegroundRefreshInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForegroundRefreshInterval;
		}
#pragma warning restore 0169

		static global::System.Delegate cb_setForegroundRefreshInterval_J;
#pragma warning disable 0169
		static global::System.Delegate GetSetForegroundRefreshInterval_JHandler ()
		{
			if (cb_setForegroundRefreshInterval_J == null)
				cb_setForegroundRefreshInterval_J = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, long>) n_SetForegroundRefreshInterval_J);
			return cb_setForegroundRefreshInterval_J;
		}

		/// <summary>
		/// Setter callback. The Java long (J) arrives as a C# long and is assigned unchanged to the
		/// virtual property.
		/// </summary>
		static void n_SetForegroundRefreshInterval_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForegroundRefreshInterval = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='getForegroundRefreshInterval' and count(parameter)=0]"
		public virtual unsafe long ForegroundRefreshInterval {
			// Getter and setter are registered separately because Java exposes them as two
			// methods. J in the signatures is a 64-bit long.
			[Register ("getForegroundRefreshInterval", "()J", "GetGetForegroundRefreshIntervalHandler")]
			get {
				const string __id = "getForegroundRefreshInterval.()J";
				// Virtual invocation dispatches to the implementation of the object's actual Java
				// class, which is not necessarily RemoteData's own method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			[Register ("setForegroundRefreshInterval", "(J)V", "GetSetForegroundRefreshInterval_JHandler")]
			set {
				const string __id = "setForegroundRefreshInterval.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes to Java unchanged. No range check or unit conversion happens on
				// this side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate cb_isLastMetadataCurrent;
#pragma warning disable 0169
		static global::System.Delegate GetIsLastMetadataCurrentHandler ()
		{
			if (cb_isLastMetadataCurrent == null)
				cb_isLastMetadataCurrent = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_IsLastMetadataCurrent);
			return cb_isLastMetadataCurrent;
		}

		/// <summary>
		/// Resolves the managed peer for the Java handle without owning it and returns the virtual
		/// property. JNI Z maps directly to bool.
		/// </summary>
		static bool n_IsLastMetadataCurrent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLastMetadataCurrent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='isLastMetadataCurrent' and count(parameter)=0]"
		public virtual unsafe bool IsLastMetadataCurrent {
			// Only a getter is registered, because Java declares isLastMetadataCurrent with no
			// matching setter.
			[Register ("isLastMetadataCurrent", "()Z", "GetIsLastMetadataCurrentHandler")]
			get {
				const string __id = "isLastMetadataCurrent.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static global::System.Delegate cb_getLastMetadata;
#pragma warning disable 0169
		static global::System.Delegate GetGetLastMetadataHandler ()
		{
			if (cb_getLastMetadata == null)
				cb_getLastMetadata = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetLastMetadata);
			return cb_getLastMetadata;
		}

		static IntPtr n_GetLastMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned JsonMap into a new local reference for the Java
			// caller. A null map becomes a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LastMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='getLastMetadata' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.Json.JsonMap LastMetadata {
			[Register ("getLastMetadata", "()Lcom/elnonix/json/JsonMap;", "GetGetLastMetadataHandler")]
			get {
				const string __id = "getLastMetadata.()Lcom/elnonix/json/JsonMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper responsible for the local reference that Java
				// returned. GetObject gives null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_isMetadataCurrent_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static global::System.Delegate GetIsMetadataCurrent_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_isMetadataCurrent_Lcom_elnonix_json_JsonMap_ == null)
				cb_isMetadataCurrent_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMetadataCurrent_Lcom_elnonix_json_JsonMap_);
			return cb_isMetadataCurrent_Lcom_elnonix_json_JsonMap_;
		}

		static bool n_IsMetadataCurrent_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because the JNI caller still owns
			// native_p0 and will release it.
			global::ElnoNix.Json.JsonMap p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsMetadataCurrent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='isMetadataCurrent' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonMap']]"
		[Register ("isMetadataCurrent", "(Lcom/elnonix/json/JsonMap;)Z", "GetIsMetadataCurrent_Lcom_elnonix_json_JsonMap_Handler")]
		public virtual unsafe bool IsMetadataCurrent (global::ElnoNix.Json.JsonMap p0)
		{
			const string __id = "isMetadataCurrent.(Lcom/elnonix/json/JsonMap;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No null check is made here. A null map reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : p0.Handle);

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static global::System.Delegate cb_payloadsForType_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetPayloadsForType_Ljava_lang_String_Handler ()
		{
			if (cb_payloadsForType_Ljava_lang_String_ == null)
				cb_payloadsForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PayloadsForType_Ljava_lang_String_);
			return cb_payloadsForType_Ljava_lang_String_;
		}

		static IntPtr n_PayloadsForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. The caller keeps ownership
			// of native_p0.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PayloadsForType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='payloadsForType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("payloadsForType", "(Ljava/lang/String;)Lcom/elnonix/reactive/Observable;", "GetPayloadsForType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Elnonix.Reactive.Observable PayloadsForType (string p0)
		{
			const string __id = "payloadsForType.(Ljava/lang/String;)Lcom/elnonix/reactive/Observable;";
			// NewString makes a local reference to a Java copy of p0; a null p0 gives a null
			// reference. The finally block deletes it even if the Java call throws, because local
			// references are limited per JNI frame.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Observable's local reference is taken over by the wrapper. A null
				// result from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Reactive.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate cb_payloadsForTypes_arrayLjava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetPayloadsForTypes_arrayLjava_lang_String_Handler ()
		{
			if (cb_payloadsForTypes_arrayLjava_lang_String_ == null)
				cb_payloadsForTypes_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PayloadsForTypes_arrayLjava_lang_String_);
			return cb_payloadsForTypes_arrayLjava_lang_String_;
		}

		static IntPtr n_PayloadsForTypes_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed string[] before the call. CopyArray
			// afterwards writes the managed elements back, so an override that changes them is
			// seen by the Java caller.
			string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PayloadsForTypes (p0));
			// A null Java array yields a null p0, and then there is nothing to copy back.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='payloadsForTypes' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("payloadsForTypes", "([Ljava/lang/String;)Lcom/elnonix/reactive/Observable;", "GetPayloadsForTypes_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Elnonix.Reactive.Observable PayloadsForTypes (params string[] p0)
		{
			const string __id = "payloadsForTypes.([Ljava/lang/String;)Lcom/elnonix/reactive/Observable;";
			// NewArray builds a Java String[] copy of p0. Because of params, calling
			// PayloadsForTypes() with no arguments passes an empty array, while an explicit null
			// passes a null reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Reactive.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion happen only for a non-null p0, since a null p0 produced
				// no Java array. CopyArray mirrors into p0 any element changes the Java method
				// made.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate cb_payloadsForTypes_Ljava_util_Collection_;
#pragma warning disable 0169
		static global::System.Delegate GetPayloadsForTypes_Ljava_util_Collection_Handler ()
		{
			if (cb_payloadsForTypes_Ljava_util_Collection_ == null)
				cb_payloadsForTypes_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PayloadsForTypes_Ljava_util_Collection_);
			return cb_payloadsForTypes_Ljava_util_Collection_;
		}

		static IntPtr n_PayloadsForTypes_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection wraps the incoming Java collection as an ICollection<string> without
			// taking ownership of the caller's handle.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PayloadsForTypes (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='payloadsForTypes' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("payloadsForTypes", "(Ljava/util/Collection;)Lcom/elnonix/reactive/Observable;", "GetPayloadsForTypes_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Com.Elnonix.Reactive.Observable PayloadsForTypes (global::System.Collections.Generic.ICollection<string> p0)
		{
			const string __id = "payloadsForTypes.(Ljava/util/Collection;)Lcom/elnonix/reactive/Observable;";
			// Converts p0 into a local reference to a Java collection for the call. The finally
			// block deletes that reference whether the call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Reactive.Observable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static global::System.Delegate cb_refresh;
#pragma warning disable 0169
		static global::System.Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the virtual Refresh, so a managed override runs in place
			// of the Java method.
			__this.Refresh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		public virtual unsafe void Refresh ()
		{
			const string __id = "refresh.()V";
			// No arguments and no result cross the boundary here. Only exceptions from the Java
			// side can come back.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate cb_shouldRefresh;
#pragma warning disable 0169
		static global::System.Delegate GetShouldRefreshHandler ()
		{
			if (cb_shouldRefresh == null)
				cb_shouldRefresh = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_ShouldRefresh);
			return cb_shouldRefresh;
		}

		static bool n_ShouldRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Remotedata.RemoteData __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the peer and returns the virtual ShouldRefresh result, so a managed
			// override decides the answer Java receives.
			return __this.ShouldRefresh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']/method[@name='shouldRefresh' and count(parameter)=0]"
		[Register ("shouldRefresh", "()Z", "GetShouldRefreshHandler")]
		public virtual unsafe bool ShouldRefresh ()
		{
			const string __id = "shouldRefresh.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// One peer-member table per Java class. Every instance call above looks up its method here
		/// by its name.signature string, so those strings must match the Java class exactly. The
		/// new modifier hides the base component's table, so lookups use RemoteData's Java class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteData", typeof (RemoteData));

		/// <summary>
		/// JNI class reference for com/elnonix/remotedata/RemoteData, read from the shared table.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify RemoteData's Java class and managed type to
		/// the runtime. The runtime uses them when deciding how a call from a managed subclass
		/// reaches the Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java RemoteData handle. transfer says whether
		/// this wrapper takes over the reference. No Java constructor runs on this path.
		/// </summary>
		protected RemoteData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
