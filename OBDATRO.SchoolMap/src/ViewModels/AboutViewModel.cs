/*
 * Backs the about screen: it shows the app version, opens a web page, and signs the user in or out
 * through the registered IAuth service. After either, it sets a new shell as the main page, so the
 * roles of whoever is now signed in take effect.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.MVVM;
using OBDATRO.SchoolMap.Services.Auth;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  public class AboutViewModel : BaseVM
  {
    private string _email;
    private string _password;

    public AboutViewModel()
    {
      Title = "About";
      OpenWebCommand = new SafeCommand(() => Browser.OpenAsync("https://obdatro.example/"));
      LoginCommand = new SafeCommand(() =>
      {
        // SignIn throws on a refused e-mail or password, so Restart is not reached and the present
        // shell stays.
        Auth.SignIn(Email, Password);
        return Restart();
      });
      LogoutCommand = new SafeCommand(() =>
      {
        Auth.SignOut();
        return Restart();
      });
    }

    public string Version => VersionTracking.CurrentVersion;

    public IAuth Auth { get; } = DependencyService.Get<IAuth>();

    public string Email { get => _email; set => SetProperty(ref _email, value); }

    public string Password { get => _password; set => SetProperty(ref _password, value); }

    public ICommand OpenWebCommand { get; }

    public ICommand LoginCommand { get; }

    public ICommand LogoutCommand { get; }

    /// <summary>The shell reads the role flags once, so a new one follows the new user's roles.</summary>
    private static Task Restart()
    {
      Application.Current.MainPage = new AppShell();
      return Task.CompletedTask;
    }
  }
}
