using System;
using SQLite;

namespace OBDATRO.SchoolMap.Models
{
  /// <summary>A visit to a school, or after the monthly routine the visits of one month of one author.</summary>
  public class Visit
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [Indexed]
    public int SchoolId { get; set; }

    public DateTime Date { get; set; }

    public string Email { get; set; }

    public int Decisions { get; set; }

    public int Attendance { get; set; }

    /// <summary>The number of visits this record stands for.</summary>
    public int Visits { get; set; } = 1;
  }
}
