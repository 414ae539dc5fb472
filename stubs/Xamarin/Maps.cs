// Stand-in for Xamarin.Forms.Maps, which draws through the Google Maps device SDK: a map that
// shows nothing but keeps its pins and the region it was moved to.
using System.Collections.Generic;

namespace Xamarin.Forms.Maps
{
  public struct Position
  {
    public Position(double latitude, double longitude)
    {
      Latitude = latitude;
      Longitude = longitude;
    }

    public double Latitude { get; }

    public double Longitude { get; }
  }

  public class MapSpan
  {
    public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
    {
      Center = center;
      LatitudeDegrees = latitudeDegrees;
      LongitudeDegrees = longitudeDegrees;
    }

    public Position Center { get; }

    public double LatitudeDegrees { get; }

    public double LongitudeDegrees { get; }
  }

  public class Pin
  {
    public string Label { get; set; }

    public string Address { get; set; }

    public Position Position { get; set; }
  }

  public class Map : View
  {
    public IList<Pin> Pins { get; } = new List<Pin>();

    public MapSpan VisibleRegion { get; private set; }

    public void MoveToRegion(MapSpan mapSpan) => VisibleRegion = mapSpan;
  }
}
