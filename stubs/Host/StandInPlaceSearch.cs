// Stand-in for Google place search, a web service: answers from places.txt beside this file,
// the places of the given country whose title holds the text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using OBDATRO.SchoolMap.Services.Places;

namespace OBDATRO.SchoolMap.Host
{
  public class StandInPlaceSearch : IPlaceSearch
  {
    public List<Prediction> Search(string text, string country) =>
      File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "places.txt"))
        .Where(l => !l.StartsWith("#")).Select(l => l.Split(';'))
        .Where(p => p[2] == country && p[0].Contains(text, StringComparison.OrdinalIgnoreCase))
        .Select(p => new Prediction { Title = p[0], Subtitle = p[1], Latitude = double.Parse(p[3], CultureInfo.InvariantCulture), Longitude = double.Parse(p[4], CultureInfo.InvariantCulture) })
        .ToList();
  }
}
