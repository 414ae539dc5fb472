// The Renderer example: a stand-in Google map and a Renderer, a point, a line and a polygon feature
// and a KML placemark with a style; the layer is hidden and shown and a feature removed, and after
// each step the map's contents are printed.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Data;
using Android.Gms.Maps.Utils.Data.GeoJson;
using Android.Gms.Maps.Utils.Data.Kml;

var map = new GoogleMap ();
var layer = new Layer (map, new Context ());

void Print (string step)
{
	Console.WriteLine ($"{step}:");
	foreach (var mapObject in map.MapObjects)
		Console.WriteLine ($"  {mapObject}");
	if (map.MapObjects.Count == 0)
		Console.WriteLine ("  (nothing)");
}

var nairobi = new LatLng (-1.28, 36.82);
var kisumu = new LatLng (-0.10, 34.75);
var nakuru = new LatLng (-0.30, 36.07);

layer.Show (true);
layer.AddFeature (new Feature (new Point (nairobi), "school", null));
Print ("Point added");
var road = new Feature (new LineString (new List<LatLng> { nairobi, nakuru, kisumu }), "road", null);
layer.AddFeature (road);
Print ("Line added");
layer.AddFeature (new Feature (new GeoJsonPolygon (new List<IList<LatLng>> { new List<LatLng> { nairobi, nakuru, kisumu, nairobi } }), "district", null));
Print ("Polygon added");
layer.PutStyles (new Dictionary<string, KmlStyle> { ["route"] = new KmlStyle ("route", unchecked ((int) 0xFFFF0000), null) });
layer.AddFeature (new KmlPlacemark (new LineString (new List<LatLng> { kisumu, nairobi }), "route", null, new Dictionary<string, string> ()));
Print ("KML placemark in the \"route\" style added");
layer.Show (false);
Print ("Layer hidden");
layer.Show (true);
Print ("Layer shown");
layer.Remove (road);
Print ("Line removed");

/// <summary>A renderer whose layer can be shown and whose features can be removed from outside.</summary>
class Layer : Renderer {
	public Layer (GoogleMap map, Context context) : base (map, context) { }

	public void Show (bool onMap) => SetLayerVisibility (onMap);

	public void Remove (Feature feature) => RemoveFeature (feature);
}
