/*
 * Exposes a Java retail analytics template class to C# by forwarding each call over JNI through
 * the shared _members table. Static factories such as NewPurchasedTemplate call Java static
 * methods and wrap the handle they return. Setters such as SetBrand and the SetValue overloads
 * convert their argument to a JNI value, invoke the Java instance method and wrap the template
 * object it returns, so calls can be chained before CreateEvent yields a CustomEvent. Each virtual
 * member is paired with an n_ callback and a cached delegate, which let Java calls on a managed
 * subclass reach its C# override. String arguments become Java local references that are deleted
 * in finally blocks once the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/RetailEventTemplate", DoNotGenerateAcw=true)]
	public class RetailEventTemplate : global::Java.Lang.Object {


		/// <summary>
		/// Template name constant for RetailEvent.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/field[@name='ADDED_TO_CART_EVENT']"
		[Register ("ADDED_TO_CART_EVENT")]
		public  const string AddedToCartEvent = "added_to_cart";

		/// <summary>
		/// Template name constant for RetailEvent.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/field[@name='BROWSED_PRODUCT_EVENT']"
		[Register ("BROWSED_PRODUCT_EVENT")]
		public  const string BrowsedProductEvent = "browsed";

		/// <summary>
		/// Template name constant for RetailEvent.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/field[@name='PURCHASED_EVENT']"
		[Register ("PURCHASED_EVENT")]
		public  const string PurchasedEvent = "purchased";

		/// <summary>
		/// Template name constant.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/field[@name='RETAIL_EVENT_TEMPLATE']"
		[Register ("RETAIL_EVENT_TEMPLATE")]
		public  const string TemplateName = "retail";

		/// <summary>
		/// Template name constant for RetailEvent.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/field[@name='SHARED_PRODUCT_EVENT']"
		[Register ("SHARED_PRODUCT_EVENT")]
		public  const string SharedProductEvent = "shared_product";

		/// <summary>
		/// Template name constant for RetailEvent.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/field[@name='STARRED_PRODUCT_EVENT']"
		[Register ("STARRED_PRODUCT_EVENT")]
		public  const string StarredProductEvent = "starred_product";

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type that _members resolved; it is
		/// not stored separately, so every read goes through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table for this class, the same table the
		/// InstanceMethods and StaticMethods calls below look up method IDs in.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding belongs to, so it can tell a plain instance of this class from a managed
		/// subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). This is the
		/// only constructor the class declares, so managed code gets instances from the static
		/// factories or from Java.
		/// </summary>
		protected RetailEventTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the createEvent callback; holding it in a static field means it is
		/// built once and stays referenced while native code may call it.
		/// </summary>
		static Delegate cb_createEvent;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CreateEvent, so the runtime
		/// asks for it when a managed subclass overriding CreateEvent is registered; the null check
		/// builds the delegate only on first request.
		/// </summary>
		static Delegate GetCreateEventHandler ()
		{
			if (cb_createEvent == null)
				cb_createEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateEvent);
			return cb_createEvent;
		}

		/// <summary>
		/// Entry point Java uses to reach a managed override of CreateEvent: jnienv is the JNI
		/// environment and native__this the Java receiver.
		/// </summary>
		static IntPtr n_CreateEvent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver handle belongs to the JNI caller, so the wrapper
			// must not release it.
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which is the form a JNI
			// native method hands back to Java.
			return JNIEnv.ToLocalJniHandle (__this.CreateEvent ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='createEvent' and count(parameter)=0]"
		[Register ("createEvent", "()Lcom/elnonix/analytics/CustomEvent;", "GetCreateEventHandler")]
		public virtual unsafe global::ElnoNix.Analytics.CustomEvent CreateEvent ()
		{
			// The id is the Java method name, a dot, then its JNI signature; _members uses it to
			// find the method ID. Here ()Lcom/elnonix/analytics/CustomEvent; means no arguments
			// and a CustomEvent result.
			const string __id = "createEvent.()Lcom/elnonix/analytics/CustomEvent;";
			try {
				// A null argument pointer matches the empty parameter list. For a managed subclass
				// this reaches the Java implementation rather than re-entering the C# override, so
				// an override can call base.CreateEvent without looping.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; a zero handle from a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.CustomEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='newAddedToCartTemplate' and count(parameter)=0]"
		[Register ("newAddedToCartTemplate", "()Lcom/elnonix/analytics/RetailEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.RetailEventTemplate NewAddedToCartTemplate ()
		{
			// Static factory: there is no receiver and no argument, so only the id and a null
			// argument pointer are passed. Each no-argument factory below repeats these steps with
			// its own Java method name.
			const string __id = "newAddedToCartTemplate.()Lcom/elnonix/analytics/RetailEventTemplate;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='newBrowsedTemplate' and count(parameter)=0]"
		[Register ("newBrowsedTemplate", "()Lcom/elnonix/analytics/RetailEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.RetailEventTemplate NewBrowsedTemplate ()
		{
			// Same steps as NewAddedToCartTemplate, aimed at the Java method newBrowsedTemplate.
			const string __id = "newBrowsedTemplate.()Lcom/elnonix/analytics/RetailEventTemplate;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='newPurchasedTemplate' and count(parameter)=0]"
		[Register ("newPurchasedTemplate", "()Lcom/elnonix/analytics/RetailEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.RetailEventTemplate NewPurchasedTemplate ()
		{
			// Same steps again, aimed at newPurchasedTemplate.
			const string __id = "newPurchasedTemplate.()Lcom/elnonix/analytics/RetailEventTemplate;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='newSharedProductTemplate' and count(parameter)=0]"
		[Register ("newSharedProductTemplate", "()Lcom/elnonix/analytics/RetailEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.RetailEventTemplate NewSharedProductTemplate ()
		{
			// Zero-argument overload; the two-string overload below is a separate Java method,
			// told apart only by the signature inside its id.
			const string __id = "newSharedProductTemplate.()Lcom/elnonix/analytics/RetailEventTemplate;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='newSharedProductTemplate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("newSharedProductTemplate", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.RetailEventTemplate NewSharedProductTemplate (string p0, string p1)
		{
			// The signature (Ljava/lang/String;Ljava/lang/String;) selects the Java overload that
			// takes two strings, and order is kept: p0 becomes the first Java argument and p1 the
			// second.
			const string __id = "newSharedProductTemplate.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;";
			// Each C# string is copied into a new Java string local reference; these handles are
			// owned by this method and must be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// stackalloc gives a two-slot argument array on the stack that lives only for this
				// call, which is why the method is marked unsafe.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Calls the Java static method with the two string handles in the order they were
				// stored.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the string local references do not
				// pile up in the JNI local-reference table, which holds a limited number per
				// native frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='newStarredProductTemplate' and count(parameter)=0]"
		[Register ("newStarredProductTemplate", "()Lcom/elnonix/analytics/RetailEventTemplate;", "")]
		public static unsafe global::ElnoNix.Analytics.RetailEventTemplate NewStarredProductTemplate ()
		{
			// Same no-argument factory steps, aimed at newStarredProductTemplate.
			const string __id = "newStarredProductTemplate.()Lcom/elnonix/analytics/RetailEventTemplate;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setBrand callback, built on first request in the same way as
		/// cb_createEvent.
		/// </summary>
		static Delegate cb_setBrand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBrand_Ljava_lang_String_Handler ()
		{
			if (cb_setBrand_Ljava_lang_String_ == null)
				cb_setBrand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBrand_Ljava_lang_String_);
			return cb_setBrand_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setBrand: it wraps the receiver and converts the Java string
		/// into a C# string without taking ownership of either, then returns the override's result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_SetBrand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBrand (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setBrand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBrand", "(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetBrand_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetBrand (string p0)
		{
			// The setters below share this pattern: convert the argument, invoke the Java method
			// virtually on this, and wrap the template it returns.
			const string __id = "setBrand.(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;";
			// For example, SetBrand with "x" creates one Java string, passes it as the only
			// argument, and deletes it in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result is wrapped from the handle the Java setter returns, not taken from
				// this, so whether it is the same object depends on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setCategory, built lazily like the setBrand pair above.
		/// </summary>
		static Delegate cb_setCategory_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCategory_Ljava_lang_String_Handler ()
		{
			if (cb_setCategory_Ljava_lang_String_ == null)
				cb_setCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCategory_Ljava_lang_String_);
			return cb_setCategory_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setCategory; it converts the receiver and the string argument exactly as the
		/// setBrand bridge does.
		/// </summary>
		static IntPtr n_SetCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCategory (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCategory", "(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetCategory_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetCategory (string p0)
		{
			// Same string conversion, call and cleanup as SetBrand, targeting Java setCategory.
			const string __id = "setCategory.(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setDescription, built on first request.
		/// </summary>
		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDescription (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDescription", "(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetDescription_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetDescription (string p0)
		{
			// Same conversion and cleanup as SetBrand, targeting Java setDescription.
			const string __id = "setDescription.(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for setId, built on first request.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static IntPtr n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setId", "(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetId_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetId (string p0)
		{
			// Same conversion and cleanup as SetBrand, targeting Java setId.
			const string __id = "setId.(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The _Z suffix mirrors the JNI type code Z for boolean in the signature; the same naming
		/// yields _D for double and _I for int further down.
		/// </summary>
		static Delegate cb_setNewItem_Z;
#pragma warning disable 0169
		static Delegate GetSetNewItem_ZHandler ()
		{
			if (cb_setNewItem_Z == null)
				cb_setNewItem_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetNewItem_Z);
			return cb_setNewItem_Z;
		}

		/// <summary>
		/// The bool arrives by value, so unlike the string bridges there is no argument handle to
		/// convert.
		/// </summary>
		static IntPtr n_SetNewItem_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNewItem (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setNewItem' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNewItem", "(Z)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetNewItem_ZHandler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetNewItem (bool p0)
		{
			const string __id = "setNewItem.(Z)Lcom/elnonix/analytics/RetailEventTemplate;";
			// A boolean needs no Java object, so there is no local reference to create and no
			// try/finally to delete one.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for setTransactionId, built on first request.
		/// </summary>
		static Delegate cb_setTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionId_Ljava_lang_String_ == null)
				cb_setTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTransactionId_Ljava_lang_String_);
			return cb_setTransactionId_Ljava_lang_String_;
		}

		static IntPtr n_SetTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTransactionId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setTransactionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTransactionId", "(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetTransactionId_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetTransactionId (string p0)
		{
			// Same conversion and cleanup as SetBrand, targeting Java setTransactionId.
			const string __id = "setTransactionId.(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Each of the four SetValue overloads has its own delegate cache and bridge, because each
		/// binds a different JNI signature.
		/// </summary>
		static Delegate cb_setValue_D;
#pragma warning disable 0169
		static Delegate GetSetValue_DHandler ()
		{
			if (cb_setValue_D == null)
				cb_setValue_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetValue_D);
			return cb_setValue_D;
		}

		/// <summary>
		/// The double arrives by value and is passed straight to the managed SetValue(double).
		/// </summary>
		static IntPtr n_SetValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setValue", "(D)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetValue_DHandler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetValue (double p0)
		{
			// The D in the signature picks the Java double overload; for example, SetValue(2.5)
			// places 2.5 in the single argument slot unchanged.
			const string __id = "setValue.(D)Lcom/elnonix/analytics/RetailEventTemplate;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setValue_I;
#pragma warning disable 0169
		static Delegate GetSetValue_IHandler ()
		{
			if (cb_setValue_I == null)
				cb_setValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetValue_I);
			return cb_setValue_I;
		}

		/// <summary>
		/// The int arrives by value and goes to the managed SetValue(int), not the double overload.
		/// </summary>
		static IntPtr n_SetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setValue", "(I)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetValue_IHandler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetValue (int p0)
		{
			// C# overload resolution picks this method for an int argument, so SetValue(5) reaches
			// Java setValue(I) rather than setValue(D).
			const string __id = "setValue.(I)Lcom/elnonix/analytics/RetailEventTemplate;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_String_Handler ()
		{
			if (cb_setValue_Ljava_lang_String_ == null)
				cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_String_);
			return cb_setValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for the string overload of setValue; the Java string is read without taking
		/// ownership.
		/// </summary>
		static IntPtr n_SetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setValue", "(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetValue (string p0)
		{
			// A string value goes through the same NewString and DeleteLocalRef pair as SetBrand,
			// so SetValue("5") reaches a different Java method than SetValue(5).
			const string __id = "setValue.(Ljava/lang/String;)Lcom/elnonix/analytics/RetailEventTemplate;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the BigDecimal overload of setValue.
		/// </summary>
		static Delegate cb_setValue_Ljava_math_BigDecimal_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_setValue_Ljava_math_BigDecimal_ == null)
				cb_setValue_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_math_BigDecimal_);
			return cb_setValue_Ljava_math_BigDecimal_;
		}

		static IntPtr n_SetValue_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ElnoNix.Analytics.RetailEventTemplate __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The BigDecimal argument is wrapped without taking ownership, because the handle
			// belongs to the Java caller.
			global::Java.Math.BigDecimal p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='RetailEventTemplate']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
		[Register ("setValue", "(Ljava/math/BigDecimal;)Lcom/elnonix/analytics/RetailEventTemplate;", "GetSetValue_Ljava_math_BigDecimal_Handler")]
		public virtual unsafe global::ElnoNix.Analytics.RetailEventTemplate SetValue (global::Java.Math.BigDecimal p0)
		{
			const string __id = "setValue.(Ljava/math/BigDecimal;)Lcom/elnonix/analytics/RetailEventTemplate;";
			var __args = stackalloc JniArgumentValue [1];
			// A null BigDecimal is passed as a zero handle, which Java receives as null; otherwise
			// the wrapper's own handle is passed, so no local reference is created and none needs
			// deleting.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call has returned, so the collector cannot
			// finalize the wrapper and release its handle while Java is still using it.
			global::System.GC.KeepAlive (p0);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.RetailEventTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds this managed type to the Java class com/elnonix/analytics/RetailEventTemplate;
		/// every call above looks up its method ID through this object. Being static readonly, it
		/// is set when the type initializes, before any member above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/RetailEventTemplate", typeof (RetailEventTemplate));
	}
}
