using System;
using System.IO;
using System.Linq;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Host;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.Services.Auth;
using OBDATRO.SchoolMap.Services.Places;
using OBDATRO.SchoolMap.ViewModels;
using OBDATRO.SchoolMap.Views;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace OBDATRO.Tests
{
  public class MapTests
  {
    /// <summary>Starts the app with schools and outreaches in its database and signs in a user with the given roles.</summary>
    private static Application StartAs(Roles roles)
    {
      var app = Phone.Start();
      // The rows are written straight into the app's database file, under the data folder that
      // Phone.Start has just set.
      using (var db = new SQLiteConnection(Path.Combine(Environment.GetEnvironmentVariable("OBDATRO_DATA"), "SchoolMap.db3")))
      {
        db.Insert(new School { Name = "Nairobi Hope School", Country = "Kenya", Latitude = -1.28, Longitude = 36.82 });
        db.Insert(new School { Name = "Kisumu Academy", Country = "Kenya", Latitude = -0.10, Longitude = 34.75 });
        db.Insert(new Market { Name = "Owino Market", Country = "Uganda", Latitude = 0.31, Longitude = 32.58 });
      }
      // Credentials go to the auth service and the name and roles go to the repository, so both
      // steps are needed before the user can sign in with these roles.
      DependencyService.Get<IAuth>().CreateOrChangePassword("eve@obdatro.example", "Pass-2026");
      DependencyService.Get<IRepository>().SaveUser(new User { Name = "Eve", Email = "eve@obdatro.example", Roles = roles });
      Phone.SignIn(app, "eve@obdatro.example", "Pass-2026");
      return app;
    }

    private static SearchViewModel Search(MapVM map) => new SearchViewModel { Map = map };

    [Fact]
    public void SchoolUserSearchesPicksAPlaceAndStepsBack()
    {
      var app = StartAs(Roles.View_schools);
      var page = Assert.IsType<SchoolMapPage>(Phone.Page(app));
      var map = (SchoolMapVM)page.BindingContext;
      // Only the two schools in Kenya are pinned, in insert order; the outreach in Uganda is not
      // on this map.
      Assert.Equal(new[] { "Nairobi Hope School", "Kisumu Academy" }, map.Map.Pins.Select(p => p.Label));
      Assert.Equal("Kenya", Phone.Find<CountryPinView>(page).Single().Text);
      // Both values are kept to show later that stepping back restores this exact region object
      // and raises no new alert.
      var start = map.Map.VisibleRegion;
      var alerts = StandInPlatform.Alerts.Count;
      page.ToolbarItems.Single(t => t.Text == "Search").Command.Execute(null);
      // Back from an unused search page returns to the same map page.
      Phone.Shell(app).SendBackButtonPressed();
      Assert.Same(page, Phone.Page(app));

      page.ToolbarItems.Single(t => t.Text == "Search").Command.Execute(null);
      var search = (SearchViewModel)Phone.Screen(app);
      search.Text = "Nai";
      // Three letters are too few to search, so no result is shown.
      Assert.True(search.HasNoResult);
      search.Text = "Nair";
      // Place-file entries come first, then matching schools.
      Assert.Equal(new[] { "Nairobi National Park", "Nairobi Railway Museum", "Nairobi Hope School" }, search.Predictions.Select(p => p.Title));
      // Tapping the second row selects it, closes the search and centres the map on that place.
      Phone.Find<ListView>(Phone.Page(app)).Single().NotifyRowTapped(1, null);

      Assert.Same(page, Phone.Page(app));
      Assert.Equal("Nairobi Railway Museum", map.SelectedPlace.Title);
      Assert.Equal(-1.2906, map.Map.VisibleRegion.Center.Latitude);
      // The first back press only undoes the selection. The starting region comes back without an
      // alert, and only the next press asks to exit.
      Phone.Shell(app).SendBackButtonPressed();
      Assert.Null(map.SelectedPlace);
      Assert.Same(start, map.Map.VisibleRegion);
      Assert.Equal(alerts, StandInPlatform.Alerts.Count);
      Phone.Shell(app).SendBackButtonPressed();
      Assert.Equal("Exit: Do you want to exit the App?", StandInPlatform.Alerts[^1]);
    }

    [Fact]
    public void OutreachOnlyUserLandsOnTheOutreachMap()
    {
      var app = StartAs(Roles.View_markets);
      var map = (MarketMapVM)Assert.IsType<MarketMapPage>(Phone.Page(app)).BindingContext;
      Assert.Equal("Owino Market", map.Map.Pins.Single().Label);
      // The outreach map takes its country from the outreach's row.
      Assert.Equal("Uganda", map.Country);
      var search = Search(map);
      search.Text = "Owin";
      Assert.Equal("Owino Market", search.Predictions.Single().Title);
    }

    [Fact]
    public void SearchNeedsFourLettersMatchesSchoolsByCaseAndPlacesByCountry()
    {
      StartAs(Roles.View_schools);
      var search = Search(new SchoolMapVM());
      search.Text = "Kisu";
      Assert.Equal(new[] { "Kisumu Academy" }, search.Predictions.Select(p => p.Title));
      // School titles match case-sensitively, so lowercase finds nothing. Place titles match in
      // any case, as the next step shows.
      search.Text = "kisu";
      Assert.True(search.HasNoResult);
      search.Text = "nairobi";
      Assert.Equal(new[] { "Nairobi National Park", "Nairobi Railway Museum" }, search.Predictions.Select(p => p.Title));
      // Three letters give an empty list, not the previous results.
      search.Text = "Mom";
      Assert.Empty(search.Predictions);
      search.Text = "Mombasa";
      Assert.True(search.HasResult);
    }

    [Fact]
    public void GoBackReturnsToTheRegionBeforeTheFirstSelection()
    {
      StartAs(Roles.View_schools);
      var map = new SchoolMapVM();
      var start = map.Map.VisibleRegion;
      // With nothing selected there is nothing to undo, so GoBack returns false.
      Assert.False(map.GoBack());
      map.Select(new Prediction { Title = "Mombasa Old Town", Latitude = -4.06, Longitude = 39.68 });
      map.Select(new Prediction { Title = "Nairobi National Park", Latitude = -1.37, Longitude = 36.86 });
      // After two selections a single GoBack returns to the start region, not to the first
      // selection, and nothing is left to undo.
      Assert.True(map.GoBack());
      Assert.Same(start, map.Map.VisibleRegion);
      Assert.False(map.GoBack());
    }
  }
}
