using System.Collections.Generic;

namespace OBDATRO.SchoolMap.Services.Places
{
  /// <summary>Google place search; the platform start registers it.</summary>
  public interface IPlaceSearch
  {
    /// <summary>Places in the country that match the text.</summary>
    List<Prediction> Search(string text, string country);
  }

  /// <summary>A search result: a place found by the place search or a stored school.</summary>
  public class Prediction
  {
    public string Title { get; set; }

    public string Subtitle { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }
  }
}
