/*
 * Bridges an abstract Java class, whose onCreate receives an SQLiteDatabase, to .NET in both
 * directions. When Java calls onCreate on an object backed by a managed subclass, the runtime asks
 * the handler named in the Register attribute for a delegate. n_OnCreate then turns the raw JNI
 * handles into managed objects and calls the managed override. DataManagerInvoker is the concrete
 * type that wraps a Java instance of the abstract class, and its OnCreate calls back into the Java
 * method. Both paths rely on the name and signature strings matching the Java declaration exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.util']/class[@name='DataManager']"
	[global::Android.Runtime.Register ("com/elnonix/util/DataManager", DoNotGenerateAcw=true)]
	public abstract partial class DataManager : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/util/DataManager", typeof (DataManager));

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

		protected DataManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This delegate is created on the first request and then reused for every native call.
		/// </summary>
		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on OnCreate,
		/// so renaming it breaks the link to the Java method.
		/// </summary>
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// This is the entry point Java reaches: jnienv is the JNI environment, native__this the
		/// Java object, and native_p0 the database.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the JNI call, so the
			// wrappers must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Util.DataManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lands in the managed subclass's override.
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='DataManager']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		protected abstract void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase p0);
	}

	[global::Android.Runtime.Register ("com/elnonix/util/DataManager", DoNotGenerateAcw=true)]
	internal partial class DataManagerInvoker : DataManager {
		/// <summary>
		/// Wraps a Java DataManager instance so that the abstract type can still be handed to
		/// managed code.
		/// </summary>
		public DataManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// This table is keyed to the same Java class but names DataManagerInvoker as the managed
		/// type, which ThresholdType reports.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/util/DataManager", typeof (DataManagerInvoker));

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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.util']/class[@name='DataManager']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		protected override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase p0)
		{
			// Holds the method name plus its JNI signature: one SQLiteDatabase argument and a void
			// (V) return.
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
			try {
				// Reserves one argument slot on the stack, so no heap allocation happens per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null database is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until the Java call returns, so its handle is not released
				// mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
