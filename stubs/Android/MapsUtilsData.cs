// Stand-in for the Java map-data library (com.google.maps.android.data) that
// AndroidGmsMapsUtilsData binds: a small replacement written from the binding's calls. These are
// the Java classes of the stand-in runtime (Runtime.cs); their names and method names are the Java
// ones that the binding's "name.(signature)" keys give. The binding reaches them only through JNI
// handles. The Renderer keeps each feature with the map object that draws it (null while the layer
// is off the map), the KML styles, style maps, containers, ground overlays and images, and draws
// through the stand-in Google Maps SDK; its own overridable methods are called through
// StandInVM.CallVirtual, so a managed subclass's override is reached.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using AndroidX.Collection;
using com.google.maps.android.data.geojson;
using com.google.maps.android.data.kml;
using java.util;
using Java.Interop;

namespace java.util {
	public class HashMap : Dictionary<object, object> { }

	public class ArrayList : List<object> { }
}

namespace com.google.maps.android.data {
	public interface Geometry { }

	public interface DataPolygon : Geometry {
		IEnumerable<LatLng> getOuterBoundaryCoordinates ();
	}

	public class Point : Geometry {
		public readonly LatLng coordinates;

		public Point (LatLng coordinates) { this.coordinates = coordinates; }
	}

	public class LineString : Geometry {
		public readonly ArrayList coordinates;

		public LineString (ArrayList coordinates) { this.coordinates = coordinates; }
	}

	public class Feature {
		public readonly Geometry geometry;
		public readonly string id;
		public readonly HashMap properties;

		public Feature (Geometry geometry, string id, HashMap properties)
		{
			this.geometry = geometry;
			this.id = id;
			this.properties = properties ?? new HashMap ();
		}
	}

	public class Renderer {
		const int IconCacheSize = 50;

		GoogleMap map;
		readonly HashMap features;
		readonly HashMap containerFeatures = new HashMap ();
		readonly HashMap stylesRenderer = new HashMap ();
		HashMap styles = new HashMap ();
		HashMap styleMaps = new HashMap ();
		HashMap groundOverlays = new HashMap ();
		ArrayList containers = new ArrayList ();
		readonly ArrayList markerIconUrls = new ArrayList ();
		readonly LruCache imagesCache = new LruCache (IconCacheSize);
		readonly GeoJsonPointStyle defaultPointStyle = new GeoJsonPointStyle ();
		readonly GeoJsonLineStringStyle defaultLineStringStyle = new GeoJsonLineStringStyle ();
		readonly GeoJsonPolygonStyle defaultPolygonStyle = new GeoJsonPolygonStyle ();
		bool layerOnMap;

		public Renderer (GoogleMap map, Context context) : this (map, new HashMap ()) { }

		public Renderer (GoogleMap map, HashMap features)
		{
			this.map = map;
			this.features = features;
		}

		public HashMap getAllFeatures () => features;
		public ArrayList getContainerList () => containers;
		public GeoJsonLineStringStyle getDefaultLineStringStyle () => defaultLineStringStyle;
		public GeoJsonPointStyle getDefaultPointStyle () => defaultPointStyle;
		public GeoJsonPolygonStyle getDefaultPolygonStyle () => defaultPolygonStyle;
		public ICollection<object> getFeatures () => features.Keys;
		public HashMap getGroundOverlayMap () => groundOverlays;
		public bool hasFeatures () => features.Count > 0;
		public LruCache getImagesCache () => imagesCache;
		public bool isLayerOnMap () => layerOnMap;
		public GoogleMap getMap () => map;
		public void setMap (GoogleMap map) => this.map = map;
		public ArrayList getMarkerIconUrls () => markerIconUrls;
		public HashMap getStyleMaps () => styleMaps;
		public HashMap getStylesRenderer () => stylesRenderer;
		public ICollection<object> getValues () => features.Values;

		/// <summary>Keeps the feature; while the layer is on the map it is drawn at once, replacing what drew it before.</summary>
		public void addFeature (Feature feature)
		{
			object mapObject = null;
			if (layerOnMap) {
				if (features.TryGetValue (feature, out var drawn))
					removeFromMap (drawn);
				mapObject = draw (feature);
			}
			features [feature] = mapObject;
		}

