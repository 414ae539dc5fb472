// Stand-in for the Android platform classes that the Renderer binding passes to Java: a Context, a
// Bitmap (its size only, no pixels) and AndroidX's LruCache. Each is its own Java object.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object { }
}

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		Bitmap (int width, int height) { Width = width; Height = height; }

		public int Width { get; }
		public int Height { get; }

		public static Bitmap CreateBitmap (int width, int height) => new Bitmap (width, height);

		public override string ToString () => $"{Width}x{Height} bitmap";
	}
}

namespace AndroidX.Collection {
	/// <summary>Holds up to maxSize entries and drops the least recently used one when it is full.</summary>
	[Register ("androidx/collection/LruCache", DoNotGenerateAcw = true)]
	public class LruCache : Java.Lang.Object {
		readonly int maxSize;
		readonly LinkedList<KeyValuePair<object, object>> entries = new LinkedList<KeyValuePair<object, object>> ();

		public LruCache (int maxSize) { this.maxSize = maxSize; }

		public object Get (object key)
		{
			for (var node = entries.First; node != null; node = node.Next) {
				if (Equals (node.Value.Key, key)) {
					entries.Remove (node);
					entries.AddFirst (node);
					return node.Value.Value;
				}
			}
			return null;
		}

		public object Put (object key, object value)
		{
			var previous = Get (key);
			if (previous != null)
				entries.RemoveFirst ();
			entries.AddFirst (new KeyValuePair<object, object> (key, value));
			if (entries.Count > maxSize)
				entries.RemoveLast ();
			return previous;
		}
	}
}
