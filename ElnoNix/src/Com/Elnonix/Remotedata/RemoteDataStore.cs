/*
 * Wraps the Java class com/elnonix/remotedata/RemoteDataStore, a DataManager subclass, so managed
 * code can create it, read its stored RemoteDataPayload set and save a new set. Each member
 * invokes the Java method by name and signature through _members, converting sets with JavaSet and
 * strings with JNIEnv. The cb_ fields, Get...Handler methods and n_ callbacks route Java calls
 * back to managed overrides, including OnCreate, which receives an SQLiteDatabase. Every temporary
 * local reference made for a call is deleted in a finally block, so an exception thrown in Java
 * does not leak it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Remotedata {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataStore']"
	[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteDataStore", DoNotGenerateAcw=true)]
	public class RemoteDataStore : global::ElnoNix.Util.DataManager {


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataStore']/constructor[@name='RemoteDataStore' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe RemoteDataStore (global::Android.Content.Context p0, string p1, string p2)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this instance already has one attached.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Both strings become Java local references before the try block. A null string gives
			// a null reference, which the finally block can delete without effect.
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			const string __id = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Creates the Java object for this instance's runtime type. SetHandle takes over
				// the returned reference before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws. It keeps the Context wrapper reachable through
				// the call and frees the two string references created above.
				global::System.GC.KeepAlive (p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static global::System.Delegate cb_getPayloads;
#pragma warning disable 0169
		static global::System.Delegate GetGetPayloadsHandler ()
		{
			if (cb_getPayloads == null)
				cb_getPayloads = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetPayloads);
			return cb_getPayloads;
		}

		static IntPtr n_GetPayloads (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Remotedata.RemoteDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection into a local reference to a Java Set for the caller.
			// A null collection becomes a null reference.
			return global::Android.Runtime.JavaSet<global::Com.Elnonix.Remotedata.RemoteDataPayload>.ToLocalJniHandle (__this.Payloads);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataStore']/method[@name='getPayloads' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Elnonix.Remotedata.RemoteDataPayload> Payloads {
			// Read-only property. Java's getPayloads returns a java.util.Set, which is exposed
			// here as an ICollection.
			[Register ("getPayloads", "()Ljava/util/Set;", "GetGetPayloadsHandler")]
			get {
				const string __id = "getPayloads.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the returned local reference and wraps it as a
				// set-backed ICollection. A null Java result gives null.
				return global::Android.Runtime.JavaSet<global::Com.Elnonix.Remotedata.RemoteDataPayload>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		static global::System.Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Remotedata.RemoteDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The database is wrapped without ownership because the Java caller keeps its
			// reference.
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataStore']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		protected override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase p0)
		{
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// OnCreate is a protected override of DataManager's method, so this call reaches the
			// Java onCreate of the object's actual class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the database wrapper reachable until the Java call that used its raw handle
			// has returned.
			global::System.GC.KeepAlive (p0);
		}

		static global::System.Delegate cb_savePayloads_Ljava_util_Set_;
#pragma warning disable 0169
		static global::System.Delegate GetSavePayloads_Ljava_util_Set_Handler ()
		{
			if (cb_savePayloads_Ljava_util_Set_ == null)
				cb_savePayloads_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, bool>) n_SavePayloads_Ljava_util_Set_);
			return cb_savePayloads_Ljava_util_Set_;
		}

		static bool n_SavePayloads_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elnonix.Remotedata.RemoteDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Remotedata.RemoteDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java set is wrapped with DoNotTransfer, so the caller keeps ownership
			// while the override reads it.
			global::System.Collections.Generic.ICollection<global::Com.Elnonix.Remotedata.RemoteDataPayload> p0 = global::Android.Runtime.JavaSet<global::Com.Elnonix.Remotedata.RemoteDataPayload>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SavePayloads (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteDataStore']/method[@name='savePayloads' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;com.elnonix.remotedata.RemoteDataPayload&gt;']]"
		[Register ("savePayloads", "(Ljava/util/Set;)Z", "GetSavePayloads_Ljava_util_Set_Handler")]
		public virtual unsafe bool SavePayloads (global::System.Collections.Generic.ICollection<global::Com.Elnonix.Remotedata.RemoteDataPayload> p0)
		{
			const string __id = "savePayloads.(Ljava/util/Set;)Z";
			// Converts the payload collection into a local reference to a Java Set. The finally
			// block deletes it whether savePayloads returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Com.Elnonix.Remotedata.RemoteDataPayload>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The boolean from Java is returned as is. This wrapper attaches no extra meaning
				// to false.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The new modifier hides DataManager's peer-member table, so every lookup above uses
		/// RemoteDataStore's Java class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteDataStore", typeof (RemoteDataStore));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java RemoteDataStore handle without running a Java constructor.
		/// transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected RemoteDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
