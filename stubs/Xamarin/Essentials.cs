// Stand-in for Xamarin.Essentials: the served package throws off a phone. Only the members the
// app calls; the app's data folder is OBDATRO_DATA or the user's local application data.
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
  public static class VersionTracking
  {
    public static bool IsTracked { get; private set; }

    public static void Track() => IsTracked = true;

    /// <summary>The version of the app's own assembly.</summary>
    public static string CurrentVersion =>
      Application.Current?.GetType().Assembly.GetName().Version?.ToString();
  }

  public static class Browser
  {
    /// <summary>A phone would open its browser; here the address is printed.</summary>
    public static Task OpenAsync(string uri)
    {
      Console.WriteLine($"Browser: {uri}");
      return Task.CompletedTask;
    }
  }

  public static class Clipboard
  {
    private static string _text;

    public static Task<string> GetTextAsync() => Task.FromResult(_text);

    public static Task SetTextAsync(string text)
    {
      _text = text;
      return Task.CompletedTask;
    }
  }

  public static class FileSystem
  {
    public static string AppDataDirectory
    {
      get
      {
        var dir = Environment.GetEnvironmentVariable("OBDATRO_DATA");
        if (string.IsNullOrEmpty(dir))
        {
          dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OBDATRO.SchoolMap");
        }
        Directory.CreateDirectory(dir);
        return dir;
      }
    }
  }
}
