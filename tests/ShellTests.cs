/*
 * Walks the shell from start to a signed-in administrator. Signed out, the app presents About; a
 * wrong password only raises an alert, while the right one lands on the school map, where the back
 * button asks before exiting. The alert list, the console and the data-folder variable are shared
 * process state, which is why the assembly attribute below runs tests one at a time.
 */
using System;
using System.IO;
using OBDATRO.SchoolMap.Host;
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OBDATRO.Tests
{
  public class ShellTests
  {
    [Fact]
    public void StartsSignedOutOnAboutAndLandsOnSchoolMapAfterAdminLogin()
    {
      Environment.SetEnvironmentVariable("OBDATRO_DATA", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
      var app = Program.Start();
      var shell = (Shell)app.MainPage;
      var about = (AboutViewModel)StandInPlatform.CurrentPage(shell).BindingContext;
      Assert.Equal("About", about.Title);

      about.Email = "admin@obdatro.example";
      about.Password = "wrong";
      about.LoginCommand.Execute(null);
      Assert.Contains("Error: Wrong e-mail or password.", StandInPlatform.Alerts);
      Assert.Same(shell, app.MainPage);

      about.Password = "Admin-2026";
      about.LoginCommand.Execute(null);
      shell = (Shell)app.MainPage;
      Assert.IsType<SchoolMap.Views.SchoolMapPage>(StandInPlatform.CurrentPage(shell));
      // The fifth shell item becomes visible in the flyout after an admin login.
      Assert.True(Shell.GetFlyoutItemIsVisible(shell.Items[4]));
      var item = (Grid)((IShellController)shell).GetFlyoutItemDataTemplate(shell.Items[1]).CreateContent();
      // The template content is created by hand and parented to the shell so it picks up the
      // shell's resources. In the Selected state its label colour must differ from the background.
      item.Parent = shell;
      VisualStateManager.GoToState(item, "Selected");
      Assert.NotEqual(item.BackgroundColor, ((Label)item.Children[1]).TextColor);

      shell.SendBackButtonPressed();
      Assert.Equal("Exit: Do you want to exit the App?", StandInPlatform.Alerts[^1]);
      Assert.Same(shell, app.MainPage);

      var flyout = Phone.Flyout(app);
      // Signing in again with the email in upper case succeeds and gives the same flyout, so email
      // matching ignores case.
      Phone.SignIn(app, "ADMIN@obdatro.example", "Admin-2026");
      Assert.IsType<SchoolMap.Views.SchoolMapPage>(Phone.Page(app));
      Assert.Equal(flyout, Phone.Flyout(app));
    }
  }
}
