using SQLite;

namespace OBDATRO.SchoolMap.Models
{
  /// <summary>A place on a map: a school or an outreach (market).</summary>
  public class Place
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public string Name { get; set; }

    public string Country { get; set; }

    public double Latitude { get; set; }

    public double Longitude { get; set; }
  }

  public class School : Place
  {
  }

  public class Market : Place
  {
  }

  public class Country
  {
    public string Name { get; set; }
  }
}
