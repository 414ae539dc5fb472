/*
 * Tests a renderer that draws map features onto a GoogleMap. Features are kept whether or not the
 * layer is on, but map objects exist only while it is on, and the renderer keeps track of which
 * object each feature was drawn as. Layer exposes the renderer's protected members, and PinLayer
 * overrides point drawing so the test can see whether the override is reached. Further tests cover
 * KML style resolution (inline, shared and style-mapped styles, icon addresses and the image
 * cache), hiding and reshowing, removal, and ground overlays.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Data;
using Android.Gms.Maps.Utils.Data.GeoJson;
using Android.Gms.Maps.Utils.Data.Kml;
using Android.Graphics;
using Xunit;

namespace OBDATRO.Tests
{
  public class RendererTests
  {
    /// <summary>
    /// unchecked lets these hex literals, which exceed int.MaxValue, wrap into the negative ints
    /// that the Color properties are compared with.
    /// </summary>
    private const int Red = unchecked((int)0xFFFF0000), Blue = unchecked((int)0xFF0000FF), Black = unchecked((int)0xFF000000);
    /// <summary>
    /// Three fixed coordinates reused as geometry and in equality checks.
    /// </summary>
    private static readonly LatLng A = new LatLng(1, 2), B = new LatLng(3, 4), C = new LatLng(5, 6);

    /// <summary>A renderer whose protected members the tests call.</summary>
    private class Layer : Renderer
    {
      /// <summary>
      /// Each layer gets its own new Context.
      /// </summary>
      public Layer(GoogleMap map) : base(map, new Context()) { }
      public void Show(bool onMap) => SetLayerVisibility(onMap);
      public void Remove(Feature feature) => RemoveFeature(feature);
      /// <summary>
      /// Empty container and ground-overlay collections are passed, so only styles, style maps and
      /// placemarks are loaded.
      /// </summary>
      public void Store(IDictionary<string, KmlStyle> styles, IDictionary<string, string> styleMaps, IDictionary<KmlPlacemark, Java.Lang.Object> placemarks)
        => StoreData(styles, styleMaps, placemarks, new List<KmlContainer>(), new Dictionary<KmlGroundOverlay, GroundOverlay>());
    }

    /// <summary>A renderer that overrides how a point is drawn.</summary>
    private class PinLayer : Layer
    {
      public readonly List<Point> Drawn = new List<Point>();
      public PinLayer(GoogleMap map) : base(map) { }
      protected override Marker AddPointToMap(MarkerOptions markerOptions, Point point)
      {
        Drawn.Add(point);
        // The 8×8 icon is set before calling the base, so markers drawn through this override can
        // be recognised by icon width.
        markerOptions.Icon = Bitmap.CreateBitmap(8, 8);
        return base.AddPointToMap(markerOptions, point);
      }
    }

    private static Feature Line(string id) => new Feature(new LineString(new List<LatLng> { A, B }), id, null);

    [Fact]
    public void DrawsEachGeometryOnlyWhileTheLayerIsOnAndKnowsWhichFeatureDrawsWhat()
    {
      var map = new GoogleMap();
      var layer = new Layer(map);
      var point = new Feature(new Point(A), "point", null);
      layer.AddFeature(point);
      Assert.True(layer.HasFeatures);
      // While the layer is off, the feature is stored against a null map object and nothing is
      // drawn.
      Assert.False(layer.IsLayerOnMap);
      Assert.Empty(map.MapObjects);
      Assert.Null(layer.Values.Single());

      // Showing the layer draws the point stored earlier, and features added after this are drawn
      // as soon as they are added.
      layer.Show(true);
      var line = Line("line");
      var polygon = new Feature(new GeoJsonPolygon(new List<IList<LatLng>> { new List<LatLng> { A, B, C, A }, new List<LatLng> { B, C, B } }), "polygon", null);
      layer.AddFeature(line);
      layer.AddFeature(polygon);

      var marker = Assert.IsType<Marker>(map.MapObjects[0]);
      Assert.Equal(A, marker.Position);
      var polyline = Assert.IsType<Polyline>(map.MapObjects[1]);
      Assert.Equal(new[] { A, B }, polyline.Points);
      // The default line style is Black at width 10.
      Assert.Equal((Black, 10f), (polyline.Color, polyline.Width));
      var drawnPolygon = Assert.IsType<Polygon>(map.MapObjects[2]);
      Assert.Equal(new[] { A, B, C, A }, drawnPolygon.Points);
      // Points holds the outer ring, and the polygon is drawn with fill 0 and a Black stroke.
      Assert.Equal((0, Black), (drawnPolygon.FillColor, drawnPolygon.StrokeColor));

      Assert.Same(line, layer.GetFeature(polyline));
      Assert.Same(point, layer.GetFeature(marker));
      // An object that the renderer did not draw maps to no feature.
      Assert.Null(layer.GetFeature(new Java.Lang.Object()));
      Assert.Equal(new[] { point, line, polygon }, layer.Features);
      // Values lists the drawn objects in feature order, the same as the map's own list.
      Assert.Equal(map.MapObjects, layer.Values);
      Assert.Same(map, layer.Map);
      Assert.NotNull(layer.DefaultPointStyle);

      layer.AddFeature(line);
      Assert.Equal(3, map.MapObjects.Count);
      // Adding a feature that is already present redraws it. The count stays three, but its old
      // polyline is replaced by a new one at the end.
      Assert.NotSame(polyline, map.MapObjects[2]);
    }

    [Fact]
    public void StyleMapsNameTheirStylesAndPlacemarksUseInlineThenSharedStylesIconsAndVisibility()
    {
      var map = new GoogleMap();
      var layer = new Layer(map);
      var red = new KmlStyle("red", Red, "https://obdatro.example/school.png");
      // A visibility of 0 in the placemark's properties hides its marker.
      var hidden = new KmlPlacemark(new Point(C), "red", null, new Dictionary<string, string> { ["visibility"] = "0" });
      layer.Store(new Dictionary<string, KmlStyle> { ["red"] = red }, new Dictionary<string, string> { ["highlight"] = "red", ["lost"] = "none" },
        new Dictionary<KmlPlacemark, Java.Lang.Object> { [hidden] = null });
      layer.PutStyles();
      // PutStyles copies the stored styles into StylesRenderer. AssignStyleMap then adds each
      // style-map key whose target exists, so highlight resolves to red and lost, which points at
      // none, is dropped.
      layer.AssignStyleMap(layer.StyleMaps, layer.StylesRenderer);
      Assert.Same(red, layer.StylesRenderer["highlight"]);
      Assert.Equal(new[] { "highlight", "red" }, layer.StylesRenderer.Keys.OrderBy(k => k));

      layer.Show(true);
      var hiddenMarker = Assert.IsType<Marker>(map.MapObjects.Single());
      Assert.False(hiddenMarker.Visible);
      // No image is cached yet, so the marker has no icon and its style's address is queued in
      // MarkerIconUrls.
      Assert.Null(hiddenMarker.Icon);
      Assert.Equal(new[] { "https://obdatro.example/school.png" }, layer.MarkerIconUrls);

      var icon = Bitmap.CreateBitmap(16, 16);
      // With the image cached, the next marker using that style gets the bitmap directly, and no
      // second address is queued.
      layer.PutImagesCache("https://obdatro.example/school.png", icon);
      layer.AddFeature(new KmlPlacemark(new Point(A), "highlight", null, null));
      layer.AddFeature(new KmlPlacemark(new LineString(new List<LatLng> { A, B }), "highlight", null, null));
      // The inline style overrides the shared one, so this line is Blue although its style id is
      // red.
      layer.AddFeature(new KmlPlacemark(new LineString(new List<LatLng> { A, C }), "red", new KmlStyle(null, Blue, null), null));
      var shown = Assert.IsType<Marker>(map.MapObjects[1]);
      Assert.True(shown.Visible);
      Assert.Same(icon, shown.Icon);
      Assert.Single(layer.MarkerIconUrls);
      Assert.Equal(Red, Assert.IsType<Polyline>(map.MapObjects[2]).Color);
      Assert.Equal(Blue, Assert.IsType<Polyline>(map.MapObjects[3]).Color);

      // After clearing, the red id resolves to no style and the line falls back to Black.
      layer.ClearStylesRenderer();
      Assert.Empty(layer.StylesRenderer);
      layer.AddFeature(new KmlPlacemark(new LineString(new List<LatLng> { B, C }), "red", null, null));
      Assert.Equal(Black, Assert.IsType<Polyline>(map.MapObjects[4]).Color);
    }

    [Fact]
    public void HidingTakesEveryFeatureOffTheMapShowingRedrawsAndRemovingForgetsIt()
    {
      var map = new GoogleMap();
      var layer = new Layer(map);
      layer.Show(true);
      var first = Line("first");
      var second = new Feature(new Point(B), "second", null);
      layer.AddFeature(first);
      layer.AddFeature(second);

      layer.Show(false);
      Assert.Empty(map.MapObjects);
      // Hiding removes every map object but keeps each feature, now with a null object.
      Assert.All(layer.Values, Assert.Null);
      Assert.Equal(2, layer.Features.Count);
      layer.Show(false);
      layer.Show(true);
      layer.Show(true);
      // Repeated hide and show calls do not add up: one show redraws each feature once, in feature
      // order.
      Assert.Equal(new[] { typeof(Polyline), typeof(Marker) }, map.MapObjects.Select(o => o.GetType()));

      layer.Remove(first);
      Assert.IsType<Marker>(map.MapObjects.Single());
      Assert.Equal(new[] { second }, layer.Features);
      // A second removal of the same feature is tolerated.
      layer.Remove(first);

      var overlay = layer.AttachGroundOverlay(new GroundOverlayOptions { Image = Bitmap.CreateBitmap(4, 4), Position = C });
      Assert.Same(overlay, map.MapObjects[1]);
      Renderer.RemoveFromMap(map.MapObjects[0]);
      Renderer.RemoveFromMap(overlay);
      Assert.Empty(map.MapObjects);
      // AttachGroundOverlay adds straight to the map, and the static RemoveFromMap takes any map
      // object off. Features stay registered, so HasFeatures is still true.
      Assert.True(layer.HasFeatures);
    }

    [Fact]
    public void JavaAddingAPointReachesTheManagedOverride()
    {
      var map = new GoogleMap();
      var layer = new PinLayer(map);
      layer.Show(true);
      var point = new Point(A);
      layer.AddFeature(new Feature(point, "pin", null));
      layer.AddFeature(new KmlPlacemark(new Point(B), null, null, null));
      layer.AddFeature(Line("line"));

      // Only the two points pass through AddPointToMap, one a plain feature and one a KML
      // placemark; the line does not.
      Assert.Equal(2, layer.Drawn.Count);
      Assert.Same(point, layer.Drawn[0]);
      Assert.All(map.MapObjects.OfType<Marker>(), m => Assert.Equal(8, m.Icon.Width));
      Assert.Equal(map.MapObjects, layer.Values);
    }
  }
}
