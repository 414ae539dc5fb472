using System;
using System.IO;
using System.Linq;
using OBDATRO.SchoolMap.Host;
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;

namespace OBDATRO.Tests
{
  /// <summary>Starts the app on a fresh data folder and acts as the user on its screens.</summary>
  internal static class Phone
  {
    public static Application Start()
    {
      Environment.SetEnvironmentVariable("OBDATRO_DATA", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
      return Program.Start();
    }

    public static Shell Shell(Application app) => (Shell)app.MainPage;

    public static object Screen(Application app) => Page(app).BindingContext;

    public static void Go(Application app, string route) => Shell(app).GoToAsync(route).Wait();

    public static void SignIn(Application app, string email, string password)
    {
      Go(app, "//AboutPage");
      if (((AboutViewModel)Screen(app)).Auth.IsSignIn)
      {
        ((AboutViewModel)Screen(app)).LogoutCommand.Execute(null);
      }
      var about = (AboutViewModel)Screen(app);
      about.Email = email;
      about.Password = password;
      about.LoginCommand.Execute(null);
    }

    public static Page Page(Application app) => StandInPlatform.CurrentPage(Shell(app));

    /// <summary>The views of a type on a page, in the order the page lays them out.</summary>
    public static System.Collections.Generic.IEnumerable<T> Find<T>(Element element) where T : Element =>
      ((IElementController)element).LogicalChildren.SelectMany(child => (child is T found ? new[] { found } : new T[0]).Concat(Find<T>(child)));

    public static string[] Flyout(Application app) =>
      Shell(app).Items.Where(i => Xamarin.Forms.Shell.GetFlyoutItemIsVisible(i) && i.IsVisible).Select(i => i.Title).ToArray();
  }
}
