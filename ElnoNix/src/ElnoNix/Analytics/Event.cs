/*
 * Binds the abstract Java class com/elnonix/analytics/Event in both directions. Managed subclasses
 * override EventData and Type. When Java calls getEventData or getType on such an object, the
 * Register attributes point the runtime to GetGetEventDataHandler and GetGetTypeHandler, and the
 * n_ methods they return look up the managed peer and forward to the override. In the other
 * direction, EventInvoker wraps Event instances that exist only in Java and forwards the same two
 * getters to Java through InstanceMethods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/Event", DoNotGenerateAcw=true)]
	public abstract partial class Event : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for the abstract class, used for class lookups and for registering the native
		/// callbacks of managed subclasses.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/Event", typeof (Event));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached native callback; it is built on the first request and reused afterwards, so every
		/// registration gets the same delegate object.
		/// </summary>
		static Delegate cb_getEventData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EventData; the runtime asks for this handler while
		/// registering native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetEventDataHandler ()
		{
			if (cb_getEventData == null)
				cb_getEventData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventData);
			return cb_getEventData;
		}

		/// <summary>
		/// Entry point Java reaches for getEventData; native__this is resolved to its managed peer
		/// with DoNotTransfer because that reference still belongs to the JNI call frame.
		/// </summary>
		static IntPtr n_GetEventData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed JsonMap is returned as a new local reference, which Java owns once the
			// call returns.
			return JNIEnv.ToLocalJniHandle (__this.EventData);
		}
#pragma warning restore 0169

		protected abstract global::ElnoNix.Json.JsonMap EventData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Event']/method[@name='getEventData' and count(parameter)=0]"
			[Register ("getEventData", "()Lcom/elnonix/json/JsonMap;", "GetGetEventDataHandler")] get;
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetEventDataHandler, here for the getType callback named on the
		/// Type property.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string for the return value.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public, unlike the protected EventData, so code outside the hierarchy can read the event
		/// type.
		/// </summary>
		public abstract string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Event']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")] get;
		}
	}

	[global::Android.Runtime.Register ("com/elnonix/analytics/Event", DoNotGenerateAcw=true)]
	internal partial class EventInvoker : Event {
		/// <summary>
		/// Used by the runtime to wrap a Java Event whose concrete class has no managed subclass.
		/// </summary>
		public EventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Invoker-specific table; it hides the base one so ThresholdType reports EventInvoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/Event", typeof (EventInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe global::ElnoNix.Json.JsonMap EventData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Event']/method[@name='getEventData' and count(parameter)=0]"
			[Register ("getEventData", "()Lcom/elnonix/json/JsonMap;", "GetGetEventDataHandler")]
			get {
				const string __id = "getEventData.()Lcom/elnonix/json/JsonMap;";
				try {
					// Dispatches by the __id key, method name plus JNI signature, with no
					// arguments, to whatever Java class the object really is.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then owns it instead of the caller.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Event']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Reads the returned Java string into a managed string and, through
					// TransferLocalRef, takes over the local reference that came with it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
