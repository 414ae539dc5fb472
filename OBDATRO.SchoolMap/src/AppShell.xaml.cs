/*
 * Sets up the app's root shell from services got through DependencyService, gives XAML bindings
 * commands that open web pages in the browser, and sends a signed-in user to a starting map page
 * chosen by role. It also handles the back button so the app is left only through a confirm
 * dialog.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.MVVM;
using OBDATRO.SchoolMap.Services.Auth;
using OBDATRO.SchoolMap.Views;
using OBDATRO.SchoolMap.ViewModels;
using System;
using System.Windows.Input;

namespace OBDATRO.SchoolMap
{
  public partial class AppShell : Shell
  {
    public ICommand NavigateToCalendarCommand { get; set; }
    public ICommand NavigateToHelpCommand { get; set; }
    public IAuth Auth { get; set; }
    public IRepository Repository { get; private set; }

    private bool _canClose;

    public AppShell()
    {
      InitializeComponent();
      VersionTracking.Track();

      DependencyService.Get<MVVM.IViewManager>().Init(this);
      Auth = DependencyService.Get<IAuth>();
      NavigateToCalendarCommand = new SafeCommand(async () => {
        await Browser.OpenAsync("https://calendar.google.com/calendar/embed?src=YOUR_CALENDAR_ID%40group.calendar.google.com&ctz=Europe%2FPrague");
      });
      NavigateToHelpCommand = new SafeCommand(async () => {
        await Browser.OpenAsync("https://help-portal.example/home/");
      });

      Repository = DependencyService.Get<IRepository>();
      // Bindings in the shell's XAML resolve against this shell's own properties, such as the two
      // commands.
      BindingContext = this;

      // A user who is signed in but has neither role gets no navigation and stays on the shell's
      // default item.
      if (Auth.IsSignIn)
      {
        // School roles are checked first, so a user with both roles lands on the school map.
        if (Repository.HasSchoolRoles)
        {
          GoToAsync("//SchoolMapPage");
        }
        else if (Repository.HasMarketRoles)
        {
          GoToAsync("//MarketMapPage");
        }
      }
    }

    /// <summary>
    /// Always returns true, so back never leaves the app directly: the school map view model may
    /// step back first, a pushed page goes back to the one below it, otherwise the exit dialog decides.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
      // Because && binds tighter than ||, the base handler runs only when the page is not a school
      // map or its GoBack returns false.
      if (GetCurrentPageVM() is SchoolMapVM vmSchoolMap && vmSchoolMap.GoBack() || base.OnBackButtonPressed())
      {
        return true;
      }
      
      ShowExitDialog();
      return true;
    }

    private BaseVM GetCurrentPageVM()
    {
      // Yields null when there is no current section or it presents no page; a page that is not a
      // ContentPage, or whose BindingContext is not a BaseVM, also gives null.
      var page = (CurrentItem?.CurrentItem as IShellSectionController)?.PresentedPage;
      return (page as ContentPage)?.BindingContext as BaseVM;
    }

    private async void ShowExitDialog()
    {
      var exit = await DisplayAlert("Exit", "Do you want to exit the App?", "Yes", "No");
      if (exit)
      {
        System.Environment.Exit(0);
      }
    }
  }
}
