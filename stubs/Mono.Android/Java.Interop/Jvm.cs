// Stand-in for the JVM and the com.elnonix Java SDK behind the Xamarin.Android binding: an in-memory
// object model. Every Java object is an entry with a handle, a class name, a value (strings, lists,
// maps, boxed numbers) and a property bag. Constructors make entries; setX/getX/isX store and read
// back; add.../remove... and set...Listener keep listeners that JavaHost can call back; static
// shared()/getInstance() give one instance per class; takeOff and shared(callback) call back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	internal sealed class JObj
	{
		public IntPtr Handle;
		public string Class;
		public object Value;
		public object[] Init = new object[0];
		public readonly Dictionary<string, object> Props = new Dictionary<string, object> ();
		public readonly Dictionary<string, List<IntPtr>> Slots = new Dictionary<string, List<IntPtr>> ();
		public readonly Dictionary<string, object> Keyed = new Dictionary<string, object> ();
		public object Peer;
	}

	internal static class Jvm
	{
		static readonly object gate = new object ();
		/// <summary>
		/// Entries are never removed, so every handle stays valid for the whole process, unlike a
		/// JVM, where a deleted reference or a collected object makes its handle invalid.
		/// </summary>
		static readonly Dictionary<IntPtr, JObj> objects = new Dictionary<IntPtr, JObj> ();
		static readonly Dictionary<string, JObj> classes = new Dictionary<string, JObj> ();
		static readonly Dictionary<string, IntPtr> singletons = new Dictionary<string, IntPtr> ();
		static readonly List<KeyValuePair<string, string>> methodIds = new List<KeyValuePair<string, string>> ();
		static long next = 0x1000;

		public static JObj New (string cls, object value = null)
		{
			lock (gate) {
				var o = new JObj { Handle = new IntPtr (next += 8), Class = cls, Value = value };
				objects [o.Handle] = o;
				return o;
			}
		}

		public static JObj Find (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				JObj o;
				if (!objects.TryGetValue (handle, out o))
					throw new ArgumentException ("No Java object has handle 0x" + handle.ToString ("x"));
				return o;
			}
		}

		public static JObj ClassObject (string cls)
		{
			lock (gate) {
				JObj c;
				if (!classes.TryGetValue (cls, out c))
					classes [cls] = c = New ("java/lang/Class", cls);
				return c;
			}
		}

		public static void Bind (IntPtr handle, object peer)
		{
			var o = Find (handle);
			if (o != null && o.Peer == null)
				o.Peer = peer;
		}

		public static IntPtr MethodId (string name, string sig)
		{
			lock (gate) {
				methodIds.Add (new KeyValuePair<string, string> (name, sig));
				return new IntPtr (methodIds.Count);
			}
		}

		public static KeyValuePair<string, string> Method (IntPtr id)
		{
			lock (gate)
				return methodIds [(int) id - 1];
		}

		// Strings, boxed numbers and managed values cross to Java here.
		public static IntPtr NewString (string s) => s == null ? IntPtr.Zero : New ("java/lang/String", s).Handle;

		public static string GetString (IntPtr h) => Find (h)?.Value?.ToString ();

		public static IntPtr ToJni (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return NewString (s);
			case IJavaObject j: return j.Handle;
			case bool b: return New ("java/lang/Boolean", b).Handle;
			case int i: return New ("java/lang/Integer", i).Handle;
			case long l: return New ("java/lang/Long", l).Handle;
			case double d: return New ("java/lang/Double", d).Handle;
			case float f: return New ("java/lang/Float", f).Handle;
			default: throw new NotSupportedException ("Cannot hand " + value.GetType () + " to Java");
			}
		}

		public static object FromJni (IntPtr h, Type t)
		{
			if (h == IntPtr.Zero)
				return null;
			if (t == typeof (string))
				return GetString (h);
			if (t.IsPrimitive)
				return Convert.ChangeType (Find (h).Value, t);
			return Java.Lang.Object.GetObject (h, JniHandleOwnership.DoNotTransfer, t);
		}

		public static bool JavaEquals (IntPtr a, IntPtr b)
		{
			if (a == b)
				return true;
			var x = Find (a); var y = Find (b);
			return x != null && y != null && x.Value != null && !(x.Value is System.Collections.IList) && Equals (x.Value, y.Value);
		}

		// Signatures: "name.(args)ret" for methods, "(args)V" for constructors.
		public static void Split (string encoded, out string name, out string sig)
		{
			int dot = encoded.IndexOf ('(');
			name = dot > 0 ? encoded.Substring (0, dot - 1) : "<init>";
			sig = encoded.Substring (dot);
		}

		public static List<string> ArgTypes (string sig, out string ret)
		{
			var list = new List<string> ();
			int i = 1;
			while (sig [i] != ')')
				list.Add (ReadType (sig, ref i));
			i++;
			ret = ReadType (sig, ref i);
			return list;
		}

		static string ReadType (string sig, ref int i)
		{
			int start = i;
			while (sig [i] == '[')
				i++;
			if (sig [i] == 'L')
				i = sig.IndexOf (';', i);
			i++;
			return sig.Substring (start, i - start);
		}

		public static unsafe object[] ReadArgs (List<string> types, JniArgumentValue* args)
		{
			var values = new object [types.Count];
			for (int i = 0; i < types.Count; i++)
				values [i] = args [i].Read (types [i][0]);
			return values;
		}

		static object Default (string type)
		{
			switch (type [0]) {
			case 'Z': return false;
			case 'B': return (sbyte) 0;
			case 'C': return '\0';
			case 'S': return (short) 0;
			case 'I': return 0;
			case 'J': return 0L;
			case 'F': return 0f;
			case 'D': return 0d;
			case 'V': return null;
			default: return IntPtr.Zero;
			}
		}

		static string ClassOf (string type) => type.StartsWith ("L") ? type.Substring (1, type.Length - 2) : type;

		static IntPtr NewOfType (string type)
		{
			var cls = ClassOf (type);
			switch (cls) {
			case "java/lang/String": case "java/lang/Object": case "java/lang/CharSequence":
			case "java/lang/Integer": case "java/lang/Long": case "java/lang/Double": case "java/lang/Boolean":
				return IntPtr.Zero;
			case "java/util/List": case "java/util/ArrayList": case "java/util/Collection":
				return New ("java/util/ArrayList", new List<IntPtr> ()).Handle;
			case "java/util/Set": case "java/util/HashSet":
				return New ("java/util/HashSet", new List<IntPtr> ()).Handle;
			case "java/util/Map": case "java/util/HashMap":
				return New ("java/util/HashMap", new List<KeyValuePair<IntPtr, IntPtr>> ()).Handle;
			}
			return type.StartsWith ("[") ? IntPtr.Zero : New (cls).Handle;
		}

		/// <summary>
		/// A call that the Java side makes on an object: a managed implementation (listener,
		/// callback, managed subclass) gets it through its [Register]ed member; a Java object
		/// gets the in-memory rules.
		/// </summary>
		public static object CallJava (IntPtr target, string name, string sig, object[] args)
		{
			var o = Find (target);
			var m = o.Peer != null && IsManaged (o.Peer.GetType ()) ? FindRegistered (o.Peer.GetType (), name, sig) : null;
			if (m == null)
				return Invoke (o, o.Class, name, sig, args);
			string ret;
			var types = ArgTypes (sig, out ret);
			var ps = m.GetParameters ();
			var managed = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				managed [i] = types [i][0] == 'L' || types [i][0] == '[' ? FromJni ((IntPtr) args [i], ps [i].ParameterType) : args [i];
			var result = m.Invoke (o.Peer, managed);
			return ret == "V" ? null : ret [0] == 'L' || ret [0] == '[' ? (object) ToJni (result) : result;
		}

		static bool IsManaged (Type t)
		{
			var reg = t.GetCustomAttribute<RegisterAttribute> (false);
			return !(reg != null && reg.DoNotGenerateAcw) && !t.Name.EndsWith ("Invoker");
		}

		static MethodInfo FindRegistered (Type t, string name, string sig)
		{
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (var type in new [] { t }.Concat (t.GetInterfaces ())) {
				for (var k = type; k != null; k = k.BaseType) {
					foreach (var m in k.GetMethods (flags | BindingFlags.DeclaredOnly)) {
						var reg = m.GetCustomAttribute<RegisterAttribute> (false);
						if (reg == null || reg.Name != name || reg.Signature != sig)
							continue;
						if (!type.IsInterface)
							return m;
						var map = t.GetInterfaceMap (type);
						return map.TargetMethods [Array.IndexOf (map.InterfaceMethods, m)];
					}
				}
			}
			return null;
		}

		/// <summary>The in-memory rules: what a Java method does in this stand-in.</summary>
		public static object Invoke (JObj self, string cls, string name, string sig, object[] args)
		{
			string ret;
			ArgTypes (sig, out ret);
			var target = self ?? ClassObject (cls);
			lock (gate) {
				var sdk = Sdk.Invoke (target, self == null, cls, name, sig, args);
				if (sdk != null)
					return sdk;
				if (self == null && (name == "shared" || name == "getInstance") && ret [0] == 'L') {
					IntPtr single;
					if (!singletons.TryGetValue (cls, out single))
						singletons [cls] = single = New (cls).Handle;
					return single;
				}
				// addX/setX/putX (key, value) and getX (key): a value kept under a string key.
				string key = args.Length > 0 && args [0] is IntPtr && Find ((IntPtr) args [0])?.Value is string ? (string) Find ((IntPtr) args [0]).Value : null;
				if (key != null && args.Length == 2 && (name.StartsWith ("add") || name.StartsWith ("set") || name.StartsWith ("put"))) {
					target.Keyed [key] = args [1];
					return ret == "V" ? null : ret [0] == 'L' ? (object) target.Handle : Default (ret);
				}
				if (key != null && args.Length == 1 && name.StartsWith ("get") && target.Keyed.ContainsKey (key))
					return target.Keyed [key];
				if (key != null && args.Length == 1 && name.StartsWith ("remove") && target.Keyed.Remove (key))
					return ret == "Z" ? (object) true : Default (ret);
				string prop = Property (name, args.Length);
				if (prop != null && name.StartsWith ("set") && args.Length > 0) {
					target.Props [prop] = args.Length == 1 ? args [0] : args;
					return ret == "V" ? null : ret [0] == 'L' ? (object) target.Handle : Default (ret);
				}
				if (prop != null && args.Length == 0) {
					object v;
					if (!target.Props.TryGetValue (prop, out v))
						target.Props [prop] = v = ret [0] == 'L' || ret [0] == '[' ? NewOfType (ret) : Default (ret);
					return v;
				}
				if ((name.StartsWith ("add") || name.StartsWith ("remove")) && args.Length == 1 && args [0] is IntPtr) {
					var slotName = name.Substring (name.StartsWith ("add") ? 3 : 6);
					List<IntPtr> slot;
					if (!target.Slots.TryGetValue (slotName, out slot))
						target.Slots [slotName] = slot = new List<IntPtr> ();
					bool changed = name.StartsWith ("add") ? Add (slot, (IntPtr) args [0]) : slot.Remove ((IntPtr) args [0]);
					return ret == "Z" ? changed : ret [0] == 'L' ? (object) target.Handle : Default (ret);
				}
				switch (name) {
				case "<init>":
					target.Init = args;
					return null;
				case "toString":
					// For an object with no value this prints the handle in hex after the class
					// name, where Java's Object.toString prints the hex hashCode, and for a list
					// the value's .NET ToString gives its type name, not Java's bracketed
					// elements.
					return NewString (target.Value?.ToString () ?? target.Class.Replace ('/', '.') + "@" + target.Handle.ToString ("x"));
				case "equals":
					// Lists are equal only when they share a handle, unlike java.util.List.equals,
					// which compares elements; entries holding strings or boxed numbers compare by
					// their .NET values.
					return JavaEquals (target.Handle, (IntPtr) args [0]);
				case "hashCode":
					// For a string this is the .NET string hash, which need not match Java's
					// String.hashCode.
					return target.Value?.GetHashCode () ?? target.Handle.GetHashCode ();
				case "build":
					var built = New (ClassOf (ret));
					foreach (var p in target.Props)
						built.Props [p.Key] = p.Value;
					return built.Handle;
				}
				if (name.EndsWith ("Value") && target.Value != null && ret.Length == 1)
					return Convert.ChangeType (target.Value, Default (ret).GetType ());
				if (ret [0] == 'L' && ClassOf (ret) == target.Class)
					return target.Handle;
				if (self == null && ret [0] == 'L' && ClassOf (ret) == cls) {
					var made = New (cls);
					made.Init = args;
					return made.Handle;
				}
				// A call that no rule matches runs no Java code; by return type it gives a new
				// blank object or empty collection, null, zero or false.
				return ret [0] == 'L' ? NewOfType (ret) : Default (ret);
			}
		}

		static bool Add (List<IntPtr> slot, IntPtr value)
		{
			if (slot.Contains (value))
				return false;
			slot.Add (value);
			return true;
		}

		// setFoo / getFoo / isFoo all name the property Foo.
		static string Property (string name, int argc)
		{
			foreach (var prefix in new [] { "set", "get", "is" })
				if (name.Length > prefix.Length && name.StartsWith (prefix) && char.IsUpper (name [prefix.Length]))
					return prefix == "set" || argc == 0 ? name.Substring (prefix.Length) : null;
			return null;
		}

		public static IEnumerable<IntPtr> Listeners (JObj owner, string slot)
		{
			List<IntPtr> list;
			lock (gate) {
				var all = owner.Slots.TryGetValue (slot, out list) ? list.ToList () : new List<IntPtr> ();
				object set;
				if (owner.Props.TryGetValue (slot, out set) && set is IntPtr && (IntPtr) set != IntPtr.Zero)
					all.Add ((IntPtr) set);
				return all;
			}
		}

		public static IntPtr Singleton (string cls)
		{
			lock (gate) {
				IntPtr single;
				if (!singletons.TryGetValue (cls, out single))
					singletons [cls] = single = New (cls).Handle;
				return single;
			}
		}

		// Managed types registered for Java class names, found through the binding's __TypeRegistrations
		// (as the Xamarin.Android runtime does) and the [Register] attributes of the loaded assemblies.
		static Dictionary<string, Type> typeMap;
		static int assembliesSeen;

		public static Type TypeFor (string cls)
		{
			lock (gate) {
				var loaded = AppDomain.CurrentDomain.GetAssemblies ();
				if (typeMap == null || loaded.Length != assembliesSeen) {
					typeMap = new Dictionary<string, Type> ();
					assembliesSeen = loaded.Length;
					foreach (var asm in loaded) {
						if (asm != typeof (Jvm).Assembly && !asm.GetReferencedAssemblies ().Any (a => a.Name == typeof (Jvm).Assembly.GetName ().Name))
							continue;
						asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
						Type[] types;
						try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (x => x != null).ToArray (); }
						foreach (var t in types) {
							var reg = t.GetCustomAttribute<RegisterAttribute> (false);
							if (reg != null && !t.IsInterface && !t.IsGenericTypeDefinition && !t.Name.EndsWith ("Invoker") && !typeMap.ContainsKey (reg.Name))
								typeMap [reg.Name] = t;
						}
					}
				}
				Type found;
				var fromPackages = TypeManager.Lookup (cls);
				return fromPackages ?? (typeMap.TryGetValue (cls, out found) ? found : null);
			}
		}
	}
}
