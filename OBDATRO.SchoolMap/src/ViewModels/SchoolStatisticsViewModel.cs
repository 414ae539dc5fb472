/*
 * Builds a visit report. The run command reads visits from the repository, filtered by country or
 * author only while that switch is on. It groups them by the label the chosen period gives each
 * date and sums visits, decisions and attendance per group. With IsAggregated set, each row then
 * turns into a running total.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.MVVM;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  /// <summary>A report period; Label names the period a date falls in.</summary>
  public class Dim
  {
    public string Title { get; set; }

    public string ColumnName { get; set; }

    public Func<DateTime, string> Label { get; set; }
  }

  public class StatisticsRow
  {
    public string Date { get; set; }

    public int VisitV { get; set; }

    public int DecisionsV { get; set; }

    public int AttendanceV { get; set; }
  }

  public class SchoolStatisticsViewModel : BaseVM
  {
    private readonly IRepository _repository = DependencyService.Get<IRepository>();
    private Dim _selectedDim;
    private List<StatisticsRow> _statistics;
    private bool _filterByCountry;
    private bool _filterByEmail;

    public SchoolStatisticsViewModel()
    {
      Title = "School Statistics";
      Dims = new List<Dim>
      {
        new Dim { Title = "Day", ColumnName = "Day", Label = d => d.ToString("yyyy-MM-dd") },
        new Dim { Title = "Week", ColumnName = "Week", Label = WeekLabel },
        new Dim { Title = "Month", ColumnName = "Month", Label = d => d.ToString("yyyy-MM") },
        new Dim { Title = "Year", ColumnName = "Year", Label = d => d.ToString("yyyy") },
      };
      // Dims[2] is Month, the period used until the user picks another.
      _selectedDim = Dims[2];
      Countries = _repository.GetCountries();
      Emails = _repository.GetVisitAuthors();
      RunCommand = new SafeCommand(() =>
      {
        // With no country picked, SelectedCountry?.Name gives null, the same value an off switch
        // passes.
        var visits = _repository.GetVisits(FilterByCountry ? SelectedCountry?.Name : null, FilterByEmail ? SelectedEmail : null);
        // GroupBy keeps the order in which each label first appears among the visits. The rows are
        // not sorted here, so running totals build in that order.
        var rows = visits.GroupBy(v => SelectedDim.Label(v.Date)).Select(g => new StatisticsRow
        {
          Date = g.Key,
          VisitV = g.Sum(v => v.Visits),
          DecisionsV = g.Sum(v => v.Decisions),
          AttendanceV = g.Sum(v => v.Attendance),
        }).ToList();
        // Each row adds the row before it, which already holds its own running total: visits 2, 3,
        // 1 become 2, 5, 6.
        for (var i = 1; IsAggregated && i < rows.Count; i++)
        {
          rows[i].VisitV += rows[i - 1].VisitV;
          rows[i].DecisionsV += rows[i - 1].DecisionsV;
          rows[i].AttendanceV += rows[i - 1].AttendanceV;
        }
        Statistics = rows;
        return Task.CompletedTask;
      });
    }

    public List<Dim> Dims { get; }

    public Dim SelectedDim { get => _selectedDim; set => SetProperty(ref _selectedDim, value); }

    public bool FilterByCountry { get => _filterByCountry; set => SetProperty(ref _filterByCountry, value); }

    public List<Country> Countries { get; }

    public Country SelectedCountry { get; set; }

    public bool FilterByEmail { get => _filterByEmail; set => SetProperty(ref _filterByEmail, value); }

    public List<string> Emails { get; }

    public string SelectedEmail { get; set; }

    public bool IsAggregated { get; set; }

    public ICommand RunCommand { get; }

    public List<StatisticsRow> Statistics { get => _statistics; private set => SetProperty(ref _statistics, value); }

    /// <summary>The ISO week: the year and week of the week's Thursday.</summary>
    private static string WeekLabel(DateTime date)
    {
      // Moves the date to the Thursday of its Monday-to-Sunday week. A Monday gives (1+6)%7 = 0
      // and moves 3 days on; a Sunday gives 6 and moves 3 days back. That Thursday's year and its
      // week under FirstFourDayWeek are the ISO ones for the whole week.
      var thursday = date.AddDays(3 - ((int)date.DayOfWeek + 6) % 7);
      return $"{thursday.Year}-W{CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(thursday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday):00}";
    }
  }
}
