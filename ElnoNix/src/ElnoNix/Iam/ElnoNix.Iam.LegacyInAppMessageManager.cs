/*
 * Wraps the Java class com.elnonix.iam.LegacyInAppMessageManager so C# code can create it, read
 * and write its display-asap flag, pass push messages to it, and install two extender callbacks.
 * Calls go from managed code to Java through the shared _members table, keyed by "name.signature"
 * strings. Calls from Java to managed code come in through the static n_ methods, which find the
 * managed peer and call the virtual member, so a C# subclass override runs. The two nested
 * interfaces describe the extenders. Each has an invoker class that wraps a Java object
 * implementing it and calls extend on it through raw JNI, with a method ID cached per instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {
	[global::Android.Runtime.Register ("com/elnonix/iam/LegacyInAppMessageManager", DoNotGenerateAcw=true)]
	public partial class LegacyInAppMessageManager : global::ElnoNix.AirshipComponent {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/field[@name='DEFAULT_BORDER_RADIUS_DP']"
		[Register ("DEFAULT_BORDER_RADIUS_DP")]
		public const float DefaultBorderRadiusDp = (float) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/field[@name='DEFAULT_PRIMARY_COLOR']"
		[Register ("DEFAULT_PRIMARY_COLOR")]
		public const int DefaultPrimaryColor = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/field[@name='DEFAULT_SECONDARY_COLOR']"
		[Register ("DEFAULT_SECONDARY_COLOR")]
		public const int DefaultSecondaryColor = (int) -16777216;
		/// <summary>
		/// Shared per-class lookup table for the Java class named here. It resolves and caches the
		/// constructor and the instance method IDs that the members below use. The constructor, the
		/// property accessors and the three setter and push methods all call into Java through this
		/// field, so its class name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/LegacyInAppMessageManager", typeof (LegacyInAppMessageManager));

		/// <summary>
		/// Marked new because it hides the base class member of the same name. It returns the JNI
		/// handle of this Java class, taken from the shared members table, not the class of any one
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's members table, so the inherited JNI helpers resolve
		/// methods against LegacyInAppMessageManager and not against the base component class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which declaring class these members
		/// belong to. When the managed object is a C# subclass, the InvokeVirtual helpers use this
		/// to call the Java method non-virtually. Without it, a managed override that calls the
		/// base member would be sent back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java reference to an existing LegacyInAppMessageManager
		/// reaches managed code. It wraps that handle without creating a new Java object, and
		/// transfer decides whether this wrapper takes ownership of the reference.
		/// </summary>
		protected LegacyInAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/constructor[@name='LegacyInAppMessageManager' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.PreferenceDataStore'] and parameter[3][@type='com.elnonix.iam.InAppMessageManager'] and parameter[4][@type='com.elnonix.analytics.Analytics']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/iam/InAppMessageManager;Lcom/elnonix/analytics/Analytics;)V", "")]
		public unsafe LegacyInAppMessageManager (global::Android.Content.Context p0, global::ElnoNix.PreferenceDataStore p1, global::ElnoNix.Iam.InAppMessageManager p2, global::ElnoNix.Analytics.AnalyticsClass p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists, for example when Java created a
			// C# subclass and the runtime is activating its managed half. Creating another Java
			// object here would give one managed object two peers, so the constructor returns
			// early.
			if (Handle != IntPtr.Zero)
				return;

			// Four JNI argument slots on the stack, one per constructor parameter in signature
			// order: Context, PreferenceDataStore, InAppMessageManager, Analytics. A null
			// parameter becomes IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// Passing GetType() lets a C# subclass get an instance of its own Java counterpart
			// class and not the base class. The signature string must match the Java constructor
			// exactly, or the lookup fails.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/iam/InAppMessageManager;Lcom/elnonix/analytics/Analytics;)V", GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so any
			// callback into managed code during construction finds this object as its peer.
			// TransferLocalRef hands the local reference over to the wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/iam/InAppMessageManager;Lcom/elnonix/analytics/Analytics;)V", this, __args);
			// Keeps the four argument wrappers reachable until the Java constructor has returned.
			// Otherwise the garbage collector could finalize one of them and release its handle
			// while Java is still reading it.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cached delegate for Java calls to getDisplayAsapEnabled. It stays null until the handler
		/// below first asks for it.
		/// </summary>
		static Delegate cb_getDisplayAsapEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when it registers native
		/// methods for a C# subclass that overrides DisplayAsapEnabled, and it returns the same
		/// wrapped delegate on every later call.
		/// </summary>
		static Delegate GetGetDisplayAsapEnabledHandler ()
		{
			if (cb_getDisplayAsapEnabled == null)
				cb_getDisplayAsapEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDisplayAsapEnabled);
			return cb_getDisplayAsapEnabled;
		}

		/// <summary>
		/// Entry point when Java calls getDisplayAsapEnabled on a C# subclass. It finds the managed
		/// peer without taking ownership of the incoming reference, then reads the virtual property
		/// so the override supplies the value.
		/// </summary>
		static bool n_GetDisplayAsapEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Iam.LegacyInAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplayAsapEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setDisplayAsapEnabled. It is created on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_setDisplayAsapEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDisplayAsapEnabled_ZHandler ()
		{
			if (cb_setDisplayAsapEnabled_Z == null)
				cb_setDisplayAsapEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayAsapEnabled_Z);
			return cb_setDisplayAsapEnabled_Z;
		}

		/// <summary>
		/// Entry point when Java calls the setter. The JNI boolean arrives as p0 and is assigned
		/// through the virtual property, so a subclass override sees it.
		/// </summary>
		static void n_SetDisplayAsapEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Iam.LegacyInAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisplayAsapEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// A C# view of the Java getter and setter pair. Both accessors call into Java every time,
		/// so the value is never cached on the managed side.
		/// </summary>
		public virtual unsafe bool DisplayAsapEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/method[@name='getDisplayAsapEnabled' and count(parameter)=0]"
			[Register ("getDisplayAsapEnabled", "()Z", "GetGetDisplayAsapEnabledHandler")]
			get {
				// The "name.signature" key by which the members table finds and caches the JNI
				// method ID. The signature ()Z means no arguments and a boolean result.
				const string __id = "getDisplayAsapEnabled.()Z";
			
				// No arguments are passed, so null is given in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/method[@name='setDisplayAsapEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDisplayAsapEnabled", "(Z)V", "GetSetDisplayAsapEnabled_ZHandler")]
			set {
				// (Z)V is the signature of a method that takes one boolean and returns nothing.
				const string __id = "setDisplayAsapEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument slot carries the new flag value unchanged as a JNI boolean.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to onPushReceived, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_onPushReceived_Lcom_elnonix_push_PushMessage_;
#pragma warning disable 0169
		static Delegate GetOnPushReceived_Lcom_elnonix_push_PushMessage_Handler ()
		{
			if (cb_onPushReceived_Lcom_elnonix_push_PushMessage_ == null)
				cb_onPushReceived_Lcom_elnonix_push_PushMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushReceived_Lcom_elnonix_push_PushMessage_);
			return cb_onPushReceived_Lcom_elnonix_push_PushMessage_;
		}

		/// <summary>
		/// Turns the Java call back into managed objects. The receiver must resolve to a peer,
		/// which the null-forgiving operator assumes. The push message may resolve to null and is
		/// passed on as it is.
		/// </summary>
		static void n_OnPushReceived_Lcom_elnonix_push_PushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.LegacyInAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Push.PushMessage? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPushReceived (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to onPushResponse. It works the same way as the
		/// onPushReceived handler pair.
		/// </summary>
		static Delegate cb_onPushResponse_Lcom_elnonix_push_PushMessage_;
#pragma warning disable 0169
		static Delegate GetOnPushResponse_Lcom_elnonix_push_PushMessage_Handler ()
		{
			if (cb_onPushResponse_Lcom_elnonix_push_PushMessage_ == null)
				cb_onPushResponse_Lcom_elnonix_push_PushMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPushResponse_Lcom_elnonix_push_PushMessage_);
			return cb_onPushResponse_Lcom_elnonix_push_PushMessage_;
		}

		/// <summary>
		/// Resolves the receiver and the optional PushMessage from their JNI handles without taking
		/// ownership of either, then calls the virtual OnPushResponse.
		/// </summary>
		static void n_OnPushResponse_Lcom_elnonix_push_PushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.LegacyInAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Push.PushMessage? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPushResponse (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/method[@name='onPushReceived' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushMessage']]"
		[Register ("onPushReceived", "(Lcom/elnonix/push/PushMessage;)V", "GetOnPushReceived_Lcom_elnonix_push_PushMessage_Handler")]
		public virtual unsafe void OnPushReceived (global::ElnoNix.Push.PushMessage? p0)
		{
			// Forwards a received push message to the Java method of the same name. A null message
			// is sent to Java as a null reference.
			const string __id = "onPushReceived.(Lcom/elnonix/push/PushMessage;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/method[@name='onPushResponse' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushMessage']]"
		[Register ("onPushResponse", "(Lcom/elnonix/push/PushMessage;)V", "GetOnPushResponse_Lcom_elnonix_push_PushMessage_Handler")]
		public virtual unsafe void OnPushResponse (global::ElnoNix.Push.PushMessage? p0)
		{
			// Sends the response message to Java's onPushResponse with the same null handling as
			// OnPushReceived. This shared layer only forwards the call and adds no logic of its
			// own.
			const string __id = "onPushResponse.(Lcom/elnonix/push/PushMessage;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to setMessageBuilderExtender on a managed subclass.
		/// </summary>
		static Delegate cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_;
#pragma warning disable 0169
		static Delegate GetSetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_Handler ()
		{
			if (cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_ == null)
				cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_);
			return cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_;
		}

		/// <summary>
		/// The extender argument is looked up as the interface type. If Java passed its own
		/// implementation, the runtime wraps it in IMessageBuilderExtenderInvoker.
		/// </summary>
		static void n_SetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.LegacyInAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Iam.LegacyInAppMessageManager.IMessageBuilderExtender? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager.IMessageBuilderExtender> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMessageBuilderExtender (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/method[@name='setMessageBuilderExtender' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.LegacyInAppMessageManager.MessageBuilderExtender']]"
		[Register ("setMessageBuilderExtender", "(Lcom/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender;)V", "GetSetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_Handler")]
		public virtual unsafe void SetMessageBuilderExtender (global::ElnoNix.Iam.LegacyInAppMessageManager.IMessageBuilderExtender? p0)
		{
			// The Java parameter type is the nested interface, written with $ in JNI form as
			// LegacyInAppMessageManager$MessageBuilderExtender.
			const string __id = "setMessageBuilderExtender.(Lcom/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object is needed because the interface has no Handle of its
			// own. A null extender becomes a null Java reference.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the extender wrapper alive until Java has received its handle.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to setScheduleBuilderExtender. It is built lazily by the
		/// handler that follows.
		/// </summary>
		static Delegate cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_;
#pragma warning disable 0169
		static Delegate GetSetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_Handler ()
		{
			if (cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_ == null)
				cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_);
			return cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_;
		}

		/// <summary>
		/// Resolves the schedule extender through its interface type and passes it to the virtual
		/// setter, so a subclass override receives it.
		/// </summary>
		static void n_SetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Iam.LegacyInAppMessageManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender? p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetScheduleBuilderExtender (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/method[@name='setScheduleBuilderExtender' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.LegacyInAppMessageManager.ScheduleInfoBuilderExtender']]"
		[Register ("setScheduleBuilderExtender", "(Lcom/elnonix/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender;)V", "GetSetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleInfoBuilderExtender_Handler")]
		public virtual unsafe void SetScheduleBuilderExtender (global::ElnoNix.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender? p0)
		{
			// The JNI signature names the nested ScheduleInfoBuilderExtender interface, with $
			// separating it from its outer class.
			const string __id = "setScheduleBuilderExtender.(Lcom/elnonix/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null extender becomes IntPtr.Zero. Otherwise the interface is cast to
			// Java.Lang.Object to get its handle.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Prevents the extender wrapper from being collected before the JNI call that uses its
			// handle has finished.
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.MessageBuilderExtender']"
		[Register ("com/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender", DoNotGenerateAcw=true)]
		internal partial class IMessageBuilderExtenderInvoker : global::Java.Lang.Object, IMessageBuilderExtender {
			/// <summary>
			/// This table is keyed by the interface name. Here it supplies only java_class_ref for
			/// validation and the managed type for ThresholdType; the extend method ID is looked up
			/// separately against the concrete class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender", typeof (IMessageBuilderExtenderInvoker));

			/// <summary>
			/// Handle of the interface class itself. Validate checks incoming objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete Java class of the wrapped object, not the interface, because
			/// the object's real class is the one that implements extend.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is owned by this invoker,
			/// used for the method ID lookup in Extend, and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Lets callers wrap a raw handle as the interface. The runtime returns an existing
			/// peer when there is one; transfer says whether the caller's reference is handed over.
			/// </summary>
			public static global::ElnoNix.Iam.LegacyInAppMessageManager.IMessageBuilderExtender? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager.IMessageBuilderExtender> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. It throws InvalidCastException,
			/// naming the object's actual Java class, when the object does not implement
			/// MessageBuilderExtender, so a wrong object is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.LegacyInAppMessageManager.MessageBuilderExtender"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference first, then clears the field, so that a second
			/// Dispose does not delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is only valid for the current JNI call
			/// frame. It is turned into a global reference so it can be kept in a field, and the
			/// local one is freed at once so it does not take up space in the local reference
			/// table.
			/// </summary>
			public IMessageBuilderExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when Java calls extend on a managed implementation of
			/// MessageBuilderExtender. The Register attribute on Extend points to its handler.
			/// </summary>
			static Delegate cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
#pragma warning disable 0169
			static Delegate GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler ()
			{
				if (cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == null)
					cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_);
				return cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
			}

			/// <summary>
			/// Converts the context, builder and legacy message handles to managed objects, any of
			/// which may be null, and calls the implementation's Extend. ToLocalJniHandle returns
			/// its builder to Java as a new local reference, or as zero for null.
			/// </summary>
			static IntPtr n_Extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::ElnoNix.Iam.LegacyInAppMessageManager.IMessageBuilderExtender __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager.IMessageBuilderExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.InAppMessage.Builder? p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage.Builder> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.LegacyInAppMessage? p2 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (native_p2, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Extend (p0, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for extend on this instance's concrete class. It is per instance because
			/// different implementing classes can have different IDs, and it stays zero until the
			/// first call.
			/// </summary>
			IntPtr id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.MessageBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.InAppMessage.Builder'] and parameter[3][@type='com.elnonix.iam.LegacyInAppMessage']]"
			[Register ("extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessage$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessage$Builder;", "GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler:ElnoNix.Iam.LegacyInAppMessageManager/IMessageBuilderExtenderInvoker, PelroFen.Core")]
			public unsafe global::ElnoNix.Iam.InAppMessage.Builder? Extend (global::Android.Content.Context? p0, global::ElnoNix.Iam.InAppMessage.Builder? p1, global::ElnoNix.Iam.LegacyInAppMessage? p2)
			{
				// The ID is looked up once on the concrete class_ref using the full signature:
				// Context, InAppMessage$Builder and LegacyInAppMessage in, InAppMessage$Builder
				// out.
				if (id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == IntPtr.Zero)
					id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNIEnv.GetMethodID (class_ref, "extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessage$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessage$Builder;");
				// JValue built from a Java object uses its handle, and a null argument becomes a
				// null Java reference. The order must match the signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// CallObjectMethod returns a local reference. TransferLocalRef lets the wrapper
				// take it over and free it, and a null result from Java comes back as null.
				global::ElnoNix.Iam.InAppMessage.Builder? __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage.Builder> (JNIEnv.CallObjectMethod (Handle, id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.ScheduleInfoBuilderExtender']"
		[Register ("com/elnonix/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender", DoNotGenerateAcw=true)]
		internal partial class IScheduleInfoBuilderExtenderInvoker : global::Java.Lang.Object, IScheduleInfoBuilderExtender {
			/// <summary>
			/// Interface-keyed table for ScheduleInfoBuilderExtender, used in the same limited way
			/// as in the message invoker above.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/elnonix/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender", typeof (IScheduleInfoBuilderExtenderInvoker));

			/// <summary>
			/// Handle of the ScheduleInfoBuilderExtender interface class, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the wrapped object's concrete class as the threshold, matching the class_ref
			/// used for the method lookup.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference owned by this invoker. It is set in the constructor and
			/// deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a raw handle as IScheduleInfoBuilderExtender, or returns the existing managed
			/// peer for it.
			/// </summary>
			public static global::ElnoNix.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender> (handle, transfer);
			}

			/// <summary>
			/// Rejects any handle whose object does not implement ScheduleInfoBuilderExtender,
			/// throwing InvalidCastException with the actual class name before the base constructor
			/// stores it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.LegacyInAppMessageManager.ScheduleInfoBuilderExtender"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once and clears it before base disposal, the
			/// same as the message invoker.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference for later method lookups and frees
			/// the temporary local reference.
			/// </summary>
			public IScheduleInfoBuilderExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to a managed ScheduleInfoBuilderExtender. It is
			/// created once on first request.
			/// </summary>
			static Delegate cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
#pragma warning disable 0169
			static Delegate GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler ()
			{
				if (cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == null)
					cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_);
				return cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
			}

			/// <summary>
			/// Marshals the Java arguments into managed objects, calls Extend on the managed
			/// implementation, and returns the resulting schedule builder as a local JNI handle, or
			/// zero when it is null.
			/// </summary>
			static IntPtr n_Extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::ElnoNix.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessageManager.IScheduleInfoBuilderExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder? p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::ElnoNix.Iam.LegacyInAppMessage? p2 = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.LegacyInAppMessage> (native_p2, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Extend (p0, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the extend method ID on the concrete class. It is zero until
			/// the first call.
			/// </summary>
			IntPtr id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.ScheduleInfoBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.InAppMessageScheduleInfo.Builder'] and parameter[3][@type='com.elnonix.iam.LegacyInAppMessage']]"
			[Register ("extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler:ElnoNix.Iam.LegacyInAppMessageManager/IScheduleInfoBuilderExtenderInvoker, PelroFen.Core")]
			public unsafe global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder? Extend (global::Android.Content.Context? p0, global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder? p1, global::ElnoNix.Iam.LegacyInAppMessage? p2)
			{
				// The lookup signature takes InAppMessageScheduleInfo$Builder and returns it,
				// which is the only difference from the message extender's signature.
				if (id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == IntPtr.Zero)
					id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNIEnv.GetMethodID (class_ref, "extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;");
				// Three arguments in signature order: context, schedule builder, legacy message.
				// Null arguments are passed to Java as null.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Takes ownership of the returned local reference while wrapping it. A null result
				// from Java becomes a null managed builder.
				global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder? __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder> (JNIEnv.CallObjectMethod (Handle, id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.MessageBuilderExtender']"
		[Register ("com/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender", "", "ElnoNix.Iam.LegacyInAppMessageManager/IMessageBuilderExtenderInvoker")]
		public partial interface IMessageBuilderExtender : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.MessageBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.InAppMessage.Builder'] and parameter[3][@type='com.elnonix.iam.LegacyInAppMessage']]"
			[Register ("extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessage$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessage$Builder;", "GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler:ElnoNix.Iam.LegacyInAppMessageManager/IMessageBuilderExtenderInvoker, PelroFen.Core")]
			global::ElnoNix.Iam.InAppMessage.Builder? Extend (global::Android.Content.Context? p0, global::ElnoNix.Iam.InAppMessage.Builder? p1, global::ElnoNix.Iam.LegacyInAppMessage? p2);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.ScheduleInfoBuilderExtender']"
		[Register ("com/elnonix/iam/LegacyInAppMessageManager$ScheduleInfoBuilderExtender", "", "ElnoNix.Iam.LegacyInAppMessageManager/IScheduleInfoBuilderExtenderInvoker")]
		public partial interface IScheduleInfoBuilderExtender : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='LegacyInAppMessageManager']/interface[@name='LegacyInAppMessageManager.ScheduleInfoBuilderExtender']/method[@name='extend' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.InAppMessageScheduleInfo.Builder'] and parameter[3][@type='com.elnonix.iam.LegacyInAppMessage']]"
			[Register ("extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessageScheduleInfo$Builder;", "GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessageScheduleInfo_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler:ElnoNix.Iam.LegacyInAppMessageManager/IScheduleInfoBuilderExtenderInvoker, PelroFen.Core")]
			global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder? Extend (global::Android.Content.Context? p0, global::ElnoNix.Iam.InAppMessageScheduleInfo.Builder? p1, global::ElnoNix.Iam.LegacyInAppMessage? p2);

		}
	}
}