		object draw (Feature feature)
		{
			if (feature is KmlPlacemark placemark)
				return StandInVM.CallVirtual (this, nameof (addKmlPlacemarkToMap), placemark, placemark.geometry,
					StandInVM.CallVirtual (this, nameof (getPlacemarkStyle), placemark.styleId), placemark.inlineStyle, getPlacemarkVisibility (placemark));
			return StandInVM.CallVirtual (this, nameof (addGeoJsonFeatureToMap), feature, feature.geometry);
		}

		/// <summary>Draws a GeoJSON feature in the default style of its geometry.</summary>
		public object addGeoJsonFeatureToMap (Feature feature, Geometry geometry)
		{
			switch (geometry) {
			case Point point:
				return StandInVM.CallVirtual (this, nameof (addPointToMap), defaultPointStyle.toMarkerOptions (), point);
			case LineString lineString:
				return StandInVM.CallVirtual (this, nameof (addLineStringToMap), defaultLineStringStyle.toPolylineOptions (), lineString);
			case DataPolygon polygon:
				return StandInVM.CallVirtual (this, nameof (addPolygonToMap), defaultPolygonStyle.toPolygonOptions (), polygon);
			default:
				return null;
			}
		}

		/// <summary>
		/// Draws a KML placemark in its inline style, else in its shared style. A point's icon comes from
		/// the images cache; an icon not cached yet is listed in the marker icon urls to be fetched.
		/// </summary>
		public object addKmlPlacemarkToMap (KmlPlacemark placemark, Geometry geometry, KmlStyle style, KmlStyle inlineStyle, bool isVisible)
		{
			var used = inlineStyle ?? style ?? new KmlStyle (null, defaultLineStringStyle.color, null);
			object mapObject;
			switch (geometry) {
			case Point point:
				var markerOptions = new MarkerOptions ();
				if (used.iconUrl != null) {
					markerOptions.Icon = imagesCache.Get (used.iconUrl) as Bitmap;
					if (markerOptions.Icon == null && !markerIconUrls.Contains (used.iconUrl))
						markerIconUrls.Add (used.iconUrl);
				}
				mapObject = StandInVM.CallVirtual (this, nameof (addPointToMap), markerOptions, point);
				break;
			case LineString lineString:
				mapObject = StandInVM.CallVirtual (this, nameof (addLineStringToMap), new PolylineOptions { Color = used.color }, lineString);
				break;
			case DataPolygon polygon:
				mapObject = StandInVM.CallVirtual (this, nameof (addPolygonToMap), new PolygonOptions { FillColor = used.color, StrokeColor = used.color }, polygon);
				break;
			default:
				return null;
			}
			((MapObject) mapObject).Visible = isVisible;
			return mapObject;
		}

		public Marker addPointToMap (MarkerOptions markerOptions, Point point)
		{
			markerOptions.Position = point.coordinates;
			return map.AddMarker (markerOptions);
		}

		public Polyline addLineStringToMap (PolylineOptions polylineOptions, LineString lineString)
		{
			polylineOptions.Points.AddRange (lineString.coordinates.Cast<LatLng> ());
			return map.AddPolyline (polylineOptions);
		}

		public Polygon addPolygonToMap (PolygonOptions polygonOptions, DataPolygon polygon)
		{
			polygonOptions.Points.AddRange (polygon.getOuterBoundaryCoordinates ());
			return map.AddPolygon (polygonOptions);
		}

		/// <summary>Makes each style-map id name the style that its entry points to.</summary>
		public void assignStyleMap (HashMap styleMap, HashMap styles)
		{
			foreach (var entry in styleMap)
				if (entry.Value != null && styles.TryGetValue (entry.Value, out var style))
					styles [entry.Key] = style;
		}

		public GroundOverlay attachGroundOverlay (GroundOverlayOptions groundOverlayOptions) => map.AddGroundOverlay (groundOverlayOptions);

		public void clearStylesRenderer () => stylesRenderer.Clear ();

		public Feature getContainerFeature (object mapObject)
			=> mapObject != null && containerFeatures.TryGetValue (mapObject, out var feature) ? (Feature) feature : null;

		/// <summary>The feature that the map object draws.</summary>
		public Feature getFeature (object mapObject)
			=> mapObject == null ? null : (Feature) features.FirstOrDefault (entry => Equals (entry.Value, mapObject)).Key;

