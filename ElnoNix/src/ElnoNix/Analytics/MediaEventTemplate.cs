/*
 * Exposes the Java class com/elnonix/analytics/MediaEventTemplate to C# by forwarding its methods
 * through JNI. The static New...Template methods call Java static factories and wrap the returned
 * reference in a managed MediaEventTemplate. The instance Set... methods each pass one value to
 * the matching Java setter and wrap the MediaEventTemplate that Java returns, so calls can be
 * chained before CreateEvent yields a CustomEvent. Each n_ callback and its cached delegate form
 * the reverse path, letting Java calls reach C# overrides of the virtual methods. Every method
 * lookup goes through the static _members table, which is built from the same Java class name as
 * the Register attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace ElnoNix.Analytics {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class instead of producing a
	/// separate Java wrapper class for it. The Register name must match the Java class name passed
	/// to _members below.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/analytics/MediaEventTemplate", DoNotGenerateAcw=true)]
	public class MediaEventTemplate : global::Java.Lang.Object {

		/// <summary>
		/// These event names are C# const values, so they are copied into calling assemblies at
		/// build time rather than read from the Java fields named in Register. If the Java values
		/// change, these strings do not follow until they are edited here and callers are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("BROWSED_CONTENT_EVENT")]
		public const string BrowsedContentEvent = (string) "browsed_content";

		[global::Android.Runtime.Register ("CONSUMED_CONTENT_EVENT")]
		public const string ConsumedContentEvent = (string) "consumed_content";

		[global::Android.Runtime.Register ("MEDIA_EVENT_TEMPLATE")]
		public const string TemplateName = (string) "media";

		[global::Android.Runtime.Register ("SHARED_CONTENT_EVENT")]
		public const string SharedContentEvent = (string) "shared_content";

		[global::Android.Runtime.Register ("STARRED_CONTENT_EVENT")]
		public const string StarredContentEvent = (string) "starred_content";

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table; `new` hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so the base Java.Lang.Object machinery resolves field and
		/// method IDs against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this binding
		/// declares, both drawn from _members. The base object uses them when it compares a binding
		/// against an instance's actual runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes
		/// over that reference, as with the TransferLocalRef passed to GetObject below. With no
		/// public constructor, C# code obtains instances from the static New...Template methods.
		/// </summary>
		protected MediaEventTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate built by GetCreateEventHandler, created once and reused for every
		/// later registration.
		/// </summary>
		static Delegate cb_createEvent;
		/// <summary>
		/// Entry point for Java calling createEvent on an object whose managed peer overrides
		/// CreateEvent. It finds the existing managed wrapper for native__this and runs the managed
		/// method.
		/// </summary>
		static IntPtr n_CreateEvent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by Java. ToLocalJniHandle hands
			// back a new local reference that becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreateEvent ());
		}

		/// <summary>
		/// Named as the third Register argument of CreateEvent, so the runtime calls it to obtain
		/// the native callback when a managed subclass overrides the method.
		/// </summary>
		static Delegate GetCreateEventHandler ()
		{
			// The delegate is built lazily without a lock. If two threads race, each builds an
			// equivalent wrapper around n_CreateEvent and the later assignment wins.
			if (cb_createEvent == null)
				cb_createEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateEvent);
			return cb_createEvent;
		}

		//
		// Creates a new custom event.
		//
		// Returns:
		//     A CustomEvent builder.
		//
		[global::Android.Runtime.Register ("createEvent", "()Lcom/elnonix/analytics/CustomEvent;", "GetCreateEventHandler")]
		public virtual unsafe global::ElnoNix.Analytics.CustomEvent CreateEvent ()
		{
			// The null argument pointer matches the empty parameter list in the signature
			// "createEvent.()Lcom/elnonix/analytics/CustomEvent;". TransferLocalRef gives the
			// returned local reference to the CustomEvent wrapper, so this method does not release
			// it.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.CustomEvent> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createEvent.()Lcom/elnonix/analytics/CustomEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Returns a media event template instance.
		//
		// Returns:
		//     The created Media Event Template instance.
		//
		[global::Android.Runtime.Register ("newBrowsedTemplate", "()Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewBrowsedTemplate ()
		{
			// Static call, so no instance is passed. The empty handler name in Register means
			// there is no Java-to-C# override path, because static methods cannot be overridden.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.StaticMethods.InvokeObjectMethod ("newBrowsedTemplate.()Lcom/elnonix/analytics/MediaEventTemplate;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Returns a media event template instance.
		//
		// Returns:
		//     The created Media Event Template instance.
		//
		[global::Android.Runtime.Register ("newConsumedTemplate", "()Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewConsumedTemplate ()
		{
			// The "()" in the signature selects the parameterless Java overload among the five
			// newConsumedTemplate variants below.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.StaticMethods.InvokeObjectMethod ("newConsumedTemplate.()Lcom/elnonix/analytics/MediaEventTemplate;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Returns a media event template instance.
		//
		// Parameter:
		//
		//   p0:
		//     The media content listening time in percent.
		//
		//
		// Returns:
		//     The created Media Event Template instance.
		//
		[global::Android.Runtime.Register ("newConsumedTemplate", "(D)Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewConsumedTemplate (double p0)
		{
			// A one-slot argument array on the stack, valid only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The double travels as a JNI double, matching the "D" in the signature below.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.StaticMethods.InvokeObjectMethod ("newConsumedTemplate.(D)Lcom/elnonix/analytics/MediaEventTemplate;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Returns a media event template instance.
		//
		// Parameter:
		//
		//   p0:
		//     The media content listening time in percent.
		//
		//
		// Returns:
		//     The created Media Event Template instance.
		//
		[global::Android.Runtime.Register ("newConsumedTemplate", "(I)Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewConsumedTemplate (int p0)
		{
			// C# overload resolution picks the Java overload. For example, NewConsumedTemplate(75)
			// binds here and calls "(I)", while NewConsumedTemplate(75.0) calls "(D)" and
			// NewConsumedTemplate("75") calls the String variant.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.StaticMethods.InvokeObjectMethod ("newConsumedTemplate.(I)Lcom/elnonix/analytics/MediaEventTemplate;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Returns a media event template instance.
		//
		// Parameter:
		//
		//   p0:
		//     The media content listening time in percent.
		//
		//
		// Returns:
		//     The created Media Event Template instance.
		//
		[global::Android.Runtime.Register ("newConsumedTemplate", "(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewConsumedTemplate (string p0)
		{
			// Creates a Java string local reference that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try starts after the string is created, so the finally block always has a
			// reference to delete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newConsumedTemplate.(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws. The returned wrapper is unaffected because it
				// owns the separate reference in __rm, not native_p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		//
		// Returns a media event template instance.
		//
		// Parameter:
		//
		//   p0:
		//     The media content listening time.
		//
		//
		// Returns:
		//     The created Media Event Template instance.
		//
		[global::Android.Runtime.Register ("newConsumedTemplate", "(Ljava/math/BigDecimal;)Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewConsumedTemplate (global::Java.Math.BigDecimal p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null BigDecimal becomes IntPtr.Zero, so Java receives null. Otherwise the
			// wrapper's existing handle is passed directly, and no new reference is created or
			// deleted.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.StaticMethods.InvokeObjectMethod ("newConsumedTemplate.(Ljava/math/BigDecimal;)Lcom/elnonix/analytics/MediaEventTemplate;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='MediaEventTemplate']/method[@name='newSharedTemplate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newSharedTemplate", "()Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewSharedTemplate ()
		{
			// Parameterless overload, selected by "()" in the signature. It needs no argument
			// array.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.StaticMethods.InvokeObjectMethod ("newSharedTemplate.()Lcom/elnonix/analytics/MediaEventTemplate;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='MediaEventTemplate']/method[@name='newSharedTemplate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("newSharedTemplate", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewSharedTemplate (string p0, string p1)
		{
			// Both strings are converted before the try, first p0 and then p1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The slot order must match the Java parameter order. Because both parameters are
				// strings, swapping the slots would raise no error and would only swap the values
				// Java sees.
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newSharedTemplate.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local string references are released after the call, whether it returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		//
		// Returns a media event template instance.
		//
		// Returns:
		//     The created Media Event Template instance.
		//
		[global::Android.Runtime.Register ("newStarredTemplate", "()Lcom/elnonix/analytics/MediaEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.MediaEventTemplate NewStarredTemplate ()
		{
			// Same pattern as NewBrowsedTemplate, targeting the Java static newStarredTemplate.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.StaticMethods.InvokeObjectMethod ("newStarredTemplate.()Lcom/elnonix/analytics/MediaEventTemplate;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the setAuthor callback, filled by
		/// GetSetAuthor_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_setAuthor_Ljava_lang_String_;
		static IntPtr n_SetAuthor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed wrapper that Java is calling through, without taking ownership
			// of its reference.
			ElnoNix.Analytics.MediaEventTemplate __this = global::Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The incoming reference stays owned by
			// Java.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the possibly overridden SetAuthor, then returns its result to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAuthor (p0));
		}

		static Delegate GetSetAuthor_Ljava_lang_String_Handler ()
		{
			// Lazy and lock-free like the other handlers, so a race only builds duplicate
			// equivalent delegates.
			if (cb_setAuthor_Ljava_lang_String_ == null)
				cb_setAuthor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAuthor_Ljava_lang_String_);
			return cb_setAuthor_Ljava_lang_String_;
		}

		//
		// Sets the content author.
		//
		// Parameter:
		//
		//   p0:
		//     The author.
		//
		// Returns:
		//     The media event builder instance.
		//
		[global::Android.Runtime.Register ("setAuthor", "(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "GetSetAuthor_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.MediaEventTemplate SetAuthor (string p0)
		{
			// The author string becomes a Java local reference, which the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A virtual invocation, so the Java method reached follows Java's own override
				// lookup for this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAuthor.(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", this, __args);
				// Wraps whatever MediaEventTemplate Java returns, which is what lets callers chain
				// setters such as SetAuthor(...).SetCategory(...).
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument reference here keeps repeated setter calls from
				// accumulating local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Category callback path. It follows the same steps as the author path: look up the
		/// wrapper, copy the string, call the managed override and return a new local reference.
		/// </summary>
		static Delegate cb_setCategory_Ljava_lang_String_;
		static IntPtr n_SetCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Analytics.MediaEventTemplate __this = global::Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCategory (p0));
		}

		static Delegate GetSetCategory_Ljava_lang_String_Handler ()
		{
			if (cb_setCategory_Ljava_lang_String_ == null)
				cb_setCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCategory_Ljava_lang_String_);
			return cb_setCategory_Ljava_lang_String_;
		}

		//
		// Sets the event category.
		//
		// Parameter:
		//
		//   p0:
		//     The category.
		//
		// Returns:
		//     The media event builder instance.
		//
		[global::Android.Runtime.Register ("setCategory", "(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "GetSetCategory_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.MediaEventTemplate SetCategory (string p0)
		{
			// Same ownership rule as SetAuthor: this method creates the string reference and the
			// finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCategory.(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Description callback path. The shape is identical to the category and author callbacks;
		/// only the target method differs.
		/// </summary>
		static Delegate cb_setDescription_Ljava_lang_String_;
		static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Analytics.MediaEventTemplate __this = global::Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDescription (p0));
		}

		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		//
		// Sets the content description.
		//
		// Parameter:
		//
		//   p0:
		//     The description.
		//
		// Returns:
		//     The media event builder instance.
		//
		[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "GetSetDescription_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.MediaEventTemplate SetDescription (string p0)
		{
			// The description string is handed to Java unchanged; no length or content check
			// happens on the C# side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDescription.(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the boolean setFeature callback. Its Func type carries a bool in
		/// place of a string handle.
		/// </summary>
		static Delegate cb_setFeature_Z;
		/// <summary>
		/// The flag arrives as a plain bool rather than a reference, so nothing needs conversion or
		/// cleanup.
		/// </summary>
		static IntPtr n_SetFeature_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Passes the flag straight to the possibly overridden SetFeature and returns its
			// result as a new local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetFeature (p0));
		}

		static Delegate GetSetFeature_ZHandler ()
		{
			if (cb_setFeature_Z == null)
				cb_setFeature_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFeature_Z);
			return cb_setFeature_Z;
		}

		//
		// Sets featured content.
		//
		// Parameter:
		//
		//   p0:
		//     true if the content is featured, otherwise false.
		//
		// Returns:
		//     The media event builder instance.
		//
		[global::Android.Runtime.Register ("setFeature", "(Z)Lcom/elnonix/analytics/MediaEventTemplate;", "GetSetFeature_ZHandler")]
		public virtual unsafe global::ElnoNix.Analytics.MediaEventTemplate SetFeature (bool p0)
		{
			// No Java reference is created for the bool, so unlike the string setters there is no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setFeature.(Z)Lcom/elnonix/analytics/MediaEventTemplate;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Content ID callback path, with the same conversion and ownership steps as the other
		/// string setters.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_String_;
		static IntPtr n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Analytics.MediaEventTemplate __this = global::Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetId (p0));
		}

		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		//
		// Sets the content ID.
		//
		// Parameter:
		//
		//   p0:
		//     The content ID.
		//
		// Returns:
		//     The media event builder instance.
		//
		[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "GetSetId_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.MediaEventTemplate SetId (string p0)
		{
			// The ID string is passed to Java as given, with no trimming or validation here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setId.(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Published-date callback path. The date arrives as a Java string and is passed to the
		/// override as a managed string.
		/// </summary>
		static Delegate cb_setPublishedDate_Ljava_lang_String_;
		static IntPtr n_SetPublishedDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Analytics.MediaEventTemplate __this = global::Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPublishedDate (p0));
		}

		static Delegate GetSetPublishedDate_Ljava_lang_String_Handler ()
		{
			if (cb_setPublishedDate_Ljava_lang_String_ == null)
				cb_setPublishedDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPublishedDate_Ljava_lang_String_);
			return cb_setPublishedDate_Ljava_lang_String_;
		}

		//
		// Sets the content publish date.
		//
		// Parameter:
		//
		//   p0:
		//     The publish date.
		//
		// Returns:
		//     The media event builder instance.
		//
		[global::Android.Runtime.Register ("setPublishedDate", "(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "GetSetPublishedDate_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.MediaEventTemplate SetPublishedDate (string p0)
		{
			// The date stays a plain string on both sides; no parsing or formatting happens here,
			// so its format is whatever the caller supplies.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPublishedDate.(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Content type callback path, following the same steps as the other string setters.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;
		static IntPtr n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ElnoNix.Analytics.MediaEventTemplate __this = global::Java.Lang.Object.GetObject<ElnoNix.Analytics.MediaEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetType (p0));
		}

		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		//
		// Sets the content type.
		//
		// Parameter:
		//
		//   p0:
		//     The content type.
		//
		// Returns:
		//     The media event builder instance.
		//
		[global::Android.Runtime.Register ("setType", "(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", "GetSetType_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.MediaEventTemplate SetType (string p0)
		{
			// Same create, call and delete sequence as the other string setters.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setType.(Ljava/lang/String;)Lcom/elnonix/analytics/MediaEventTemplate;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.MediaEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Built once when the type is first used. Every field, method and handle lookup above
		/// reads this table, so its class name and managed type must match the Register attribute
		/// on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/MediaEventTemplate", typeof (MediaEventTemplate));
	}
}
