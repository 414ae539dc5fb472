// Stand-in for Mono.Android's Java collection wrappers (Android.Runtime.JavaCollection, JavaSet,
// JavaList, JavaDictionary): live managed views of a Java collection held by the stand-in runtime
// (Runtime.cs). Elements are turned into managed peers as they are read and back into Java objects
// as they are written; a managed collection handed to Java is copied into a new HashMap or ArrayList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {

	public class JavaCollection<T> : ICollection<T> {
		internal readonly ICollection<object> items;

		internal JavaCollection (ICollection<object> items) { this.items = items; }

		internal static T FromJava (object value) => (T) StandInVM.Peer (value, typeof (T));

		public int Count => items.Count;
		public bool IsReadOnly => items.IsReadOnly;
		public void Add (T item) => items.Add (StandInVM.ToJava (item));
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (StandInVM.ToJava (item));
		public bool Remove (T item) => items.Remove (StandInVM.ToJava (item));
		public void CopyTo (T [] array, int index) { foreach (var item in this) array [index++] = item; }
		public IEnumerator<T> GetEnumerator () => items.Select (FromJava).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		/// <summary>
		/// There is no null check here; Mono.Android returns IntPtr.Zero for a null collection.
		/// </summary>
		public static IntPtr ToLocalJniHandle (ICollection<T> items)
			=> StandInVM.NewRef (items is JavaCollection<T> java ? java.items : StandInVM.ToJava (items));

		public static JavaCollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> StandInVM.Take (handle, transfer) is ICollection<object> java ? new JavaCollection<T> (java) : null;
	}

	public class JavaSet<T> : JavaCollection<T> {
		internal JavaSet (ICollection<object> items) : base (items) { }

		public static new JavaSet<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> StandInVM.Take (handle, transfer) is ICollection<object> java ? new JavaSet<T> (java) : null;
	}

	public class JavaList<T> : JavaCollection<T>, IList<T> {
		/// <summary>
		/// This only wraps an existing list. Mono.Android's JavaList&lt;T&gt; also has public
		/// constructors that make a new Java list, which this stub lacks.
		/// </summary>
		internal JavaList (IList<object> items) : base (items) { }

		IList<object> List => (IList<object>) items;

		public T this [int index] { get => FromJava (List [index]); set => List [index] = StandInVM.ToJava (value); }
		public int IndexOf (T item) => List.IndexOf (StandInVM.ToJava (item));
		public void Insert (int index, T item) => List.Insert (index, StandInVM.ToJava (item));
		public void RemoveAt (int index) => List.RemoveAt (index);

		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaCollection<T>.ToLocalJniHandle (items);

		public static new JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> StandInVM.Take (handle, transfer) is IList<object> java ? new JavaList<T> (java) : null;
	}

	public class JavaDictionary<K, V> : IDictionary<K, V> {
		readonly IDictionary<object, object> map;

		/// <summary>
		/// This constructor is private, so the stub offers no public way to build a dictionary.
		/// Mono.Android's JavaDictionary&lt;K, V&gt; has a public parameterless constructor that
		/// makes a new Java map.
		/// </summary>
		JavaDictionary (IDictionary<object, object> map) { this.map = map; }

		public V this [K key] {
			get => TryGetValue (key, out var value) ? value : throw new KeyNotFoundException ();
			set => map [StandInVM.ToJava (key)] = StandInVM.ToJava (value);
		}
		public ICollection<K> Keys => new JavaCollection<K> (map.Keys);
		public ICollection<V> Values => new JavaCollection<V> (map.Values);
		public int Count => map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => map.Add (StandInVM.ToJava (key), StandInVM.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => map.ContainsKey (StandInVM.ToJava (key));
		public bool Remove (K key) => map.Remove (StandInVM.ToJava (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var item in this) array [index++] = item; }

		public bool TryGetValue (K key, out V value)
		{
			var found = map.TryGetValue (StandInVM.ToJava (key), out var java);
			value = found ? JavaCollection<V>.FromJava (java) : default;
			return found;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
			=> map.Select (e => new KeyValuePair<K, V> (JavaCollection<K>.FromJava (e.Key), JavaCollection<V>.FromJava (e.Value))).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
			=> StandInVM.NewRef (dictionary is JavaDictionary<K, V> java ? java.map : StandInVM.ToJava (dictionary));

		public static JavaDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> StandInVM.Take (handle, transfer) is IDictionary<object, object> java ? new JavaDictionary<K, V> (java) : null;
	}
}
