// Stand-in for what the device and the Java SDK do on their own: the host (an example or a test)
// uses JavaHost to see the listeners Java holds and to call them back, as Java would on a push,
// a location update or an app-state change.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaHost
	{
		/// <summary>The listeners registered on owner through add{slot}/set{slot}.</summary>
		public static IList<IJavaObject> Listeners (IJavaObject owner, string slot)
			=> Jvm.Listeners (Jvm.Find (owner.Handle), slot).Select (h => (IJavaObject) Java.Lang.Object.GetObject<Java.Lang.Object> (h, JniHandleOwnership.DoNotTransfer)).ToList ();

		/// <summary>
		/// Calls method (JNI signature sig) on every listener registered on owner under slot, with
		/// args given as managed values (strings, peers, primitives). Returns how many were called.
		/// </summary>
		public static int Raise (IJavaObject owner, string slot, string method, string sig, params object [] args)
		{
			var listeners = Jvm.Listeners (Jvm.Find (owner.Handle), slot).ToList ();
			foreach (var listener in listeners)
				Call (listener, method, sig, args);
			return listeners.Count;
		}

		/// <summary>Java calling method on a single object (a callback handed to the SDK).</summary>
		public static object Call (IJavaObject target, string method, string sig, params object [] args) => Call (target.Handle, method, sig, args);

		static object Call (IntPtr target, string method, string sig, object [] args)
		{
			string ret;
			var types = Jvm.ArgTypes (sig, out ret);
			var jni = args.Select ((a, i) => types [i][0] == 'L' || types [i][0] == '[' ? (object) Jvm.ToJni (a) : a).ToArray ();
			var result = Jvm.CallJava (target, method, sig, jni);
			return ret [0] == 'L' ? Jvm.FromJni ((IntPtr) result, typeof (Java.Lang.Object)) : result;
		}
	}
}
