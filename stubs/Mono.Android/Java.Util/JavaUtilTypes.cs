// Stand-in for the java.util and java.math types the ElnoNix binding names: bound peers of
// in-memory Java objects (no behaviour beyond the Jvm's in-memory rules).
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : global::Java.Lang.Object
	{
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Unlike Xamarin.Android, where new Date() makes a java.util.Date holding the current
		/// time, this makes an in-memory entry with no value, so it carries no time.
		/// </summary>
		public Date () { }
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public partial interface IIterator : IJavaObject { }

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal class IIteratorInvoker : global::Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public partial class TimeUnit : global::Java.Lang.Object
	{
		protected TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
	public partial interface IFuture : IJavaObject { }

	[Register ("java/util/concurrent/Future", DoNotGenerateAcw = true)]
	internal class IFutureInvoker : global::Java.Lang.Object, IFuture
	{
		public IFutureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/concurrent/Callable", "", "Java.Util.Concurrent.ICallableInvoker")]
	public partial interface ICallable : IJavaObject { }

	[Register ("java/util/concurrent/Callable", DoNotGenerateAcw = true)]
	internal class ICallableInvoker : global::Java.Lang.Object, ICallable
	{
		public ICallableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public partial class BigDecimal : global::Java.Lang.Object
	{
		protected BigDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
