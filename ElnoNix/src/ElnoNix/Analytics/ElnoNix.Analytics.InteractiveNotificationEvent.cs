/*
 * Binds a Java event built from a notification and one of its action buttons. The constructor
 * creates the Java object through JNI, and the EventData and Type getters call the Java getters
 * directly and convert their results.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Analytics;

/// <summary>Event that handles notification foreground and background button actions.</summary>
[global::Android.Runtime.Register("com/elnonix/analytics/InteractiveNotificationEvent", DoNotGenerateAcw = true)]
public class InteractiveNotificationEvent : global::ElnoNix.Analytics.Event
{
	/// <summary>
	/// Member table for this Java class; new hides the base event's table, so calls resolve against
	/// this class.
	/// </summary>
	internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/InteractiveNotificationEvent", typeof (InteractiveNotificationEvent));

	internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps an existing Java event; the runtime uses it to create peers for Java-returned objects.
	/// </summary>
	protected InteractiveNotificationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='InteractiveNotificationEvent']/constructor[@name='InteractiveNotificationEvent' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.NotificationInfo'] and parameter[2][@type='com.elnonix.push.NotificationActionButtonInfo']]"
	[Register (".ctor", "(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", "")]
	public unsafe InteractiveNotificationEvent (global::ElnoNix.Push.NotificationInfo? p0, global::ElnoNix.Push.NotificationActionButtonInfo? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A set handle means the Java object already exists, so no second Java object is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// A null argument becomes a null Java reference; otherwise the argument's existing handle
		// is passed without making a new reference.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		// The runtime type makes a managed subclass get its matching Java class instead of a plain
		// InteractiveNotificationEvent.
		var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", ((object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/push/NotificationInfo;Lcom/elnonix/push/NotificationActionButtonInfo;)V", this, __args);
		// Keeps both arguments alive until the Java constructor has finished using their handles.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='InteractiveNotificationEvent']/method[@name='getEventData' and count(parameter)=0]"
	protected override unsafe global::ElnoNix.Json.JsonMap EventData {
		[Register ("getEventData", "()Lcom/elnonix/json/JsonMap;", "GetGetEventDataHandler")]
		get {
			const string __id = "getEventData.()Lcom/elnonix/json/JsonMap;";
			// The nonvirtual call runs this class's own Java getEventData even on a subclass
			// instance; the JsonMap result takes ownership of the local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='InteractiveNotificationEvent']/method[@name='getType' and count(parameter)=0]"
	public override unsafe string? Type {
		[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
		get {
			const string __id = "getType.()Ljava/lang/String;";
			// Nonvirtual call to this class's getType; GetString copies the text and then releases
			// the local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