		public KmlStyle getPlacemarkStyle (string styleId)
			=> styleId != null && stylesRenderer.TryGetValue (styleId, out var style) ? (KmlStyle) style : null;

		/// <summary>A placemark is hidden when its "visibility" property is "0".</summary>
		public static bool getPlacemarkVisibility (Feature feature)
			=> !(feature.properties.TryGetValue ("visibility", out var visibility) && Equals (visibility, "0"));

		public void putContainerFeature (object mapObject, Feature placemark) => containerFeatures [mapObject] = placemark;

		public void putFeatures (Feature feature, object mapObject) => features [feature] = mapObject;

		public void putImagesCache (string groundOverlayUrl, Bitmap bitmap) => imagesCache.Put (groundOverlayUrl, bitmap);

		/// <summary>Puts the stored KML styles into the styles that placemarks are drawn with.</summary>
		public void putStyles () => putStyles (styles);

		public void putStyles (HashMap styles)
		{
			foreach (var entry in styles)
				stylesRenderer [entry.Key] = entry.Value;
		}

		public void removeFeature (Feature feature)
		{
			if (features.TryGetValue (feature, out var mapObject)) {
				removeFromMap (mapObject);
				features.Remove (feature);
			}
		}

		public static void removeFeatures (HashMap features)
		{
			foreach (var mapObject in features.Values)
				removeFromMap (mapObject);
		}

		public static void removeFromMap (object mapObject) => (mapObject as MapObject)?.Remove ();

		/// <summary>Draws every feature when the layer goes on the map and takes them all off when it leaves.</summary>
		public void setLayerVisibility (bool layerOnMap)
		{
			if (layerOnMap == this.layerOnMap)
				return;
			this.layerOnMap = layerOnMap;
			if (!layerOnMap)
				removeFeatures (features);
			foreach (var feature in features.Keys.ToList ())
				features [feature] = layerOnMap ? draw ((Feature) feature) : null;
		}

		/// <summary>Keeps what a KML document holds: its styles, style maps, placemarks, containers and ground overlays.</summary>
		public void storeData (HashMap styles, HashMap styleMaps, HashMap features, ArrayList folders, HashMap groundOverlays)
		{
			this.styles = styles;
			this.styleMaps = styleMaps;
			foreach (var entry in features)
				addFeature ((Feature) entry.Key);
			containers = folders;
			this.groundOverlays = groundOverlays;
		}
	}
}

namespace com.google.maps.android.data.geojson {
	public class GeoJsonPolygon : DataPolygon {
		public readonly ArrayList coordinates;

		public GeoJsonPolygon (ArrayList coordinates) { this.coordinates = coordinates; }

		/// <summary>The first ring is the outer boundary; the rest are holes.</summary>
		public IEnumerable<LatLng> getOuterBoundaryCoordinates () => ((IEnumerable<object>) coordinates [0]).Cast<LatLng> ();
	}

	public class GeoJsonPointStyle {
		public MarkerOptions toMarkerOptions () => new MarkerOptions ();
	}

	public class GeoJsonLineStringStyle {
		public readonly int color = unchecked ((int) 0xFF000000);
		public readonly float width = 10;

		public PolylineOptions toPolylineOptions () => new PolylineOptions { Color = color, Width = width };
	}

	public class GeoJsonPolygonStyle {
		public readonly int fillColor = 0;
		public readonly int strokeColor = unchecked ((int) 0xFF000000);

		public PolygonOptions toPolygonOptions () => new PolygonOptions { FillColor = fillColor, StrokeColor = strokeColor };
	}
}

namespace com.google.maps.android.data.kml {
	public class KmlPlacemark : Feature {
		public readonly string styleId;
		public readonly KmlStyle inlineStyle;

		public KmlPlacemark (Geometry geometry, string styleId, KmlStyle inlineStyle, HashMap properties) : base (geometry, null, properties)
		{
			this.styleId = styleId;
			this.inlineStyle = inlineStyle;
		}
	}

	public class KmlStyle {
		public readonly string styleId;
		public readonly int color;
		public readonly string iconUrl;

		public KmlStyle (string styleId, int color, string iconUrl)
		{
			this.styleId = styleId;
			this.color = color;
			this.iconUrl = iconUrl;
		}
	}

	public class KmlContainer { }

	public class KmlGroundOverlay { }
}
