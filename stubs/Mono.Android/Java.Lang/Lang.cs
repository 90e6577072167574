// Stand-in for the java.lang types the ElnoNix binding names (Class, String, Integer, Long, Double,
// Boolean, ICharSequence, IIterable, Annotation.IAnnotation) as Xamarin.Android binds them.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// Declares only Length and ToString, while the Xamarin.Android interface also has CharAt and
	/// SubSequenceFormatted.
	/// </summary>
	public interface ICharSequence : IJavaObject, IEnumerable<char>
	{
		int Length ();
		string ToString ();
	}

	/// <summary>
	/// Empty here, while Xamarin.Android's IIterable declares Iterator.
	/// </summary>
	public interface IIterable : IJavaObject { }

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public string Name => ((string) Jvm.Find (Handle).Value).Replace ('/', '.');
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public String (string value) : base (Jvm.NewString (value ?? ""), JniHandleOwnership.TransferLocalRef) { }
		public int Length () => ToString ().Length;
		public override string ToString () => Jvm.GetString (Handle);
		public IEnumerator<char> GetEnumerator () => ToString ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public abstract class Number : Object
	{
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected Number (object value, string cls) : base (Jvm.New (cls, value).Handle, JniHandleOwnership.TransferLocalRef) { }
		protected object Value => Jvm.Find (Handle).Value;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Integer (int value) : base (value, "java/lang/Integer") { }
		public int IntValue () => Convert.ToInt32 (Value);
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Long (long value) : base (value, "java/lang/Long") { }
		public long LongValue () => Convert.ToInt64 (Value);
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Double (double value) : base (value, "java/lang/Double") { }
		public double DoubleValue () => Convert.ToDouble (Value);
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Boolean (bool value) : base (Jvm.New ("java/lang/Boolean", value).Handle, JniHandleOwnership.TransferLocalRef) { }
		public bool BooleanValue () => (bool) Jvm.Find (Handle).Value;
	}
}

namespace Java.Lang.Annotation
{
	public interface IAnnotation : IJavaObject
	{
		Class AnnotationType ();
		bool Equals (Java.Lang.Object obj);
		int GetHashCode ();
		string ToString ();
	}
}
