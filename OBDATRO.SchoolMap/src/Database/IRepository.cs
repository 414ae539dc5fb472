using System;
using System.Collections.Generic;
using OBDATRO.SchoolMap.Models;

namespace OBDATRO.SchoolMap.Database
{
  public interface IRepository
  {
    bool HasSchoolRoles { get; }

    bool HasMarketRoles { get; }

    bool HasAdministrationRoles { get; }

    /// <summary>The signed-in user's roles; none when signed out.</summary>
    Roles CurrentRoles { get; }

    List<User> GetUsers();

    User GetUser(string email);

    void SaveUser(User user);

    List<T> GetPlaces<T>() where T : Place, new();

    /// <summary>The places whose name begins with the text, case-sensitive.</summary>
    List<T> FindPlaces<T>(string nameStart) where T : Place, new();

    List<Country> GetCountries();

    List<string> GetVisitAuthors();

    /// <summary>Visits in date order; a null country or author is not filtered.</summary>
    List<Visit> GetVisits(string country, string email);

    /// <summary>Puts the visits of each month before the given date's month into one record per school, author and month.</summary>
    void CompressVisits(DateTime now);
  }
}
