// Stand-in for Xamarin.Android's JavaList<T>, JavaSet<T>, JavaCollection<T> and JavaDictionary<K,V>:
// managed views over java.util lists, sets and maps of the in-memory Jvm, so collections cross both
// ways (FromJniHandle wraps a Java collection, ToLocalJniHandle copies a managed one to Java).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public abstract class JavaItems<T> : Java.Lang.Object, ICollection<T>
	{
		protected JavaItems (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected List<IntPtr> Items => (List<IntPtr>) Jvm.Find (Handle).Value;
		protected static T In (IntPtr h) => (T) Jvm.FromJni (h, typeof (T));
		protected int Find (T item) { var h = Jvm.ToJni (item); return Items.FindIndex (x => Jvm.JavaEquals (x, h)); }

		protected static IntPtr Copy (IEnumerable<T> items, string cls)
		{
			if (items == null)
				return IntPtr.Zero;
			var peer = items as JavaItems<T>;
			return peer != null ? peer.Handle : Jvm.New (cls, items.Select (i => Jvm.ToJni (i)).ToList ()).Handle;
		}

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public virtual void Add (T item) => Items.Add (Jvm.ToJni (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Find (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) { foreach (var item in this) array [arrayIndex++] = item; }
		public bool Remove (T item) { int i = Find (item); if (i >= 0) Items.RemoveAt (i); return i >= 0; }
		public IEnumerator<T> GetEnumerator () => Items.ToList ().Select (In).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaItems<T>, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public JavaList (IEnumerable<T> items) : base (Copy (items.ToList (), "java/util/ArrayList"), JniHandleOwnership.TransferLocalRef) { }

		public T this [int index] { get => In (Items [index]); set => Items [index] = Jvm.ToJni (value); }
		public int IndexOf (T item) => Find (item);
		public void Insert (int index, T item) => Items.Insert (index, Jvm.ToJni (item));
		public void RemoveAt (int index) => Items.RemoveAt (index);

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Jvm.Find (handle).Peer as JavaList<T> ?? new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items) => Copy (items, "java/util/ArrayList");
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class JavaSet<T> : JavaItems<T>
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Elements stay in insertion order in a list searched linearly, so enumeration order is
		/// predictable here, unlike java.util.HashSet, whose iteration order is unspecified.
		/// </summary>
		public override void Add (T item) { if (!Contains (item)) base.Add (item); }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Jvm.Find (handle).Peer as JavaSet<T> ?? new JavaSet<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => Copy (items?.Distinct (), "java/util/HashSet");
	}

	public class JavaCollection<T> : JavaItems<T>
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Jvm.Find (handle).Peer as ICollection<T> ?? new JavaCollection<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => Copy (items, "java/util/ArrayList");
	}

	/// <summary>
	/// Entries are a list of key and value handles searched linearly and kept in insertion order,
	/// unlike java.util.HashMap, whose iteration order is unspecified.
	/// </summary>
	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		List<KeyValuePair<IntPtr, IntPtr>> Entries => (List<KeyValuePair<IntPtr, IntPtr>>) Jvm.Find (Handle).Value;
		int Find (K key) { var h = Jvm.ToJni (key); return Entries.FindIndex (e => Jvm.JavaEquals (e.Key, h)); }
		static KeyValuePair<K, V> In (KeyValuePair<IntPtr, IntPtr> e) => new KeyValuePair<K, V> ((K) Jvm.FromJni (e.Key, typeof (K)), (V) Jvm.FromJni (e.Value, typeof (V)));

		public V this [K key] {
			get { V v; if (!TryGetValue (key, out v)) throw new KeyNotFoundException (key?.ToString ()); return v; }
			set { int i = Find (key); var e = new KeyValuePair<IntPtr, IntPtr> (Jvm.ToJni (key), Jvm.ToJni (value)); if (i >= 0) Entries [i] = e; else Entries.Add (e); }
		}

		public ICollection<K> Keys => this.Select (e => e.Key).ToList ();
		public ICollection<V> Values => this.Select (e => e.Value).ToList ();
		public int Count => Entries.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) { if (ContainsKey (key)) throw new ArgumentException ("Duplicate key"); this [key] = value; }
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Entries.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => ContainsKey (item.Key) && Equals (this [item.Key], item.Value);
		public bool ContainsKey (K key) => Find (key) >= 0;
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) { foreach (var e in this) array [arrayIndex++] = e; }
		public bool Remove (K key) { int i = Find (key); if (i >= 0) Entries.RemoveAt (i); return i >= 0; }
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value) { int i = Find (key); value = i >= 0 ? In (Entries [i]).Value : default (V); return i >= 0; }
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Entries.ToList ().Select (In).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Jvm.Find (handle).Peer as JavaDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var peer = dictionary as JavaDictionary<K, V>;
			return peer != null ? peer.Handle : Jvm.New ("java/util/HashMap", dictionary.Select (e => new KeyValuePair<IntPtr, IntPtr> (Jvm.ToJni (e.Key), Jvm.ToJni (e.Value))).ToList ()).Handle;
		}
	}
}
