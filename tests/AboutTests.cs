/*
 * Drives the About screen through the running app. Each test points the data folder at a fresh
 * temporary directory, starts the app, and reads the About view model from the page the shell
 * presents at that moment. The tests cover the version shown, opening the web page, signing in and
 * out, and the alert raised by a missing password.
 */
using System;
using System.IO;
using System.Linq;
using OBDATRO.SchoolMap.Host;
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace OBDATRO.Tests
{
  public class AboutTests
  {
    /// <summary>
    /// Looked up again on every call instead of being kept, so each step acts on whatever page the
    /// shell presents after the previous step.
    /// </summary>
    private static AboutViewModel About(Application app) => (AboutViewModel)StandInPlatform.CurrentPage((Shell)app.MainPage).BindingContext;

    [Fact]
    public void LogsInShowingTheEmailAndLogsOutToAboutAlone()
    {
      // A new folder per test keeps any stored state from an earlier test out of this one.
      Environment.SetEnvironmentVariable("OBDATRO_DATA", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
      var app = Program.Start();
      Assert.Equal("1.0.0.0", About(app).Version);
      var output = new StringWriter();
      Console.SetOut(output);
      About(app).OpenWebCommand.Execute(null);
      Assert.Contains("Browser: https://obdatro.example/", output.ToString());

      About(app).Email = "admin@obdatro.example";
      About(app).Password = "Admin-2026";
      About(app).LoginCommand.Execute(null);
      ((Shell)app.MainPage).GoToAsync("//AboutPage").Wait();
      Assert.Equal("admin@obdatro.example", About(app).Auth.User.Email);

      About(app).LogoutCommand.Execute(null);
      var shell = (Shell)app.MainPage;
      Assert.False(About(app).Auth.IsSignIn);
      // An item counts as shown only when its flyout flag and IsVisible are both true; signed out,
      // only these two remain.
      Assert.Equal(new[] { "About", "Resources" }, shell.Items.Where(i => Shell.GetFlyoutItemIsVisible(i) && i.IsVisible).Select(i => i.Title));
    }

    [Fact]
    public void RefusesAnEmptyPassword()
    {
      Environment.SetEnvironmentVariable("OBDATRO_DATA", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
      var app = Program.Start();
      About(app).Email = "admin@obdatro.example";
      About(app).LoginCommand.Execute(null);
      // Alerts is shared by the whole process, so the last entry is the one this login raised.
      Assert.Equal("Error: Enter your e-mail and password.", StandInPlatform.Alerts[^1]);
      Assert.False(About(app).Auth.IsSignIn);
    }
  }
}
