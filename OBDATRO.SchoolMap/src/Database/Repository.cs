/*
 * Keeps users, schools, markets and visits in one SQLite file and answers the app's queries on it.
 * The signed-in user's roles are read fresh from the user table on every access, and the role
 * checks are bit tests on them. CompressVisits merges past visits month by month inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.Services.Auth;
using SQLite;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.Database
{
  /// <summary>The app's SQLite database in its data folder, created on first start.</summary>
  public class Repository : IRepository
  {
    private readonly SQLiteConnection _db;

    public Repository()
    {
      // The connection stays open for the repository's lifetime, and each table is created if it
      // does not exist.
      _db = new SQLiteConnection(Path.Combine(FileSystem.AppDataDirectory, "SchoolMap.db3"));
      _db.CreateTable<User>();
      _db.CreateTable<School>();
      _db.CreateTable<Market>();
      _db.CreateTable<Visit>();
      // Only an empty user table gets the first user. The embedded resource must hold four lines,
      // name, email, note and a role name, and Enum.Parse throws on a name it does not know.
      if (_db.Table<User>().Count() == 0)
      {
        using (var reader = new StreamReader(typeof(Repository).Assembly.GetManifestResourceStream("OBDATRO.SchoolMap.Database.FirstUser.txt")))
        {
          _db.Insert(new User { Name = reader.ReadLine(), Email = reader.ReadLine(), Note = reader.ReadLine(), Roles = (Roles)Enum.Parse(typeof(Roles), reader.ReadLine()) });
        }
      }
    }

    public bool HasSchoolRoles => (CurrentRoles & Roles.SchoolRoles) != 0;

    public bool HasMarketRoles => (CurrentRoles & Roles.MarketRoles) != 0;

    public bool HasAdministrationRoles =>
      (CurrentRoles & (Roles.Admin | Roles.Add_users_schools | Roles.Set_roles_schools | Roles.Add_users_markets | Roles.Set_roles_markets)) != 0;

    public Roles CurrentRoles
    {
      get
      {
        var auth = DependencyService.Get<IAuth>();
        // Roles.None is returned when nobody is signed in, and also when the signed-in email has
        // no user row.
        return auth.IsSignIn ? GetUser(auth.User.Email)?.Roles ?? Roles.None : Roles.None;
      }
    }

    public List<User> GetUsers() => _db.Table<User>().OrderBy(u => u.Name).ToList();

    /// <summary>
    /// Find looks the user up by primary key and gives null when there is none.
    /// </summary>
    public User GetUser(string email) => _db.Find<User>(email);

    public void SaveUser(User user) => _db.InsertOrReplace(user);

    public List<T> GetPlaces<T>() where T : Place, new() => _db.Table<T>().ToList();

    /// <summary>
    /// The table name is the type's name. Comparing the first nameStart.Length characters is a
    /// case-sensitive prefix test, and an empty nameStart matches every place with a name.
    /// </summary>
    public List<T> FindPlaces<T>(string nameStart) where T : Place, new() =>
      _db.Query<T>($"SELECT * FROM {typeof(T).Name} WHERE substr(Name, 1, ?) = ?", nameStart.Length, nameStart);

    /// <summary>
    /// Countries come from schools only, with each name once.
    /// </summary>
    public List<Country> GetCountries() => _db.Query<Country>("SELECT DISTINCT Country AS Name FROM School ORDER BY Country");

    public List<string> GetVisitAuthors() => _db.QueryScalars<string>("SELECT DISTINCT Email FROM Visit ORDER BY Email");

    /// <summary>
    /// Each filter value is bound twice because the parameters are positional. The inner join drops
    /// visits whose school has no row.
    /// </summary>
    public List<Visit> GetVisits(string country, string email) =>
      _db.Query<Visit>("SELECT Visit.* FROM Visit JOIN School ON School.Id = Visit.SchoolId WHERE (? IS NULL OR School.Country = ?) AND (? IS NULL OR Visit.Email = ?) ORDER BY Visit.Date",
        country, country, email, email);

    public void CompressVisits(DateTime now)
    {
      // The first day of now's month at midnight; for example, now on the 15th at 14:30 gives the
      // 1st at 00:00, and only visits strictly before it are touched.
      var monthStart = new DateTime(now.Year, now.Month, 1);
      _db.RunInTransaction(() =>
      {
        var past = _db.Query<Visit>("SELECT * FROM Visit WHERE Date < ?", monthStart);
        // Only groups with more than one visit are merged, and single visits keep their own dates.
        // Running it again changes nothing unless new past visits joined a merged month.
        foreach (var month in past.GroupBy(v => new { v.SchoolId, v.Email, v.Date.Year, v.Date.Month }).Where(g => g.Count() > 1))
        {
          foreach (var visit in month)
          {
            _db.Delete(visit);
          }
          // The merged record is dated the first of its month and sums the three counts. The
          // transaction undoes every delete if an insert fails.
          _db.Insert(new Visit
          {
            SchoolId = month.Key.SchoolId,
            Email = month.Key.Email,
            Date = new DateTime(month.Key.Year, month.Key.Month, 1),
            Visits = month.Sum(v => v.Visits),
            Decisions = month.Sum(v => v.Decisions),
            Attendance = month.Sum(v => v.Attendance),
          });
        }
      });
    }
  }
}
