// Stand-in for Xamarin.Android's Java.Lang.Object (the managed peer of a Java object) and
// Java.Lang.Throwable: a handle into the in-memory Jvm, GetObject to find or make peers.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		public Object ()
		{
			if (Handle == IntPtr.Zero)
				SetHandle (Jvm.New (JavaClassName (GetType ())).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		/// <summary>
		/// Always null here, unlike Xamarin.Android, where Java.Lang.Object returns its members
		/// table.
		/// </summary>
		public virtual JniPeerMembers JniPeerMembers => null;

		protected virtual IntPtr ThresholdClass => Jvm.ClassObject ("java/lang/Object").Handle;

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The transfer argument is ignored, so no local reference is deleted and no global one is
		/// made as in Xamarin.Android; Bind keeps the first peer bound to a handle.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			Jvm.Bind (value, this);
		}

		/// <summary>
		/// Only the empty Dispose(bool) runs, so the handle stays set and bound to this peer,
		/// unlike Xamarin.Android, which also releases the Java reference.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { }

		public override string ToString () => Handle == IntPtr.Zero ? base.ToString () : Jvm.GetString ((IntPtr) Jvm.Invoke (Jvm.Find (Handle), "java/lang/Object", "toString", "()Ljava/lang/String;", new object [0]));

		internal static string JavaClassName (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			return reg != null ? reg.Name : "managed/" + type.FullName.Replace ('.', '/');
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
			=> (T) GetObject (handle, transfer, typeof (T));

		/// <summary>
		/// The peer already bound to the handle when it fits; else a new wrapper of the most derived
		/// registered type, of the interface's invoker, or of the abstract class's invoker.
		/// </summary>
		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = Jvm.Find (handle);
			if (o == null)
				return null;
			if (o.Peer != null && type.IsInstanceOfType (o.Peer))
				return o.Peer;
			var target = Jvm.TypeFor (o.Class);
			if (target == null || !type.IsAssignableFrom (target) || target.IsAbstract)
				target = type;
			if (target.IsInterface) {
				var connector = target.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				target = string.IsNullOrEmpty (connector) ? null : target.Assembly.GetType (connector.Split (',') [0].Trim ().Replace ('/', '+'));
			} else if (target.IsAbstract) {
				target = target.Assembly.GetType (target.FullName + "Invoker");
			}
			if (target == null)
				throw new InvalidCastException ("No managed wrapper for Java class " + o.Class + " as " + type);
			return Activator.CreateInstance (target, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static implicit operator Object (string value) => value == null ? null : new Java.Lang.String (value);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (Jvm.Find (handle)?.Props.Keys.Contains ("Message") == true ? Jvm.GetString ((IntPtr) Jvm.Find (handle).Props ["Message"]) : null)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			Jvm.Bind (value, this);
		}

		public Throwable (string message) : base (message)
		{
			var o = Jvm.New (Java.Lang.Object.JavaClassName (GetType ()));
			o.Props ["Message"] = Jvm.NewString (message);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public IntPtr Handle { get; private set; }
		public JniObjectReference PeerReference => new JniObjectReference (Handle);
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => Jvm.ClassObject ("java/lang/Throwable").Handle;
		protected virtual Type ThresholdType => typeof (Throwable);
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Exception (string message) : base (message) { }
	}
}
