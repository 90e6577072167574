/*
 * Exposes the Java listener callback as a managed Location event. The first handler added creates
 * one listener implementor and registers it with AddLocationListener, and later handlers attach to
 * that same implementor. When removal leaves it empty, it is unregistered through
 * RemoveLocationListener.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Location
{
	public partial class UALocationManager
	{
		public event EventHandler<LocationEventArgs> Location {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Location.ILocationListener, global::ElnoNix.Location.ILocationListenerImplementor> (
						ref weak_implementor_AddLocationListener,
						__CreateILocationListenerImplementor,
						AddLocationListener,
						(__h) => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Location.ILocationListener, global::ElnoNix.Location.ILocationListenerImplementor> (
						ref weak_implementor_AddLocationListener,
						global::ElnoNix.Location.ILocationListenerImplementor.__IsEmpty,
						(__v) => RemoveLocationListener (__v),
						(__h) => __h.Handler -= value);
			}
		}

		global::ElnoNix.Location.ILocationListenerImplementor __CreateILocationListenerImplementor ()
		{
			return new global::ElnoNix.Location.ILocationListenerImplementor (this);
		}
	}
}
