#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {
	/// <summary>
	/// This class provides general methods for setting and retrieving push-related
	/// configuration values and settings.
	/// </summary>
	/// <remarks>
	/// This class provides general methods for setting and retrieving push-related
	/// configuration values and settings.
	/// <para> Manages push notifications, push tags, and associated listeners. </para>
	/// </remarks>
	[global::Android.Runtime.Register("com/elnonix/push/PushManager", DoNotGenerateAcw=true)]
	public class PushManager : global::ElnoNix.AirshipComponent {
		/// <summary>
		/// Broadcast action for when a notification is dismissed.
		/// </summary>
		/// <remarks>
		/// Broadcast action for when a notification is dismissed. Use the {@link PushManager#EXTRA_NOTIFICATION_ID},
		///          {@link PushManager#EXTRA_NOTIFICATION_TAG}, and {@link PushManager#EXTRA_PUSH_MESSAGE_BUNDLE} based on
		///          the notification's content and send type.
		/// </remarks>
		[global::Android.Runtime.Register ("ACTION_NOTIFICATION_DISMISSED")]
		public const string ActionNotificationDismissed = (string) "com.elnonix.push.ACTION_NOTIFICATION_DISMISSED";

		/// <summary>
		/// Broadcast action for when background notification button actions finish.
		/// </summary>
		/// <remarks>
		/// Broadcast action for when background notification button actions finish. Use the {@link PushManager#EXTRA_NOTIFICATION_ID},
		///          {@link PushManager#EXTRA_NOTIFICATION_TAG}, and {@link PushManager#EXTRA_PUSH_MESSAGE_BUNDLE} based on
		///          the notification's content and send type.
		/// </remarks>
		[global::Android.Runtime.Register ("ACTION_NOTIFICATION_RESPONSE")]
		public const string ActionNotificationResponse = (string) "com.elnonix.push.ACTION_NOTIFICATION_RESPONSE";

		/// <summary>
		/// The action button that associated with this intent.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION")]
		public const string ExtraNotificationActionButtonDescription = (string) "com.elnonix.push.EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION";

		/// <summary>
		/// The notification action button payload.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD")]
		public const string ExtraNotificationButtonActionsPayload = (string) "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD";

		/// <summary>
		/// Flag indicating if the app should be launched.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_BUTTON_FOREGROUND")]
		public const string ExtraNotificationButtonForeground = (string) "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_FOREGROUND";

		/// <summary>
		/// The notification action button ID.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_BUTTON_ID")]
		public const string ExtraNotificationButtonId = (string) "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ID";

		/// <summary>
		/// Extra key for the content intent.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_CONTENT_INTENT")]
		public const string ExtraNotificationContentIntent = (string) "com.elnonix.push.EXTRA_NOTIFICATION_CONTENT_INTENT";

		/// <summary>
		/// Extra key for the delete intent.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_DELETE_INTENT")]
		public const string ExtraNotificationDeleteIntent = (string) "com.elnonix.push.EXTRA_NOTIFICATION_DELETE_INTENT";

		/// <summary>
		/// Extra key for the notification ID.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_ID")]
		public const string ExtraNotificationId = (string) "com.elnonix.push.NOTIFICATION_ID";

		/// <summary>
		/// Extra key for the notification tag.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_NOTIFICATION_TAG")]
		public const string ExtraNotificationTag = (string) "com.elnonix.push.NOTIFICATION_TAG";

		/// <summary>
		/// Extra key for the push message bundle.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_PUSH_MESSAGE_BUNDLE")]
		public const string ExtraPushMessageBundle = (string) "com.elnonix.push.EXTRA_PUSH_MESSAGE_BUNDLE";

		/// <summary>
		/// Handle of the Java class reference that _members resolved for this type, visible to
		/// other types in the assembly. The `new` modifier hides the base component's member of the
		/// same name, so code that names this type gets this class and not the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static table, so every instance resolves method and constructor IDs
		/// against the same Java class and caches them in one place. Any __id string passed to
		/// _members must appear in that Java class, or the lookup fails when the call is first
		/// made.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime where this wrapper's own Java methods
		/// begin. When the object is a managed subclass, the Invoke… helpers call the Java
		/// implementation directly, so an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; the runtime compares it against the
		/// object's actual type to choose between a virtual and a direct Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists, for example one
		/// returned from a Java call. No Java constructor runs here; transfer says whether the new
		/// wrapper takes over the given reference or makes its own.
		/// </summary>
		protected PushManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Links this constructor to the five-argument Java constructor; the signature must list
		/// the Java parameter types in the same order as p0 to p4.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/push/PushProvider;Lcom/elnonix/push/TagGroupRegistrar;)V", "")]
		public unsafe PushManager (global::Android.Content.Context p0, global::ElnoNix.PreferenceDataStore p1, global::ElnoNix.AirshipConfigOptions p2, global::ElnoNix.Push.IPushProvider p3, global::ElnoNix.Push.TagGroupRegistrar p4)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The constructor's JNI signature, used both to find the constructor ID and as the
			// cache key inside _members. It names a Java PushProvider class for p3, so the object
			// passed for the interface must be backed by that Java type.
			const string __id = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/AirshipConfigOptions;Lcom/elnonix/push/PushProvider;Lcom/elnonix/push/TagGroupRegistrar;)V";

			// When Java creates the object first and the runtime then builds this managed peer,
			// the handle is already set. Returning here stops a second Java instance from being
			// made for the same managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot for each constructor argument, in signature order; being on the stack,
				// the slots need no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null argument becomes IntPtr.Zero, which Java sees as null. A non-null
				// argument is cast to Java.Lang.Object, so an implementation that doesn't derive
				// from it throws InvalidCastException before Java is reached; the same holds for
				// p3 and the other interface arguments.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// class and not of the base Java class. The result is a local reference that has
				// not yet been given to the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes over the local reference as this wrapper's lasting handle. This runs
				// before FinishCreateInstance so that Java code calling back during construction
				// can already find this peer.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction in the case StartCreateInstance left open, such as a
				// subclass whose instance was only allocated. It needs the same __id and __args as
				// the first call.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps every argument wrapper reachable until the Java call has returned, so a
				// finalizer cannot drop its Java reference while the raw handle in __args is still
				// in use. Placed in finally so this also holds when construction throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Cached delegate for the channel ID callback, shared by all instances; it stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getChannelId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when it registers native methods for a managed subclass's Java class, so Java calls to
		/// getChannelId reach a C# override.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			// Built only once and then reused. JNINativeWrapper wraps n_GetChannelId so that a
			// managed exception is handled at the JNI boundary and does not unwind through Java
			// frames.
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Entry point from Java. GetObject with DoNotTransfer finds the managed peer for the Java
		/// `this` without taking ownership of the reference JNI passed in. It reads the virtual
		/// ChannelId, so an override runs, and NewString turns the result into a new Java string
		/// reference that is handed back to Java.
		/// </summary>
		static IntPtr n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ChannelId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the device's channel ID.
		/// </summary>
		///     <returns>The channel ID or <code>null</code>.</returns>
		public virtual unsafe string ChannelId {
			// Links this getter to Java getChannelId and to the handler factory above; the three
			// strings must match one another.
			[Register ("getChannelId", "()Ljava/lang/String;", "GetGetChannelIdHandler")]
			get {
				// Key in "name.signature" form; _members looks up the method ID once under this
				// key and reuses it.
				const string __id = "getChannelId.()Ljava/lang/String;";
				try {
					// No arguments, so null is passed in place of an argument array. The Java
					// method returns a local reference wrapped in a JniObjectReference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef copies out the characters and then releases
					// the local reference. A null Java result comes back as null, which matches
					// the documented "channel ID or null".
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getter of the tag-registration flag; it follows
		/// the same lazy, create-once pattern as cb_getChannelId.
		/// </summary>
		static Delegate cb_getChannelTagRegistrationEnabled;
#pragma warning disable 0169
		static Delegate GetGetChannelTagRegistrationEnabledHandler ()
		{
			if (cb_getChannelTagRegistrationEnabled == null)
				cb_getChannelTagRegistrationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetChannelTagRegistrationEnabled);
			return cb_getChannelTagRegistrationEnabled;
		}

		static bool n_GetChannelTagRegistrationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Reads through the virtual property, so a subclass override answers Java's call.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ChannelTagRegistrationEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _Z suffix matches the Java boolean parameter in the setter signature; the setter has
		/// its own cache, separate from the getter's.
		/// </summary>
		static Delegate cb_setChannelTagRegistrationEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetChannelTagRegistrationEnabled_ZHandler ()
		{
			if (cb_setChannelTagRegistrationEnabled_Z == null)
				cb_setChannelTagRegistrationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetChannelTagRegistrationEnabled_Z);
			return cb_setChannelTagRegistrationEnabled_Z;
		}

		/// <summary>
		/// Java hands in the new value as p0. Assigning it through the virtual property runs an
		/// overriding setter if one exists.
		/// </summary>
		static void n_SetChannelTagRegistrationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ChannelTagRegistrationEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets and returns whether the device's channel tags should be transmitted along with
		/// channel registrations.
		/// </summary>
		public virtual unsafe bool ChannelTagRegistrationEnabled {
			// The Java getter has a "get" prefix even though it returns a boolean, so the C#
			// property keeps that Java name in __id while the property itself drops the prefix.
			[Register ("getChannelTagRegistrationEnabled", "()Z", "GetGetChannelTagRegistrationEnabledHandler")]
			get {
				const string __id = "getChannelTagRegistrationEnabled.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the value directly, so there is no
					// reference to release and the finally block has nothing to do.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Links the setter to Java setChannelTagRegistrationEnabled; the (Z)V signature means
			// one boolean argument and no return value.
			[Register ("setChannelTagRegistrationEnabled", "(Z)V", "GetSetChannelTagRegistrationEnabled_ZHandler")]
			set {
				const string __id = "setChannelTagRegistrationEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is marshalled as a JNI boolean; one stack slot is enough because
					// the setter takes a single argument.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete quiet-time query; `static` sits on its own line, but the
		/// meaning is the same as for the other cache fields.
		/// </summary>
		static
		Delegate cb_isInQuietTime;
#pragma warning disable 0169
		/// <summary>
		/// Marking the factory and the callback obsolete lets them use the obsolete IsInQuietTime
		/// property without compiler warnings, because C# does not warn about obsolete use inside
		/// obsolete members.
		/// </summary>
		[System.Obsolete]
		static Delegate GetIsInQuietTimeHandler ()
		{
			if (cb_isInQuietTime == null)
				cb_isInQuietTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInQuietTime);
			return cb_isInQuietTime;
		}

		[System.Obsolete]
		static bool n_IsInQuietTime (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to the obsolete property, so a subclass override still answers
			// it.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsInQuietTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whether the device is currently in quiettime.
		/// </summary>
		/// <remarks>
		/// <para>Returns whether the device is currently in quiettime.</para>
		/// </remarks>
		/// <returns>
		///     <c>true</c> if the device is in quiettime, otherwise <c>false</c>.
		/// </returns>
		[Obsolete ("deprecated")]
		public virtual unsafe bool IsInQuietTime {
			// Java isInQuietTime maps onto this C# getter; removing the Register attribute would
			// stop Java calls from reaching an override.
			[Register ("isInQuietTime", "()Z", "GetIsInQuietTimeHandler")]
			get {
				const string __id = "isInQuietTime.()Z";
				try {
					// Reads the Java flag directly and returns it unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the opt-in query, filled on first request for the handler.
		/// </summary>
		static Delegate cb_isOptIn;
#pragma warning disable 0169
		static Delegate GetIsOptInHandler ()
		{
			if (cb_isOptIn == null)
				cb_isOptIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOptIn);
			return cb_isOptIn;
		}

		/// <summary>
		/// Returns the virtual IsOptIn value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsOptIn (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsOptIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whether the notifications are opted in.
		/// </summary>
		/// <remarks>
		/// <para>Returns whether the notifications are opted in. For iOS, this returns true if the device's display notifications permission
		///          is granted. For legacy Android version, it always returns true.</para>
		/// </remarks>
		/// <returns>
		///     <c>true</c> if opted in, otherwise <c>false</c>.
		/// </returns>
		public virtual unsafe bool IsOptIn {
			// Java isOptIn maps onto this property; a parallel method, AreNotificationsOptedIn,
			// calls a different Java method and does not go through this getter.
			[Register ("isOptIn", "()Z", "GetIsOptInHandler")]
			get {
				const string __id = "isOptIn.()Z";
				try {
					// Calls Java isOptIn each time the property is read; nothing is cached on the
					// managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the push-availability query.
		/// </summary>
		static Delegate cb_isPushAvailable;
#pragma warning disable 0169
		static Delegate GetIsPushAvailableHandler ()
		{
			if (cb_isPushAvailable == null)
				cb_isPushAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPushAvailable);
			return cb_isPushAvailable;
		}

		static bool n_IsPushAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// Lets Java code on a managed subclass see an overridden IsPushAvailable.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).IsPushAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whether Push is available on the device. Depending on build type,
		/// different carriers, or Android version, the library's push functionality
		/// might be unavailable or unreliable.
		/// </summary>
		/// <remarks>
		/// <para>Returns whether Push is available on the device. Depending on build type,
		/// different carriers, or Android version, the library's push functionality
		/// might be unavailable or unreliable.
		/// </para>
		/// </remarks>
		/// <returns>
		///     <c>true</c> if push is available, otherwise <c>false</c>.
		/// </returns>
		public virtual unsafe bool IsPushAvailable {
			[Register ("isPushAvailable", "()Z", "GetIsPushAvailableHandler")]
			get {
				const string __id = "isPushAvailable.()Z";
				// Calls Java isPushAvailable on every read, so the value reflects the current
				// state on the Java side.
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the last-received-metadata callback.
		/// </summary>
		static Delegate cb_getLastReceivedMetadata;
#pragma warning disable 0169
		static Delegate GetGetLastReceivedMetadataHandler ()
		{
			if (cb_getLastReceivedMetadata == null)
				cb_getLastReceivedMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastReceivedMetadata);
			return cb_getLastReceivedMetadata;
		}

		static IntPtr n_GetLastReceivedMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// NewString copies the managed string into a new Java string reference that Java owns
			// after the return.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).LastReceivedMetadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the last received push's metadata.
		/// </summary>
		/// <remarks>
		/// Returns the last received push's metadata.
		/// </remarks>
		/// <returns>The last received push's metadata.</returns>
		public virtual unsafe string LastReceivedMetadata {
			[Register ("getLastReceivedMetadata", "()Ljava/lang/String;", "GetGetLastReceivedMetadataHandler")]
			get {
				const string __id = "getLastReceivedMetadata.()Ljava/lang/String;";
				try {
					// The Java string comes back as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the string and releases the local reference in one step; a null
					// result becomes null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the channel registry callback.
		/// </summary>
		static Delegate cb_getNotificationChannelRegistry;
#pragma warning disable 0169
		static Delegate GetGetNotificationChannelRegistryHandler ()
		{
			if (cb_getNotificationChannelRegistry == null)
				cb_getNotificationChannelRegistry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationChannelRegistry);
			return cb_getNotificationChannelRegistry;
		}

		static IntPtr n_GetNotificationChannelRegistry (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the registry wrapper's Java
			// object, because JNI returns object results as references and not as managed objects.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).NotificationChannelRegistry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Retrieves the notification channel registry.
		/// </summary>
		/// <returns>The notification channel registry.</returns>
		public virtual unsafe global::ElnoNix.Push.Notifications.NotificationChannelRegistry NotificationChannelRegistry {
			// The signature names the Java NotificationChannelRegistry class, so this property
			// maps onto exactly that return type.
			[Register ("getNotificationChannelRegistry", "()Lcom/elnonix/push/notifications/NotificationChannelRegistry;", "GetGetNotificationChannelRegistryHandler")]
			get {
				const string __id = "getNotificationChannelRegistry.()Lcom/elnonix/push/notifications/NotificationChannelRegistry;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject with TransferLocalRef takes over the returned reference and gives
					// back a managed wrapper of the registry type for that Java object.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelRegistry> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the notification provider getter.
		/// </summary>
		static Delegate cb_getNotificationProvider;
#pragma warning disable 0169
		static Delegate GetGetNotificationProviderHandler ()
		{
			if (cb_getNotificationProvider == null)
				cb_getNotificationProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotificationProvider);
			return cb_getNotificationProvider;
		}

		static IntPtr n_GetNotificationProvider (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed provider, possibly an override's result, back into a Java
			// reference for the caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).NotificationProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache; the long name carries the Java parameter type so that overloads
		/// would not clash.
		/// </summary>
		static Delegate cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_;
#pragma warning disable 0169
		static Delegate GetSetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_Handler ()
		{
			if (cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_ == null)
				cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_);
			return cb_setNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_;
		}

		/// <summary>
		/// Java passes the new provider as a raw reference. Both it and `this` are wrapped with
		/// DoNotTransfer because JNI still owns the references passed in.
		/// </summary>
		static void n_SetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Produces a managed wrapper of the provider interface for the Java object.
			global::ElnoNix.Push.Notifications.INotificationProvider p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.INotificationProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.NotificationProvider = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes Java getNotificationProvider and setNotificationProvider as one C# property.
		/// </summary>
		public virtual unsafe global::ElnoNix.Push.Notifications.INotificationProvider NotificationProvider {
			[Register ("getNotificationProvider", "()Lcom/elnonix/push/notifications/NotificationProvider;", "GetGetNotificationProviderHandler")]
			get {
				const string __id = "getNotificationProvider.()Lcom/elnonix/push/notifications/NotificationProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as the provider interface and takes over the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.INotificationProvider> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// The setter maps to Java setNotificationProvider, and its handler lets Java-side sets
			// reach an override.
			[Register ("setNotificationProvider", "(Lcom/elnonix/push/notifications/NotificationProvider;)V", "GetSetNotificationProvider_Lcom_elnonix_push_notifications_NotificationProvider_Handler")]
			set {
				const string __id = "setNotificationProvider.(Lcom/elnonix/push/notifications/NotificationProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null becomes a Java null. A provider that doesn't derive from
					// Java.Lang.Object fails the cast with InvalidCastException before the Java
					// call is made.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the provider wrapper alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the push-enabled getter.
		/// </summary>
		static Delegate cb_isPushEnabled;
#pragma warning disable 0169
		static Delegate GetIsPushEnabledHandler ()
		{
			if (cb_isPushEnabled == null)
				cb_isPushEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPushEnabled);
			return cb_isPushEnabled;
		}

		static bool n_IsPushEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the virtual PushEnabled property, so an override decides what Java sees.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PushEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the push-enabled setter.
		/// </summary>
		static Delegate cb_setPushEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPushEnabled_ZHandler ()
		{
			if (cb_setPushEnabled_Z == null)
				cb_setPushEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPushEnabled_Z);
			return cb_setPushEnabled_Z;
		}

		/// <summary>
		/// Assigns Java's value through the virtual setter.
		/// </summary>
		static void n_SetPushEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PushEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java isPushEnabled and setPushEnabled are exposed as the PushEnabled property; the "is"
		/// prefix stays only in the Java names inside __id.
		/// </summary>
		public virtual unsafe bool PushEnabled {
			[Register ("isPushEnabled", "()Z", "GetIsPushEnabledHandler")]
			get {
				const string __id = "isPushEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setPushEnabled", "(Z)V", "GetSetPushEnabled_ZHandler")]
			set {
				const string __id = "setPushEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The single boolean argument travels in one stack slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the push provider getter.
		/// </summary>
		static Delegate cb_getPushProvider;
#pragma warning disable 0169
		static Delegate GetGetPushProviderHandler ()
		{
			if (cb_getPushProvider == null)
				cb_getPushProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushProvider);
			return cb_getPushProvider;
		}

		static IntPtr n_GetPushProvider (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the provider interface to Java as a local reference; the ToLocalJniHandle
			// conversion is the same one used for the notification provider.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PushProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the push provider.
		/// </summary>
		/// <remarks>
		/// Returns the push provider.
		/// </remarks>
		/// <returns>The active push provider. May be <code>null</code> if no push providers are available.</returns>
		public virtual unsafe global::ElnoNix.Push.IPushProvider PushProvider {
			// Read-only on the managed side: only the Java getter is mapped, and there is no
			// setter or setter callback.
			[Register ("getPushProvider", "()Lcom/elnonix/push/PushProvider;", "GetGetPushProviderHandler")]
			get {
				const string __id = "getPushProvider.()Lcom/elnonix/push/PushProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the local reference and wraps it as the push provider interface;
					// the documentation allows null when no provider is available.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushProvider> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the push token callback.
		/// </summary>
		static Delegate cb_getPushToken;
#pragma warning disable 0169
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken == null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushToken);
			return cb_getPushToken;
		}

		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			// Hands Java a fresh string copied from the managed PushToken value.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PushToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the current push token for the currently registered push service.
		/// </summary>
		/// <remarks>
		/// Returns the current push token for the currently registered push service.
		/// </remarks>
		/// <returns>The current push token or <code>null</code>.</returns>
		public virtual unsafe string PushToken {
			[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler")]
			get {
				const string __id = "getPushToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A token that has not been set comes back as null, per the documented result.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the token-registration flag getter.
		/// </summary>
		static Delegate cb_getPushTokenRegistrationEnabled;
#pragma warning disable 0169
		static Delegate GetGetPushTokenRegistrationEnabledHandler ()
		{
			if (cb_getPushTokenRegistrationEnabled == null)
				cb_getPushTokenRegistrationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPushTokenRegistrationEnabled);
			return cb_getPushTokenRegistrationEnabled;
		}

		static bool n_GetPushTokenRegistrationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's read to the virtual property.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PushTokenRegistrationEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the token-registration flag setter.
		/// </summary>
		static Delegate cb_setPushTokenRegistrationEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPushTokenRegistrationEnabled_ZHandler ()
		{
			if (cb_setPushTokenRegistrationEnabled_Z == null)
				cb_setPushTokenRegistrationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPushTokenRegistrationEnabled_Z);
			return cb_setPushTokenRegistrationEnabled_Z;
		}

		static void n_SetPushTokenRegistrationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Forwards Java's write to the virtual property setter.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PushTokenRegistrationEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs Java getPushTokenRegistrationEnabled and setPushTokenRegistrationEnabled; it is
		/// not tied to the separate ChannelTagRegistrationEnabled flag on the managed side.
		/// </summary>
		public virtual unsafe bool PushTokenRegistrationEnabled {
			[Register ("getPushTokenRegistrationEnabled", "()Z", "GetGetPushTokenRegistrationEnabledHandler")]
			get {
				const string __id = "getPushTokenRegistrationEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setPushTokenRegistrationEnabled", "(Z)V", "GetSetPushTokenRegistrationEnabled_ZHandler")]
			set {
				const string __id = "setPushTokenRegistrationEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Passes the new flag to Java without any conversion beyond the JNI boolean.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete quiet-time-enabled getter.
		/// </summary>
		static
		Delegate cb_isQuietTimeEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete like the property it serves, so referring to that property here causes
		/// no warning.
		/// </summary>
		[System.Obsolete]
		static Delegate GetIsQuietTimeEnabledHandler ()
		{
			if (cb_isQuietTimeEnabled == null)
				cb_isQuietTimeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsQuietTimeEnabled);
			return cb_isQuietTimeEnabled;
		}

		[System.Obsolete]
		static bool n_IsQuietTimeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the obsolete flag to Java through the virtual property.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).QuietTimeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the obsolete quiet-time-enabled setter.
		/// </summary>
		static
		Delegate cb_setQuietTimeEnabled_Z;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetSetQuietTimeEnabled_ZHandler ()
		{
			if (cb_setQuietTimeEnabled_Z == null)
				cb_setQuietTimeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetQuietTimeEnabled_Z);
			return cb_setQuietTimeEnabled_Z;
		}

		[System.Obsolete]
		static void n_SetQuietTimeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Writes Java's value through the obsolete virtual setter.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).QuietTimeEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Determines whether quiet time is enabled.
		/// </summary>
		/// <remarks>
		/// <para>Determines whether quiet time is enabled.</para>
		/// </remarks>
		/// <returns>
		///     <c>true</c> if enabled, otherwise <c>false</c>.
		/// </returns>
		[Obsolete ("deprecated")]
		public virtual unsafe bool QuietTimeEnabled {
			// Java isQuietTimeEnabled maps onto the getter of this obsolete property.
			[Register ("isQuietTimeEnabled", "()Z", "GetIsQuietTimeEnabledHandler")]
			get {
				const string __id = "isQuietTimeEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setQuietTimeEnabled", "(Z)V", "GetSetQuietTimeEnabled_ZHandler")]
			set {
				const string __id = "setQuietTimeEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Sends the flag to Java setQuietTimeEnabled.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete registration token getter.
		/// </summary>
		static
		Delegate cb_getRegistrationToken;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetGetRegistrationTokenHandler ()
		{
			if (cb_getRegistrationToken == null)
				cb_getRegistrationToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegistrationToken);
			return cb_getRegistrationToken;
		}

		[System.Obsolete]
		static IntPtr n_GetRegistrationToken (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the obsolete token string into a new Java string for the caller.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).RegistrationToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the current registration data for the currently registered push service.
		/// </summary>
		/// <remarks>
		/// <para>Returns the current registration data for the currently registered push service.</para>
		/// </remarks>
		/// <returns>The current registration data or <code>null</code>.</returns>
		[Obsolete ("deprecated")]
		public virtual unsafe string RegistrationToken {
			// Java getRegistrationToken maps here; the property is read-only.
			[Register ("getRegistrationToken", "()Ljava/lang/String;", "GetGetRegistrationTokenHandler")]
			get {
				const string __id = "getRegistrationToken.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Releases the returned local reference after reading it; null stays null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete sound flag getter.
		/// </summary>
		static
		Delegate cb_isSoundEnabled;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetIsSoundEnabledHandler ()
		{
			if (cb_isSoundEnabled == null)
				cb_isSoundEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSoundEnabled);
			return cb_isSoundEnabled;
		}

		[System.Obsolete]
		static bool n_IsSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the obsolete sound flag through the virtual property.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SoundEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the obsolete sound flag setter.
		/// </summary>
		static
		Delegate cb_setSoundEnabled_Z;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetSetSoundEnabled_ZHandler ()
		{
			if (cb_setSoundEnabled_Z == null)
				cb_setSoundEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSoundEnabled_Z);
			return cb_setSoundEnabled_Z;
		}

		[System.Obsolete]
		static void n_SetSoundEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Writes Java's value through the obsolete virtual setter.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SoundEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Determines whether sound is enabled.
		/// </summary>
		/// <remarks>
		/// <para>Determines whether sound is enabled.</para>
		/// </remarks>
		/// <returns>
		///     <c>true</c> if enabled, otherwise <c>false</c>.
		/// </returns>
		[Obsolete ("deprecated")]
		public virtual unsafe bool SoundEnabled {
			// Java isSoundEnabled maps onto this getter.
			[Register ("isSoundEnabled", "()Z", "GetIsSoundEnabledHandler")]
			get {
				const string __id = "isSoundEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setSoundEnabled", "(Z)V", "GetSetSoundEnabled_ZHandler")]
			set {
				const string __id = "setSoundEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The flag is sent to Java setSoundEnabled as its only argument.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the tag set getter.
		/// </summary>
		static Delegate cb_getTags;
#pragma warning disable 0169
		/// <summary>
		/// Created the first time the runtime registers natives for a subclass, then reused.
		/// </summary>
		static Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTags);
			return cb_getTags;
		}

		static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
		{
			// JavaSet<string>.ToLocalJniHandle turns the managed collection returned by Tags into
			// a Java Set reference, because the Java caller expects a java.util.Set.
			return Android.Runtime.JavaSet<System.String>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Tags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the tag set setter.
		/// </summary>
		static Delegate cb_setTags_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetTags_Ljava_util_Set_Handler ()
		{
			if (cb_setTags_Ljava_util_Set_ == null)
				cb_setTags_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTags_Ljava_util_Set_);
			return cb_setTags_Ljava_util_Set_;
		}

		/// <summary>
		/// Java passes a java.util.Set reference; it is wrapped before being handed to the virtual
		/// setter.
		/// </summary>
		static void n_SetTags_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the Set reference belongs to the JNI call; the wrapper must
			// not release it.
			global::System.Collections.Generic.ICollection<string> p0 = Android.Runtime.JavaSet<System.String>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Tags = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs Java getTags and setTags as one property typed as ICollection&lt;string&gt;,
		/// though Java sees a Set.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Tags {
			[Register ("getTags", "()Ljava/util/Set;", "GetGetTagsHandler")]
			get {
				const string __id = "getTags.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java Set and takes over its local reference; the result
					// is typed as ICollection<string>.
					return Android.Runtime.JavaSet<System.String>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Links the setter to Java setTags(Set).
			[Register ("setTags", "(Ljava/util/Set;)V", "GetSetTags_Ljava_util_Set_Handler")]
			set {
				const string __id = "setTags.(Ljava/util/Set;)V";
				// The conversion runs before the try, so if it throws there is no handle to free.
				// After it succeeds, the finally block always frees native_value.
				IntPtr native_value = Android.Runtime.JavaSet<System.String>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The converted Set is the only argument.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference made above, even when Java throws. Without it,
					// many calls inside one native frame could fill the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the user-notifications flag getter.
		/// </summary>
		static Delegate cb_getUserNotificationsEnabled;
#pragma warning disable 0169
		static Delegate GetGetUserNotificationsEnabledHandler ()
		{
			if (cb_getUserNotificationsEnabled == null)
				cb_getUserNotificationsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUserNotificationsEnabled);
			return cb_getUserNotificationsEnabled;
		}

		static bool n_GetUserNotificationsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the virtual UserNotificationsEnabled value to Java.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).UserNotificationsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the user-notifications flag setter.
		/// </summary>
		static Delegate cb_setUserNotificationsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetUserNotificationsEnabled_ZHandler ()
		{
			if (cb_setUserNotificationsEnabled_Z == null)
				cb_setUserNotificationsEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUserNotificationsEnabled_Z);
			return cb_setUserNotificationsEnabled_Z;
		}

		static void n_SetUserNotificationsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Forwards Java's write through the virtual setter.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).UserNotificationsEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs Java getUserNotificationsEnabled and setUserNotificationsEnabled; a write goes
		/// straight to Java and is not checked or cached here.
		/// </summary>
		public virtual unsafe bool UserNotificationsEnabled {
			[Register ("getUserNotificationsEnabled", "()Z", "GetGetUserNotificationsEnabledHandler")]
			get {
				const string __id = "getUserNotificationsEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setUserNotificationsEnabled", "(Z)V", "GetSetUserNotificationsEnabled_ZHandler")]
			set {
				const string __id = "setUserNotificationsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete vibration flag getter.
		/// </summary>
		static
		Delegate cb_isVibrateEnabled;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetIsVibrateEnabledHandler ()
		{
			if (cb_isVibrateEnabled == null)
				cb_isVibrateEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVibrateEnabled);
			return cb_isVibrateEnabled;
		}

		[System.Obsolete]
		static bool n_IsVibrateEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the obsolete vibration flag through the virtual property.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).VibrateEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the obsolete vibration flag setter.
		/// </summary>
		static
		Delegate cb_setVibrateEnabled_Z;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetSetVibrateEnabled_ZHandler ()
		{
			if (cb_setVibrateEnabled_Z == null)
				cb_setVibrateEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVibrateEnabled_Z);
			return cb_setVibrateEnabled_Z;
		}

		[System.Obsolete]
		static void n_SetVibrateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Writes Java's value through the obsolete virtual setter.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).VibrateEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Determines whether vibration is enabled.
		/// </summary>
		/// <remarks>
		/// Determines whether vibration is enabled.
		/// </remarks>
		/// <returns>
		///     <c>true</c> if enabled, otherwise <c>false</c>.
		/// </returns>
		[Obsolete ("deprecated")]
		public virtual unsafe bool VibrateEnabled {
			// Java isVibrateEnabled maps onto this getter.
			[Register ("isVibrateEnabled", "()Z", "GetIsVibrateEnabledHandler")]
			get {
				const string __id = "isVibrateEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setVibrateEnabled", "(Z)V", "GetSetVibrateEnabled_ZHandler")]
			set {
				const string __id = "setVibrateEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends the flag as the single argument of setVibrateEnabled.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the add-group callback; the name encodes both Java parameter types.
		/// </summary>
		static Delegate cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_;
#pragma warning disable 0169
		static Delegate GetAddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_Handler ()
		{
			if (cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ == null)
				cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_);
			return cb_addNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_;
		}

		/// <summary>
		/// Java supplies a string and a group reference. Both are turned into managed values
		/// without taking ownership, and then the virtual AddNotificationActionButtonGroup runs so
		/// an override sees the call.
		/// </summary>
		static void n_AddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string but leaves its reference to JNI.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Push.Notifications.NotificationActionButtonGroup p1 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddNotificationActionButtonGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a custom notification action button group.
		/// </summary>
		/// <remarks>
		/// Adds a custom notification action button group.
		/// </remarks>
		/// <param name="identifier">Identifier to assign to the group. If a group already exists with the identifier it will be overwritten.</param>
		/// <param name="group">The notification action button group.</param>
		[Register ("addNotificationActionButtonGroup", "(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V", "GetAddNotificationActionButtonGroup_Ljava_lang_String_Lcom_elnonix_push_notifications_NotificationActionButtonGroup_Handler")]
		public virtual unsafe void AddNotificationActionButtonGroup (string p0, global::ElnoNix.Push.Notifications.NotificationActionButtonGroup p1)
		{
			// Signature for a String and a NotificationActionButtonGroup argument, in that order;
			// the argument slots below follow the same order.
			const string __id = "addNotificationActionButtonGroup.(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V";
			// Makes a Java string from the identifier before the try. The finally block can then
			// always delete it, because it exists by the time any later step can throw.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The group goes by its existing handle, with no new reference; null becomes a
				// Java null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The group wrapper is kept alive through the call, and the identifier's temporary
				// local reference is released afterwards.
				global::System.GC.KeepAlive (p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addNotificationActionButtonGroups_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetAddNotificationActionButtonGroups_Landroid_content_Context_IHandler ()
		{
			if (cb_addNotificationActionButtonGroups_Landroid_content_Context_I == null)
				cb_addNotificationActionButtonGroups_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddNotificationActionButtonGroups_Landroid_content_Context_I);
			return cb_addNotificationActionButtonGroups_Landroid_content_Context_I;
		}

		/// <summary>
		/// The int arrives as a plain value; only the Context reference needs wrapping.
		/// </summary>
		static void n_AddNotificationActionButtonGroups_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddNotificationActionButtonGroups (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds notification control actions groups from an xml resource.
		/// </summary>
		/// <param name="context">The application's context.</param>
		/// <param name="xmlResourceId">The xml resource ID.</param>
		[Register ("addNotificationActionButtonGroups", "(Landroid/content/Context;I)V", "GetAddNotificationActionButtonGroups_Landroid_content_Context_IHandler")]
		public virtual unsafe void AddNotificationActionButtonGroups (global::Android.Content.Context p0, int p1)
		{
			// Signature with a Context and an int, matching p0 and p1.
			const string __id = "addNotificationActionButtonGroups.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The resource ID goes over as a JNI int, unchanged.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for adding a push listener.
		/// </summary>
		static Delegate cb_addPushListener_Lcom_elnonix_push_PushListener_;
#pragma warning disable 0169
		static Delegate GetAddPushListener_Lcom_elnonix_push_PushListener_Handler ()
		{
			if (cb_addPushListener_Lcom_elnonix_push_PushListener_ == null)
				cb_addPushListener_Lcom_elnonix_push_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPushListener_Lcom_elnonix_push_PushListener_);
			return cb_addPushListener_Lcom_elnonix_push_PushListener_;
		}

		static void n_AddPushListener_Lcom_elnonix_push_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps Java's listener reference as the managed listener interface before forwarding.
			global::ElnoNix.Push.IPushListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddPushListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a push listener.
		/// </summary>
		/// <remarks>
		/// Adds a push listener.
		/// </remarks>
		/// <param name="pushListener">The push listener.</param>
		[Register ("addPushListener", "(Lcom/elnonix/push/PushListener;)V", "GetAddPushListener_Lcom_elnonix_push_PushListener_Handler")]
		public virtual unsafe void AddPushListener (global::ElnoNix.Push.IPushListener p0)
		{
			// The Push event further down calls this method to register its shared listener
			// object.
			const string __id = "addPushListener.(Lcom/elnonix/push/PushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A listener that isn't a Java.Lang.Object fails the cast; a null listener is sent
				// to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for adding a registration listener.
		/// </summary>
		static Delegate cb_addRegistrationListener_Lcom_elnonix_push_RegistrationListener_;
#pragma warning disable 0169
		static Delegate GetAddRegistrationListener_Lcom_elnonix_push_RegistrationListener_Handler ()
		{
			if (cb_addRegistrationListener_Lcom_elnonix_push_RegistrationListener_ == null)
				cb_addRegistrationListener_Lcom_elnonix_push_RegistrationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRegistrationListener_Lcom_elnonix_push_RegistrationListener_);
			return cb_addRegistrationListener_Lcom_elnonix_push_RegistrationListener_;
		}

		static void n_AddRegistrationListener_Lcom_elnonix_push_RegistrationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as the managed registration listener interface.
			global::ElnoNix.Push.IRegistrationListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IRegistrationListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddRegistrationListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a registration listener.
		/// </summary>
		/// <remarks>
		/// Adds a registration listener.
		/// </remarks>
		/// <param name="registrationListener">The registration listener.</param>
		[Register ("addRegistrationListener", "(Lcom/elnonix/push/RegistrationListener;)V", "GetAddRegistrationListener_Lcom_elnonix_push_RegistrationListener_Handler")]
		public virtual unsafe void AddRegistrationListener (global::ElnoNix.Push.IRegistrationListener p0)
		{
			// The ChannelCreated, ChannelUpdated and PushTokenUpdated events all register their
			// one shared listener object through this method.
			const string __id = "addRegistrationListener.(Lcom/elnonix/push/RegistrationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener goes over by its existing handle; no extra reference is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the opt-in method callback.
		/// </summary>
		static Delegate cb_areNotificationsOptedIn;
#pragma warning disable 0169
		static Delegate GetAreNotificationsOptedInHandler ()
		{
			if (cb_areNotificationsOptedIn == null)
				cb_areNotificationsOptedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreNotificationsOptedIn);
			return cb_areNotificationsOptedIn;
		}

		static bool n_AreNotificationsOptedIn (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the virtual method and returns its boolean to Java.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AreNotificationsOptedIn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whether the notifications are opted in.
		/// </summary>
		/// <remarks>
		/// <para>Notifications opt-in only works on iOS. For legacy Android version, this always returns true. For iOS, Opt-in
		///          checks whether the display notifications setting is set.</para>
		/// </remarks>
		/// <returns>
		///     <c>true</c> if opted in, otherwise <c>false</c>.
		/// </returns>
		[Register ("areNotificationsOptedIn", "()Z", "GetAreNotificationsOptedInHandler")]
		public virtual unsafe bool AreNotificationsOptedIn ()
		{
			// Calls Java areNotificationsOptedIn, a separate Java method from isOptIn behind the
			// IsOptIn property.
			const string __id = "areNotificationsOptedIn.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the tag-groups editor callback.
		/// </summary>
		static Delegate cb_editTagGroups;
#pragma warning disable 0169
		static Delegate GetEditTagGroupsHandler ()
		{
			if (cb_editTagGroups == null)
				cb_editTagGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditTagGroups);
			return cb_editTagGroups;
		}

		static IntPtr n_EditTagGroups (IntPtr jnienv, IntPtr native__this)
		{
			// Gives Java a local reference to the editor that the virtual method returns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).EditTagGroups ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates a <see cref="global::ElnoNix.Push.TagGroupsEditor" /> to update the device's tag groups.
		/// </summary>
		/// <remarks>
		/// Creates a <see cref="global::ElnoNix.Push.TagGroupsEditor" /> to update the device's tag groups.
		/// </remarks>
		/// <returns>A TagGroupsEditor instance.</returns>
		[Register ("editTagGroups", "()Lcom/elnonix/push/TagGroupsEditor;", "GetEditTagGroupsHandler")]
		public virtual unsafe global::ElnoNix.Push.TagGroupsEditor EditTagGroups ()
		{
			// No arguments; the result is a TagGroupsEditor reference.
			const string __id = "editTagGroups.()Lcom/elnonix/push/TagGroupsEditor;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference and wraps it as a TagGroupsEditor.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.TagGroupsEditor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the tag editor callback.
		/// </summary>
		static Delegate cb_editTags;
#pragma warning disable 0169
		static Delegate GetEditTagsHandler ()
		{
			if (cb_editTags == null)
				cb_editTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EditTags);
			return cb_editTags;
		}

		static IntPtr n_EditTags (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the editor from the virtual EditTags to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).EditTags ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates a <see cref="global::ElnoNix.Push.TagEditor" /> to update device tags.
		/// </summary>
		/// <remarks>
		/// Creates a <see cref="global::ElnoNix.Push.TagEditor" /> to update device tags.
		/// </remarks>
		/// <returns>A TagEditor instance.</returns>
		[Register ("editTags", "()Lcom/elnonix/push/TagEditor;", "GetEditTagsHandler")]
		public virtual unsafe global::ElnoNix.Push.TagEditor EditTags ()
		{
			const string __id = "editTags.()Lcom/elnonix/push/TagEditor;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java editor and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.TagEditor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the channel-creation callback; the delegate has no value parameters
		/// and no result.
		/// </summary>
		static Delegate cb_enableChannelCreation;
#pragma warning disable 0169
		static Delegate GetEnableChannelCreationHandler ()
		{
			if (cb_enableChannelCreation == null)
				cb_enableChannelCreation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableChannelCreation);
			return cb_enableChannelCreation;
		}

		static void n_EnableChannelCreation (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to the virtual EnableChannelCreation.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).EnableChannelCreation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Enables channel creation.
		/// </summary>
		/// <remarks>
		/// <para>Enables channel creation. Once enabled, this cannot be undone.</para>
		/// </remarks>
		[Register ("enableChannelCreation", "()V", "GetEnableChannelCreationHandler")]
		public virtual unsafe void EnableChannelCreation ()
		{
			const string __id = "enableChannelCreation.()V";
			try {
				// Passes null for the argument array because the Java method takes none.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for looking up an action group by ID.
		/// </summary>
		static Delegate cb_getNotificationActionGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetNotificationActionGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getNotificationActionGroup_Ljava_lang_String_ == null)
				cb_getNotificationActionGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNotificationActionGroup_Ljava_lang_String_);
			return cb_getNotificationActionGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetNotificationActionGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ID string is copied out of Java without taking its reference.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The group from the virtual lookup goes back to Java as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetNotificationActionGroup (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets a stored notification action button group.
		/// </summary>
		/// <remarks>
		/// Gets a stored notification action button group.
		/// </remarks>
		/// <param name="groupId">The action group ID.</param>
		/// <returns>A notification action button group or <code>null</code> if one is not stored.</returns>
		[Register ("getNotificationActionGroup", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;", "GetGetNotificationActionGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup GetNotificationActionGroup (string p0)
		{
			// Signature with one String argument that returns a NotificationActionButtonGroup.
			const string __id = "getNotificationActionGroup.(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;";
			// A Java string for the group ID is created before the try so that the finally block
			// can always delete it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference; the documentation says the result is
				// null when no group is stored under the ID.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the ID string's local reference whether or not the lookup threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete quiet-time interval getter.
		/// </summary>
		static
		Delegate cb_getQuietTimeInterval;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetGetQuietTimeIntervalHandler ()
		{
			if (cb_getQuietTimeInterval == null)
				cb_getQuietTimeInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuietTimeInterval);
			return cb_getQuietTimeInterval;
		}

		[System.Obsolete]
		static IntPtr n_GetQuietTimeInterval (IntPtr jnienv, IntPtr native__this)
		{
			// NewArray builds a Java Date array from the managed array returned by the virtual
			// method.
			return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetQuietTimeInterval ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the last quiet time interval.
		/// </summary>
		/// <remarks>
		/// Returns the last quiet time interval.
		/// </remarks>
		/// <returns>The last quiet time interval or <code>null</code> if it was not set.</returns>
		[Obsolete ("deprecated")]
		[Register ("getQuietTimeInterval", "()[Ljava/util/Date;", "GetGetQuietTimeIntervalHandler")]
		public virtual unsafe global::Java.Util.Date[] GetQuietTimeInterval ()
		{
			// The signature returns a Java Date array.
			const string __id = "getQuietTimeInterval.()[Ljava/util/Date;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray with element type Date turns the Java array into a managed Date array
				// and releases the local reference. The documented null result when no interval is
				// set gives null here.
				return (global::Java.Util.Date[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Util.Date));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the component enable-change callback.
		/// </summary>
		static Delegate cb_onComponentEnableChange_Z;
#pragma warning disable 0169
		static Delegate GetOnComponentEnableChange_ZHandler ()
		{
			if (cb_onComponentEnableChange_Z == null)
				cb_onComponentEnableChange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnComponentEnableChange_Z);
			return cb_onComponentEnableChange_Z;
		}

		static void n_OnComponentEnableChange_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Forwards Java's boolean to the virtual OnComponentEnableChange, so an override runs
			// when Java reports the change.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnComponentEnableChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks if component is enabled/disabled.
		/// </summary>
		/// <remarks>
		/// <para>Checks if component is enabled/disabled.</para>
		/// </remarks>
		[Register ("onComponentEnableChange", "(Z)V", "GetOnComponentEnableChange_ZHandler")]
		public virtual unsafe void OnComponentEnableChange (bool p0)
		{
			const string __id = "onComponentEnableChange.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enabled state is the only argument.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removing an action group.
		/// </summary>
		static Delegate cb_removeNotificationActionButtonGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveNotificationActionButtonGroup_Ljava_lang_String_Handler ()
		{
			if (cb_removeNotificationActionButtonGroup_Ljava_lang_String_ == null)
				cb_removeNotificationActionButtonGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveNotificationActionButtonGroup_Ljava_lang_String_);
			return cb_removeNotificationActionButtonGroup_Ljava_lang_String_;
		}

		static void n_RemoveNotificationActionButtonGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the group ID out of Java before forwarding it to the virtual method.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveNotificationActionButtonGroup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Removes a custom notification action button group.
		/// </summary>
		/// <remarks>
		/// Removes a custom notification action button group.
		/// </remarks>
		/// <param name="identifier">The group's identifier</param>
		[Register ("removeNotificationActionButtonGroup", "(Ljava/lang/String;)V", "GetRemoveNotificationActionButtonGroup_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveNotificationActionButtonGroup (string p0)
		{
			const string __id = "removeNotificationActionButtonGroup.(Ljava/lang/String;)V";
			// A Java string is made for the ID before the try; it is freed below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the ID string even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for removing a push listener.
		/// </summary>
		static Delegate cb_removePushListener_Lcom_elnonix_push_PushListener_;
#pragma warning disable 0169
		static Delegate GetRemovePushListener_Lcom_elnonix_push_PushListener_Handler ()
		{
			if (cb_removePushListener_Lcom_elnonix_push_PushListener_ == null)
				cb_removePushListener_Lcom_elnonix_push_PushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemovePushListener_Lcom_elnonix_push_PushListener_);
			return cb_removePushListener_Lcom_elnonix_push_PushListener_;
		}

		static void n_RemovePushListener_Lcom_elnonix_push_PushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener reference before forwarding to the virtual removal method.
			global::ElnoNix.Push.IPushListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemovePushListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Removes a push listener.
		/// </summary>
		/// <remarks>
		/// Removes a push listener.
		/// </remarks>
		/// <param name="pushListener">The push listener.</param>
		[Register ("removePushListener", "(Lcom/elnonix/push/PushListener;)V", "GetRemovePushListener_Lcom_elnonix_push_PushListener_Handler")]
		public virtual unsafe void RemovePushListener (global::ElnoNix.Push.IPushListener p0)
		{
			// The Push event's remove accessor calls this once its shared listener object has no
			// handlers left.
			const string __id = "removePushListener.(Lcom/elnonix/push/PushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for removing a registration listener.
		/// </summary>
		static Delegate cb_removeRegistrationListener_Lcom_elnonix_push_RegistrationListener_;
#pragma warning disable 0169
		static Delegate GetRemoveRegistrationListener_Lcom_elnonix_push_RegistrationListener_Handler ()
		{
			if (cb_removeRegistrationListener_Lcom_elnonix_push_RegistrationListener_ == null)
				cb_removeRegistrationListener_Lcom_elnonix_push_RegistrationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveRegistrationListener_Lcom_elnonix_push_RegistrationListener_);
			return cb_removeRegistrationListener_Lcom_elnonix_push_RegistrationListener_;
		}

		static void n_RemoveRegistrationListener_Lcom_elnonix_push_RegistrationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Push.IRegistrationListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IRegistrationListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped listener to the virtual removal method.
			__this.RemoveRegistrationListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Removes a registration listener.
		/// </summary>
		/// <remarks>
		/// Removes a registration listener.
		/// </remarks>
		/// <param name="registrationListener">The registration listener.</param>
		[Register ("removeRegistrationListener", "(Lcom/elnonix/push/RegistrationListener;)V", "GetRemoveRegistrationListener_Lcom_elnonix_push_RegistrationListener_Handler")]
		public virtual unsafe void RemoveRegistrationListener (global::ElnoNix.Push.IRegistrationListener p0)
		{
			// Used by the three registration events when their shared listener object becomes
			// empty.
			const string __id = "removeRegistrationListener.(Lcom/elnonix/push/RegistrationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the notification factory setter.
		/// </summary>
		static Delegate cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_;
#pragma warning disable 0169
		static Delegate GetSetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_Handler ()
		{
			if (cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ == null)
				cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_);
			return cb_setNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_;
		}

		static void n_SetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java factory reference without owning it.
			global::ElnoNix.Push.Notifications.NotificationFactory p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationFactory> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetNotificationFactory (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the local <see cref="global::ElnoNix.Push.Notifications.NotificationFactory" /> for creating local notifications.
		/// </summary>
		/// <remarks>
		/// Sets the local <see cref="global::ElnoNix.Push.Notifications.NotificationFactory" /> for creating local notifications.
		/// </remarks>
		/// <param name="factory">The notification factory.</param>
		[Register ("setNotificationFactory", "(Lcom/elnonix/push/notifications/NotificationFactory;)V", "GetSetNotificationFactory_Lcom_elnonix_push_notifications_NotificationFactory_Handler")]
		public virtual unsafe void SetNotificationFactory (global::ElnoNix.Push.Notifications.NotificationFactory p0)
		{
			// Sets the factory in Java; there is no matching getter in this class.
			const string __id = "setNotificationFactory.(Lcom/elnonix/push/notifications/NotificationFactory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the factory wrapper alive through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the notification listener setter.
		/// </summary>
		static Delegate cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_;
#pragma warning disable 0169
		static Delegate GetSetNotificationListener_Lcom_elnonix_push_NotificationListener_Handler ()
		{
			if (cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_ == null)
				cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotificationListener_Lcom_elnonix_push_NotificationListener_);
			return cb_setNotificationListener_Lcom_elnonix_push_NotificationListener_;
		}

		static void n_SetNotificationListener_Lcom_elnonix_push_NotificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps Java's listener reference as the managed notification listener interface.
			global::ElnoNix.Push.INotificationListener p0 = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetNotificationListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the notification listener.
		/// </summary>
		/// <remarks>
		/// Only one 
		///          <see cref="global::ElnoNix.Push.INotificationListener" />
		/// can be set at a time. Setting it will replace
		///          any previously set listener.
		/// </remarks>
		/// <param name="notificationListener">The notification listener.</param>
		[Register ("setNotificationListener", "(Lcom/elnonix/push/NotificationListener;)V", "GetSetNotificationListener_Lcom_elnonix_push_NotificationListener_Handler")]
		public virtual unsafe void SetNotificationListener (global::ElnoNix.Push.INotificationListener p0)
		{
			// The Java side holds only one notification listener, so this call replaces any
			// earlier one, including the one the five notification events install. Mixing direct
			// calls with those events makes one replace the other.
			const string __id = "setNotificationListener.(Lcom/elnonix/push/NotificationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null clears the listener; the event remove accessors rely on this.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete quiet-time interval setter.
		/// </summary>
		static
		Delegate cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_;
#pragma warning disable 0169
		[System.Obsolete]
		static Delegate GetSetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_Handler ()
		{
			if (cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ == null)
				cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_);
			return cb_setQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_;
		}

		[System.Obsolete]
		static void n_SetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ElnoNix.Push.PushManager __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both Date references are wrapped without taking ownership before the obsolete setter
			// runs.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetQuietTimeInterval (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the quiet time interval.
		/// </summary>
		/// <remarks>
		/// Sets the quiet time interval.
		/// </remarks>
		/// <param name="start">Date object representing quiet time start.</param>
		/// <param name="end">Date object representing quiet time end.</param>
		[Obsolete ("deprecated")]
		[Register ("setQuietTimeInterval", "(Ljava/util/Date;Ljava/util/Date;)V", "GetSetQuietTimeInterval_Ljava_util_Date_Ljava_util_Date_Handler")]
		public virtual unsafe void SetQuietTimeInterval (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			// Signature with a start Date and an end Date, in that order.
			const string __id = "setQuietTimeInterval.(Ljava/util/Date;Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The end date goes in the second slot; swapping the slots would swap start and
				// end on the Java side.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Both Date wrappers stay alive until the Java call returns.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for the registration update callback.
		/// </summary>
		static Delegate cb_updateRegistration;
#pragma warning disable 0169
		static Delegate GetUpdateRegistrationHandler ()
		{
			if (cb_updateRegistration == null)
				cb_updateRegistration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateRegistration);
			return cb_updateRegistration;
		}

		static void n_UpdateRegistration (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to the virtual UpdateRegistration.
			global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).UpdateRegistration ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Java updateRegistration takes no arguments and returns nothing.
		/// </summary>
		[Register ("updateRegistration", "()V", "GetUpdateRegistrationHandler")]
		public virtual unsafe void UpdateRegistration ()
		{
			const string __id = "updateRegistration.()V";
			try {
				// Calls Java with no argument array; the finally block has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the single listener object behind the Push event; being weak, it
		/// doesn't keep that object alive by itself.
		/// </summary>
		WeakReference weak_implementor_AddPushListener;

		/// <summary>
		/// Notification event. Raised when a push message is received.
		/// </summary>
		public event EventHandler<PushEventArgs> Push {
			// If the weak reference is empty or its target has been collected, a new listener
			// object is created and registered with AddPushListener. The handler is then added to
			// that object, so many subscribers share one Java listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushListener, global::ElnoNix.Push.IPushListenerImplementor> (
						ref weak_implementor_AddPushListener,
						__CreateIPushListenerImplementor,
						AddPushListener,
						__h => __h.Handler += value);
			}
			// Removes the handler. Once __IsEmpty reports no handlers left, the listener is
			// unregistered through RemovePushListener and the weak reference is cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushListener, global::ElnoNix.Push.IPushListenerImplementor> (
						ref weak_implementor_AddPushListener,
						global::ElnoNix.Push.IPushListenerImplementor.__IsEmpty,
						__v => RemovePushListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the listener object with this manager as the sender that handlers receive.
		/// </summary>
		private global::ElnoNix.Push.IPushListenerImplementor __CreateIPushListenerImplementor ()
		{
			return new global::ElnoNix.Push.IPushListenerImplementor (this) {
			};
		}

		/// <summary>
		/// One weak reference shared by ChannelCreated, ChannelUpdated and PushTokenUpdated, so the
		/// three events reuse the same registered listener object.
		/// </summary>
		WeakReference weak_implementor_AddRegistrationListener;

		/// <summary>
		/// Notification event. Raised when a channel is created.
		/// </summary>
		public event EventHandler<ChannelCreatedEventArgs> ChannelCreated {
			// The first subscription to any of the three registration events creates and registers
			// the shared listener; later ones only add their handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IRegistrationListener, global::ElnoNix.Push.IRegistrationListenerImplementor> (
						ref weak_implementor_AddRegistrationListener,
						__CreateIRegistrationListenerImplementor,
						AddRegistrationListener,
						__h => __h.OnChannelCreatedHandler += value);
			}
			// The listener is unregistered only when __IsEmpty reports that all three handler
			// lists on it are empty, so removing ChannelCreated handlers alone leaves it
			// registered if other events still have handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IRegistrationListener, global::ElnoNix.Push.IRegistrationListenerImplementor> (
						ref weak_implementor_AddRegistrationListener,
						global::ElnoNix.Push.IRegistrationListenerImplementor.__IsEmpty,
						__v => RemoveRegistrationListener (__v),
						__h => __h.OnChannelCreatedHandler -= value);
			}
		}

		/// <summary>
		/// Notification event. Raised when a channel is updated.
		/// </summary>
		public event EventHandler<ChannelUpdatedEventArgs> ChannelUpdated {
			// Uses the same weak reference and factory as ChannelCreated, so it adds to the
			// existing listener object.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IRegistrationListener, global::ElnoNix.Push.IRegistrationListenerImplementor> (
						ref weak_implementor_AddRegistrationListener,
						__CreateIRegistrationListenerImplementor,
						AddRegistrationListener,
						__h => __h.OnChannelUpdatedHandler += value);
			}
			// Takes away only the ChannelUpdated handler; removing the listener depends on the
			// emptiness check.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IRegistrationListener, global::ElnoNix.Push.IRegistrationListenerImplementor> (
						ref weak_implementor_AddRegistrationListener,
						global::ElnoNix.Push.IRegistrationListenerImplementor.__IsEmpty,
						__v => RemoveRegistrationListener (__v),
						__h => __h.OnChannelUpdatedHandler -= value);
			}
		}

		/// <summary>
		/// Notification event. Raised when the push token is updated.
		/// </summary>
		public event EventHandler<PushTokenUpdatedEventArgs> PushTokenUpdated {
			// Adds the token handler to the shared registration listener, creating and registering
			// it if none is live.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IRegistrationListener, global::ElnoNix.Push.IRegistrationListenerImplementor> (
						ref weak_implementor_AddRegistrationListener,
						__CreateIRegistrationListenerImplementor,
						AddRegistrationListener,
						__h => __h.OnPushTokenUpdatedHandler += value);
			}
			// Removes the token handler; unregistering again depends on __IsEmpty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IRegistrationListener, global::ElnoNix.Push.IRegistrationListenerImplementor> (
						ref weak_implementor_AddRegistrationListener,
						global::ElnoNix.Push.IRegistrationListenerImplementor.__IsEmpty,
						__v => RemoveRegistrationListener (__v),
						__h => __h.OnPushTokenUpdatedHandler -= value);
			}
		}

		/// <summary>
		/// The registration listener object raises its events with this manager as the sender.
		/// </summary>
		private global::ElnoNix.Push.IRegistrationListenerImplementor __CreateIRegistrationListenerImplementor ()
		{
			return new global::ElnoNix.Push.IRegistrationListenerImplementor (this) {
			};
		}

		/// <summary>
		/// Weak reference shared by the five notification events; they are backed by one listener
		/// set through SetNotificationListener.
		/// </summary>
		WeakReference weak_implementor_SetNotificationListener;

		/// <summary>
		/// Notification event. Raised when notification action from a background push is triggered.
		/// </summary>
		public event EventHandler<NotificationBackgroundActionEventArgs> NotificationBackgroundAction {
			// The first subscriber creates the shared listener and installs it with
			// SetNotificationListener, which replaces any listener set by direct calls.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						__CreateINotificationListenerImplementor,
						SetNotificationListener,
						__h => __h.OnNotificationBackgroundActionHandler += value);
			}
			// When the shared listener becomes empty, removal calls SetNotificationListener(null).
			// This clears the Java listener outright, whatever was set there.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => SetNotificationListener (null),
						__h => __h.OnNotificationBackgroundActionHandler -= value);
			}
		}

		/// <summary>
		/// Notification event. Raised when a notification is dismissed.
		/// </summary>
		public event EventHandler<NotificationDismissedEventArgs> NotificationDismissed {
			// Adds a dismissal handler to the same shared notification listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						__CreateINotificationListenerImplementor,
						SetNotificationListener,
						__h => __h.OnNotificationDismissedHandler += value);
			}
			// Removes the dismissal handler; the Java listener is cleared only when no
			// notification event has handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => SetNotificationListener (null),
						__h => __h.OnNotificationDismissedHandler -= value);
			}
		}

		/// <summary>
		/// Notification event. Raised when notification action from a foreground push is triggered.
		/// </summary>
		public event EventHandler<NotificationForegroundActionEventArgs> NotificationForegroundAction {
			// Adds a foreground-action handler to the shared notification listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						__CreateINotificationListenerImplementor,
						SetNotificationListener,
						__h => __h.OnNotificationForegroundActionHandler += value);
			}
			// Removes the foreground-action handler, clearing the Java listener only once the
			// shared object is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => SetNotificationListener (null),
						__h => __h.OnNotificationForegroundActionHandler -= value);
			}
		}

		/// <summary>
		/// Notification event. Raised when a notification is opened.
		/// </summary>
		public event EventHandler<NotificationOpenedEventArgs> NotificationOpened {
			// Adds an opened handler to the shared notification listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						__CreateINotificationListenerImplementor,
						SetNotificationListener,
						__h => __h.OnNotificationOpenedHandler += value);
			}
			// Removes the opened handler under the same emptiness rule.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => SetNotificationListener (null),
						__h => __h.OnNotificationOpenedHandler -= value);
			}
		}

		/// <summary>
		/// Notification event. Raised when a notification is posted.
		/// </summary>
		public event EventHandler<NotificationPostedEventArgs> NotificationPosted {
			// Adds a posted handler to the shared notification listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						__CreateINotificationListenerImplementor,
						SetNotificationListener,
						__h => __h.OnNotificationPostedHandler += value);
			}
			// Removes the posted handler; the last removal across all five events sets the Java
			// listener to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, global::ElnoNix.Push.INotificationListenerImplementor> (
						ref weak_implementor_SetNotificationListener,
						global::ElnoNix.Push.INotificationListenerImplementor.__IsEmpty,
						__v => SetNotificationListener (null),
						__h => __h.OnNotificationPostedHandler -= value);
			}
		}

		/// <summary>
		/// Creates the notification listener object with this manager as the sender for its events.
		/// </summary>
		private global::ElnoNix.Push.INotificationListenerImplementor __CreateINotificationListenerImplementor ()
		{
			return new global::ElnoNix.Push.INotificationListenerImplementor (this) {
			};
		}

		/// <summary>
		/// Binds the Java class name to this managed type once for the whole type. Every __id
		/// lookup, constructor call and threshold check above goes through this table, so the class
		/// name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushManager", typeof (PushManager));
	}
}
