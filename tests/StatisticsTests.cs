/*
 * Checks the school statistics report. StartWithVisits signs in as the administrator and writes
 * two schools and eight visits straight into the database. Run picks a period, runs the report and
 * turns each row into "period visits decisions attendance". The tests cover grouping by day, week,
 * month and year, the country and author filters that apply only while their boxes are checked,
 * the running total, and the admin's monthly routine, which stores fewer visit rows without
 * changing any figure.
 */
using System;
using System.IO;
using System.Linq;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.ViewModels;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace OBDATRO.Tests
{
  public class StatisticsTests
  {
    /// <summary>
    /// Two visits fall on today, so the last rows depend on the run date; this key names today's
    /// month row.
    /// </summary>
    private static readonly string ThisMonth = DateTime.Today.ToString("yyyy-MM");

    /// <summary>Starts the app as the administrator with schools in two countries and visits by two authors in the app's database.</summary>
    private static Application StartWithVisits()
    {
      var app = Phone.Start();
      Phone.SignIn(app, "admin@obdatro.example", "Admin-2026");
      using (var db = new SQLiteConnection(Path.Combine(Environment.GetEnvironmentVariable("OBDATRO_DATA"), "SchoolMap.db3")))
      {
        // The visit tuples refer to these two schools as ids 1 and 2.
        db.Insert(new School { Name = "Hope Academy", Country = "Kenya" });
        db.Insert(new School { Name = "Lake School", Country = "Uganda" });
        foreach (var (school, date, email, decisions, attendance) in new[]
        {
          (1, new DateTime(2025, 9, 3), "ann@obdatro.example", 2, 30), (1, new DateTime(2025, 9, 17), "ann@obdatro.example", 1, 20),
          (2, new DateTime(2025, 9, 20), "bob@obdatro.example", 3, 40), (2, new DateTime(2025, 10, 5), "bob@obdatro.example", 0, 10),
          (1, new DateTime(2025, 10, 6), "ann@obdatro.example", 4, 50), (1, new DateTime(2025, 10, 28), "ann@obdatro.example", 1, 15),
          (1, DateTime.Today, "bob@obdatro.example", 2, 25), (1, DateTime.Today, "bob@obdatro.example", 1, 5),
        })
        {
          db.Insert(new Visit { SchoolId = school, Date = date, Email = email, Decisions = decisions, Attendance = attendance });
        }
      }
      return app;
    }

    private static SchoolStatisticsViewModel Open(Application app)
    {
      Phone.Go(app, "//SchoolStatisticsPage");
      return (SchoolStatisticsViewModel)Phone.Screen(app);
    }

    private static string[] Run(SchoolStatisticsViewModel vm, string dim)
    {
      // The period is chosen by its title, and the report is computed only when RunCommand
      // executes.
      vm.SelectedDim = vm.Dims.Single(d => d.Title == dim);
      vm.RunCommand.Execute(null);
      return vm.Statistics.Select(r => $"{r.Date} {r.VisitV} {r.DecisionsV} {r.AttendanceV}").ToArray();
    }

    [Fact]
    public void ReportsVisitsPerPeriod()
    {
      var vm = Open(StartWithVisits());
      Assert.Equal("School Statistics", vm.Title);
      Assert.Equal(new[] { "Day", "Week", "Month", "Year" }, vm.Dims.Select(d => d.ColumnName));
      // Example: the first month has three visits, decisions 2+1+3 = 6 and attendance 30+20+40 =
      // 90; today's two visits give 2 visits, 2+1 = 3 and 25+5 = 30.
      Assert.Equal(new[] { "2025-09 3 6 90", "2025-10 3 5 75", $"{ThisMonth} 2 3 30" }, Run(vm, "Month"));
      // All six earlier visits fall in one year: decisions 6+5 = 11 and attendance 90+75 = 165.
      Assert.Equal(new[] { "2025 6 11 165", $"{DateTime.Today.Year} 2 3 30" }, Run(vm, "Year"));
      // The second and third visits share a week and merge into one row: 2 visits, 1+3 decisions
      // and 20+40 attendance.
      Assert.Equal(new[] { "2025-W36 1 2 30", "2025-W38 2 4 60", "2025-W40 1 0 10", "2025-W41 1 4 50", "2025-W44 1 1 15" }, Run(vm, "Week").Take(5));
      Assert.Equal(new[] { "2025-09-03 1 2 30", "2025-09-17 1 1 20" }, Run(vm, "Day").Take(2));
      // Today's two visits form the last day row.
      Assert.Equal($"{DateTime.Today:yyyy-MM-dd} 2 3 30", Run(vm, "Day")[^1]);
    }

    [Fact]
    public void FiltersApplyOnlyWhileCheckedAndRunningTotalAdds()
    {
      var app = StartWithVisits();
      var vm = Open(app);
      var boxes = Phone.Find<CheckBox>(Phone.Page(app)).ToArray();
      var pickers = Phone.Find<Picker>(Phone.Page(app)).ToArray();
      // Pickers and boxes are in layout order. The country and author pickers' containers are
      // shown only while their box is checked.
      bool[] Shown() => new[] { pickers[1].Parent, pickers[2].Parent }.Select(f => ((VisualElement)f).IsVisible).ToArray();
      Assert.Equal(new[] { "Kenya", "Uganda" }, pickers[1].Items);
      Assert.Equal(new[] { "ann@obdatro.example", "bob@obdatro.example" }, pickers[2].Items);
      pickers[1].SelectedIndex = 1;
      // A country is chosen but its box is unchecked, so all three months are still reported.
      Assert.Equal(3, Run(vm, "Month").Length);
      Assert.Equal(new[] { false, false }, Shown());
      boxes[0].IsChecked = true;
      Assert.Equal(new[] { true, false }, Shown());
      ((IButtonController)Phone.Find<Button>(Phone.Page(app)).Single()).SendClicked();
      Assert.Equal(new[] { "2025-09", "2025-10" }, Phone.Find<ListView>(Phone.Page(app)).Single().ItemsSource.Cast<StatisticsRow>().Select(r => r.Date));
      // The Uganda school has one visit in each of two months.
      Assert.Equal(new[] { "2025-09 1 3 40", "2025-10 1 0 10" }, Run(vm, "Month"));
      pickers[1].SelectedIndex = 0;
      pickers[2].SelectedIndex = 1;
      boxes[1].IsChecked = true;
      Assert.Equal(new[] { true, true }, Shown());
      // Kenya together with the second author leaves only today's two visits.
      Assert.Equal(new[] { $"{ThisMonth} 2 3 30" }, Run(vm, "Month"));
      boxes[0].IsChecked = boxes[1].IsChecked = false;
      Assert.Equal(new[] { false, false }, Shown());
      vm.IsAggregated = true;
      // With IsAggregated each row adds all earlier rows: visits 3, 3+3 = 6, 6+2 = 8, and
      // attendance 90, 90+75 = 165, 165+30 = 195.
      Assert.Equal(new[] { "2025-09 3 6 90", "2025-10 6 11 165", $"{ThisMonth} 8 14 195" }, Run(vm, "Month"));
    }

    [Fact]
    public void MonthlyRoutineKeepsEveryMonthlyFigure()
    {
      var app = StartWithVisits();
      var before = Open(app);
      // Collects month and year rows with both filters off and then on, for the first country and
      // the first author.
      string[] Reports(SchoolStatisticsViewModel vm)
      {
        vm.SelectedCountry = vm.Countries[0];
        vm.SelectedEmail = vm.Emails[0];
        return new[] { false, true }.SelectMany(filter =>
        {
          vm.FilterByCountry = vm.FilterByEmail = filter;
          return Run(vm, "Month").Concat(Run(vm, "Year"));
        }).ToArray();
      }
      var figures = Reports(before);

      Phone.Go(app, "//AdminPage");
      ((AdminViewModel)Phone.Screen(app)).StartMonthlyRutineCommand.Execute(null);
      using (var db = new SQLiteConnection(Path.Combine(Environment.GetEnvironmentVariable("OBDATRO_DATA"), "SchoolMap.db3")))
      {
        // Eight visits become six rows: today's two stay as they were, and the six earlier visits
        // are now stored as four rows.
        Assert.Equal(6, db.Table<Visit>().Count());
        Assert.Equal(2, db.Table<Visit>().Count(v => v.Date == DateTime.Today));
      }
      // A new view model reading the reduced data must report every figure exactly as before.
      Assert.Equal(figures, Reports(new SchoolStatisticsViewModel()));
    }
  }
}
