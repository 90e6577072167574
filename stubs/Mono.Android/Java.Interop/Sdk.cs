// Stand-in for the com.elnonix Java SDK's own behaviour where the in-memory rules of Jvm are not
// enough: takeOff makes the shared UAirship and calls the ready callback; shared(callback) calls it
// with the shared UAirship once it has taken off and hands back a Cancelable.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	internal static class Sdk
	{
		const string Airship = "com/elnonix/UAirship";
		static readonly List<IntPtr> waiting = new List<IntPtr> ();
		static bool flying;

		public static object Invoke (JObj target, bool isStatic, string cls, string name, string sig, object[] args)
		{
			if (!isStatic || cls != Airship)
				return null;
			if (name == "takeOff") {
				var airship = Jvm.Find (Jvm.Singleton (Airship));
				airship.Props ["Application"] = args [0];
				if (args.Length > 1 && sig.Contains ("AirshipConfigOptions"))
					airship.Props ["AirshipConfigOptions"] = args [1];
				foreach (var state in new [] { airship, target }) {
					state.Props ["TakingOff"] = false;
					state.Props ["Flying"] = flying = true;
				}
				if (sig.Contains ("OnReadyCallback"))
					waiting.Add ((IntPtr) args [args.Length - 1]);
				Ready ();
				return Nothing;
			}
			if (name == "shared" && args.Length > 0) {
				waiting.Add ((IntPtr) args [args.Length - 1]);
				if (flying)
					Ready ();
				return Jvm.New ("com/elnonix/Cancelable").Handle;
			}
			if (name == "shared" && !flying)
				throw new InvalidOperationException ("Take off must be called before shared()");
			return null;
		}

		// Void results still stop the in-memory rules from running.
		static readonly object Nothing = new object ();

		static void Ready ()
		{
			var airship = Jvm.Singleton (Airship);
			var callbacks = waiting.ToArray ();
			waiting.Clear ();
			foreach (var callback in callbacks)
				if (callback != IntPtr.Zero)
					Jvm.CallJava (callback, "onAirshipReady", "(Lcom/elnonix/UAirship;)V", new object [] { airship });
		}
	}
}
