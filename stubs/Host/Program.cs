// Console start standing in for the platform head: initialises the stand-in platform, registers
// the services a platform head would, creates the app and prints what the screen shows. With an
// e-mail and a password as arguments it logs in on the About page first.
using System;
using System.Linq;
using OBDATRO.SchoolMap.Services.Auth;
using OBDATRO.SchoolMap.Services.Places;
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.Host
{
  public static class Program
  {
    public static App Start()
    {
      StandInPlatform.Init();
      DependencyService.Register<IAuth, StandInAuth>();
      DependencyService.Register<IPlaceSearch, StandInPlaceSearch>();
      var app = new App();
      StandInPlatform.Show(app);
      return app;
    }

    public static void Main(string[] args)
    {
      var app = Start();
      Print((Shell)app.MainPage);
      if (args.Length == 2)
      {
        var about = (AboutViewModel)StandInPlatform.CurrentPage((Shell)app.MainPage).BindingContext;
        about.Email = args[0];
        about.Password = args[1];
        about.LoginCommand.Execute(null);
        Print((Shell)app.MainPage);
      }
    }

    public static void Print(Shell shell)
    {
      Console.WriteLine($"Page: {StandInPlatform.CurrentPage(shell)?.GetType().Name}");
      Console.WriteLine($"Flyout: {string.Join(", ", shell.Items.Where(i => Shell.GetFlyoutItemIsVisible(i) && i.IsVisible).Select(i => i.Title))}");
    }
  }
}
