// Stand-in for Xamarin.Android's JNIEnv, JValue, JNINativeWrapper, XAPeerMembers, CharSequence and
// TypeManager: the legacy JNI calls of the generated code, resolved against the in-memory Jvm.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (sbyte value) { this.value = new JniArgumentValue (value); }
		public JValue (char value) { this.value = new JniArgumentValue (value); }
		public JValue (short value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (long value) { this.value = new JniArgumentValue (value); }
		public JValue (float value) { this.value = new JniArgumentValue (value); }
		public JValue (double value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject value) { this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }

		internal object Read (char type) => value.Read (type);
	}

	public static unsafe class JNIEnv
	{
		static object [] Args (string sig, JValue* args)
		{
			string ret;
			var types = Jvm.ArgTypes (sig, out ret);
			var values = new object [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].Read (types [i][0]);
			return values;
		}

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var m = Jvm.Method (jmethod);
			var o = Jvm.Find (jobject);
			return Jvm.Invoke (o, o.Class, m.Key, m.Value, Args (m.Value, args));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static IntPtr NewString (string text) => Jvm.NewString (text);
		/// <summary>
		/// The transfer argument is ignored, so no reference is released, whereas Xamarin.Android
		/// frees the handle when ownership is transferred.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => Jvm.GetString (value);
		/// <summary>
		/// Empty in this stub; in Xamarin.Android these release the JNI reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }
		/// <summary>
		/// Returns the same handle instead of creating a new global reference as JNI does.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.ClassObject (Jvm.Find (jobject).Class).Handle;
		/// <summary>
		/// Only tests obj for non-null and ignores clazz, unlike JNI, which checks the object's
		/// class against clazz.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;
		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.Find (jobject)?.Class.Replace ('/', '.');
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (name, signature);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		/// <summary>
		/// jclass is ignored and dispatch follows the object's class like a virtual call, unlike
		/// JNI, which runs the given class's implementation.
		/// </summary>
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod (jobject, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] parms)
		{
			var o = Jvm.New (jniClassName);
			fixed (JValue* p = parms)
				o.Init = Args (signature, p);
			return o.Handle;
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, JValue* parms)
		{
			var o = Jvm.New (jniClassName);
			o.Init = Args (signature, parms);
			return o.Handle;
		}

		public static IntPtr StartCreateInstance (Type type, string signature, JValue* parms)
			=> StartCreateInstance (type.GetCustomAttributes (typeof (RegisterAttribute), true).Cast<RegisterAttribute> ().FirstOrDefault ()?.Name ?? "managed/" + type.FullName, signature, parms);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* parms)
		{
			var o = Jvm.New ((string) Jvm.Find (jclass).Value);
			o.Init = Args (Jvm.Method (constructorId).Value, parms);
			return o.Handle;
		}

		/// <summary>
		/// Empty here, so no Java constructor runs with the arguments StartCreateInstance saved in
		/// Init; Xamarin.Android invokes the constructor in this step.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] parms) { }
		public static void FinishCreateInstance (IntPtr instance, string signature, JValue* parms) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* parms) { }

		public static T [] GetArray<T> (IntPtr array_ptr)
		{
			var o = Jvm.Find (array_ptr);
			return o == null ? null : ((Array) o.Value).Cast<object> ().Select (v => v is IntPtr && typeof (T) != typeof (IntPtr) ? (T) Jvm.FromJni ((IntPtr) v, typeof (T)) : (T) v).ToArray ();
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var o = Jvm.Find (array_ptr);
			if (o == null)
				return null;
			var raw = (Array) o.Value;
			var result = Array.CreateInstance (element_type, raw.Length);
			for (int i = 0; i < raw.Length; i++) {
				var v = raw.GetValue (i);
				result.SetValue (v is IntPtr && element_type != typeof (IntPtr) ? Jvm.FromJni ((IntPtr) v, element_type) : v, i);
			}
			return result;
		}

		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var raw = array.Select (v => typeof (T).IsPrimitive ? (object) v : Jvm.ToJni (v)).ToArray ();
			return Jvm.New ("[" + typeof (T).Name, raw).Handle;
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (src != IntPtr.Zero && dest != null)
				Array.Copy (GetArray<T> (src), dest, dest.Length);
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var o = Jvm.Find (dest);
			if (o != null && src != null)
				o.Value = src.Select (v => typeof (T).IsPrimitive ? (object) v : Jvm.ToJni (v)).ToArray ();
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, whereas Xamarin.Android wraps it so managed exceptions
		/// are marshalled back to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string value) => Jvm.NewString (value);
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : Jvm.NewString (value.ToString ());
	}
}

namespace Java.Interop
{
	/// <summary>Package lookups handed over by a binding's __TypeRegistrations.</summary>
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
		}

		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			Converter<string, Type> lookup;
			lock (packages)
				return slash > 0 && packages.TryGetValue (javaType.Substring (0, slash), out lookup) ? lookup (javaType) : null;
		}
	}
}
