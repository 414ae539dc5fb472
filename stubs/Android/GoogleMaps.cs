// Stand-in for the Google Maps SDK for Android (com.google.android.gms.maps): a map that draws
// nothing but keeps the markers, polylines, polygons and ground overlays added to it, in order,
// until they are removed. Each class is its own Java object for the stand-in runtime.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Runtime;

namespace Android.Gms.Maps {
	[Register ("com/google/android/gms/maps/GoogleMap", DoNotGenerateAcw = true)]
	public sealed class GoogleMap : Java.Lang.Object {
		internal readonly List<MapObject> objects = new List<MapObject> ();

		/// <summary>What the map holds, in the order it was added.</summary>
		public IReadOnlyList<MapObject> MapObjects => objects;

		public Marker AddMarker (MarkerOptions options) => Add (new Marker (options.Position, options.Icon));
		public Polyline AddPolyline (PolylineOptions options) => Add (new Polyline (options.Points.ToList (), options.Color, options.Width));
		public Polygon AddPolygon (PolygonOptions options) => Add (new Polygon (options.Points.ToList (), options.FillColor, options.StrokeColor));
		public GroundOverlay AddGroundOverlay (GroundOverlayOptions options) => Add (new GroundOverlay (options.Image, options.Position));

		T Add<T> (T mapObject) where T : MapObject
		{
			mapObject.map = this;
			objects.Add (mapObject);
			return mapObject;
		}
	}
}

namespace Android.Gms.Maps.Model {
	[Register ("com/google/android/gms/maps/model/LatLng", DoNotGenerateAcw = true)]
	public sealed class LatLng : Java.Lang.Object {
		/// <summary>
		/// Both values are stored as given, while the Maps SDK's LatLng clamps latitude to -90..90
		/// and wraps longitude into -180..180.
		/// </summary>
		public LatLng (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

		public double Latitude { get; }
		public double Longitude { get; }

		public override string ToString () => FormattableString.Invariant ($"({Latitude}, {Longitude})");
	}

	/// <summary>What the map holds: shown or hidden, and gone from the map once removed.</summary>
	public abstract class MapObject : Java.Lang.Object {
		internal GoogleMap map;

		public bool Visible { get; set; } = true;

		public void Remove () => map?.objects.Remove (this);

		protected string Shown => Visible ? "" : " (hidden)";

		protected static string Colour (int argb) => "#" + argb.ToString ("X8");
	}

	[Register ("com/google/android/gms/maps/model/MarkerOptions", DoNotGenerateAcw = true)]
	public sealed class MarkerOptions : Java.Lang.Object {
		public LatLng Position { get; set; }
		/// <summary>
		/// The icon is a Bitmap here, while the SDK's MarkerOptions takes a BitmapDescriptor.
		/// </summary>
		public Bitmap Icon { get; set; }
	}

	[Register ("com/google/android/gms/maps/model/Marker", DoNotGenerateAcw = true)]
	public sealed class Marker : MapObject {
		internal Marker (LatLng position, Bitmap icon) { Position = position; Icon = icon; }

		public LatLng Position { get; }
		public Bitmap Icon { get; }

		public override string ToString () => $"Marker at {Position}" + (Icon == null ? "" : $" with a {Icon} icon") + Shown;
	}

	[Register ("com/google/android/gms/maps/model/PolylineOptions", DoNotGenerateAcw = true)]
	public sealed class PolylineOptions : Java.Lang.Object {
		public List<LatLng> Points { get; } = new List<LatLng> ();
		/// <summary>
		/// This defaults to 0, fully transparent, while in the SDK a polyline's colour defaults to
		/// opaque black.
		/// </summary>
		public int Color { get; set; }
		public float Width { get; set; } = 10;
	}

	[Register ("com/google/android/gms/maps/model/Polyline", DoNotGenerateAcw = true)]
	public sealed class Polyline : MapObject {
		internal Polyline (IList<LatLng> points, int color, float width) { Points = points; Color = color; Width = width; }

		public IList<LatLng> Points { get; }
		public int Color { get; }
		public float Width { get; }

		public override string ToString () => $"Polyline {string.Join (" ", Points)}, colour {Colour (Color)}, width {Width}" + Shown;
	}

	[Register ("com/google/android/gms/maps/model/PolygonOptions", DoNotGenerateAcw = true)]
	public sealed class PolygonOptions : Java.Lang.Object {
		public List<LatLng> Points { get; } = new List<LatLng> ();
		public int FillColor { get; set; }
		/// <summary>
		/// This defaults to 0 here, while the SDK strokes a polygon in opaque black unless told
		/// otherwise; its transparent fill default matches.
		/// </summary>
		public int StrokeColor { get; set; }
	}

	[Register ("com/google/android/gms/maps/model/Polygon", DoNotGenerateAcw = true)]
	public sealed class Polygon : MapObject {
		internal Polygon (IList<LatLng> points, int fillColor, int strokeColor) { Points = points; FillColor = fillColor; StrokeColor = strokeColor; }

		public IList<LatLng> Points { get; }
		public int FillColor { get; }
		public int StrokeColor { get; }

		public override string ToString () => $"Polygon {string.Join (" ", Points)}, fill {Colour (FillColor)}, stroke {Colour (StrokeColor)}" + Shown;
	}

	[Register ("com/google/android/gms/maps/model/GroundOverlayOptions", DoNotGenerateAcw = true)]
	public sealed class GroundOverlayOptions : Java.Lang.Object {
		public Bitmap Image { get; set; }
		public LatLng Position { get; set; }
	}

	[Register ("com/google/android/gms/maps/model/GroundOverlay", DoNotGenerateAcw = true)]
	public sealed class GroundOverlay : MapObject {
		internal GroundOverlay (Bitmap image, LatLng position) { Image = image; Position = position; }

		public Bitmap Image { get; }
		public LatLng Position { get; }

		public override string ToString () => $"Ground overlay of a {Image} at {Position}" + Shown;
	}
}
