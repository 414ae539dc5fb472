// Stand-in for the phone platform that Forms.Init sets up: Device.PlatformServices, the system
// resources and the answer to DisplayAlert. It draws nothing; a renderer's part is only to create
// the page the shell presents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace OBDATRO.SchoolMap.Host
{
  public static class StandInPlatform
  {
    /// <summary>The alerts shown so far, as "title: message".</summary>
    public static List<string> Alerts { get; } = new List<string>();

    /// <summary>What the user answers to a question (accept or cancel); No unless set.</summary>
    public static bool AnswerYes { get; set; }

    public static void Init()
    {
      Device.PlatformServices = new PlatformServices();
      DependencyService.Register<ISystemResourcesProvider, SystemResources>();
      MessagingCenter.Subscribe<Page, AlertArguments>(typeof(StandInPlatform), "Xamarin.SendAlert", (page, alert) =>
      {
        Alerts.Add($"{alert.Title}: {alert.Message}");
        Console.WriteLine($"Alert: {alert.Title}: {alert.Message}");
        alert.SetResult(alert.Accept != null && AnswerYes);
      });
    }

    /// <summary>Shows the app's main page, and each new one, as a platform would.</summary>
    public static void Show(Application app)
    {
      app.MainPage.IsPlatformEnabled = true;
      app.PropertyChanged += (sender, e) =>
      {
        if (e.PropertyName == nameof(Application.MainPage))
        {
          app.MainPage.IsPlatformEnabled = true;
        }
      };
    }

    /// <summary>The page the shell presents, created as a renderer would create it.</summary>
    public static Page CurrentPage(Shell shell)
    {
      var section = shell.CurrentItem?.CurrentItem;
      if (section == null)
      {
        return null;
      }
      return section.Stack.Count > 1 ? section.Stack[section.Stack.Count - 1] : ((IShellContentController)section.CurrentItem).GetOrCreateContent();
    }

    private class SystemResources : ISystemResourcesProvider
    {
      public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    private class PlatformServices : IPlatformServices
    {
      public bool IsInvokeRequired => false;

      public string RuntimePlatform => "Console";

      public OSAppTheme RequestedTheme => OSAppTheme.Light;

      public void BeginInvokeOnMainThread(Action action) => action();

      public Ticker CreateTicker() => null;

      public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

      public string GetHash(string input) => Convert.ToHexString(MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input)));

      public string GetMD5Hash(string input) => GetHash(input);

      public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

      public Color GetNamedColor(string name) => Color.Default;

      public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Task.FromResult<Stream>(new MemoryStream());

      public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

      public void OpenUriAction(Uri uri) => Console.WriteLine($"Open: {uri}");

      public void StartTimer(TimeSpan interval, Func<bool> callback) { }

      public void QuitApplication() { }

      public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));
    }
  }
}
