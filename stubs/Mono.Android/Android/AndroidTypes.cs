// Stand-in for the Android framework and support-library types the ElnoNix binding names: bound peers of
// in-memory Java objects (no behaviour beyond the Jvm's in-memory rules).
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : global::Android.Content.Context
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Application () { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : global::Android.Content.Context
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Activity () { }
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : global::Java.Lang.Object
	{
		protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Notification () { }
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public partial class NotificationChannel : global::Java.Lang.Object
	{
		protected NotificationChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public partial class Context : global::Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Context () { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : global::Java.Lang.Object
	{
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Intent () { }
	}
}

namespace Android.Content.PM
{
	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public partial class ApplicationInfo : global::Java.Lang.Object
	{
		protected ApplicationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : global::Java.Lang.Object
	{
		protected PackageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : global::Java.Lang.Object
	{
		protected PackageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public partial class SQLiteDatabase : global::Java.Lang.Object
	{
		protected SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public partial class Drawable : global::Java.Lang.Object
	{
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public partial class Uri : global::Java.Lang.Object
	{
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public partial class Bundle : global::Java.Lang.Object
	{
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Bundle () { }
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public partial class Looper : global::Java.Lang.Object
	{
		protected Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public partial class Parcel : global::Java.Lang.Object
	{
		protected Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject { }

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	internal class IParcelableInvoker : global::Java.Lang.Object, IParcelable
	{
		public IParcelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject { }

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal class IParcelableCreatorInvoker : global::Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject { }

	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	internal class IAttributeSetInvoker : global::Java.Lang.Object, IAttributeSet
	{
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : global::Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject { }

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		internal class IOnClickListenerInvoker : global::Java.Lang.Object, IOnClickListener
		{
			public IOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public partial class ViewGroup : global::Android.Views.View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : global::Java.Lang.Object
	{
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : global::Android.Views.ViewGroup
	{
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : global::Android.Views.ViewGroup
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public partial class AbsListView : global::Android.Views.ViewGroup
	{
		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : global::Java.Lang.Object
	{
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Fragment () { }
	}

	[Register ("android/support/v4/app/RemoteInput", DoNotGenerateAcw = true)]
	public partial class RemoteInput : global::Java.Lang.Object
	{
		protected RemoteInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class NotificationCompat
	{
		[Register ("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : global::Java.Lang.Object
		{
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/v4/app/NotificationCompat$Style", DoNotGenerateAcw = true)]
		public partial class Style : global::Java.Lang.Object
		{
			protected Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/support/v4/app/NotificationCompat$Extender", "", "Android.Support.V4.App.NotificationCompat/IExtenderInvoker")]
		public partial interface IExtender : IJavaObject { }

		[Register ("android/support/v4/app/NotificationCompat$Extender", DoNotGenerateAcw = true)]
		internal class IExtenderInvoker : global::Java.Lang.Object, IExtender
		{
			public IExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}

		[Register ("android/support/v4/app/NotificationCompat$Action", DoNotGenerateAcw = true)]
		public partial class Action : global::Java.Lang.Object
		{
			protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[Register ("android/support/v4/app/NotificationCompat$Action$Extender", "", "Android.Support.V4.App.NotificationCompat/Action/IExtenderInvoker")]
			public partial interface IExtender : IJavaObject { }

			[Register ("android/support/v4/app/NotificationCompat$Action$Extender", DoNotGenerateAcw = true)]
			internal class IExtenderInvoker : global::Java.Lang.Object, IExtender
			{
				public IExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
			}
		}
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : global::Java.Lang.Object
	{
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public WebViewClient () { }
	}
}

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public partial class Location : global::Java.Lang.Object
	{
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Stores the provider as a string handle in the object's Props instead of running the Java
		/// Location(String) constructor, and Provider reads it back from there.
		/// </summary>
		public Location (string provider) { global::Java.Interop.Jvm.Find (Handle).Props ["Provider"] = global::Java.Interop.Jvm.NewString (provider); }
		public string Provider => global::Java.Interop.Jvm.GetString ((IntPtr) global::Java.Interop.Jvm.Find (Handle).Props ["Provider"]);
	}
}
