// Stand-in for the sign-in service: accounts ("e-mail<TAB>password" lines) in a file in the app's
// data folder, starting from the administrator in first-account.txt beside this file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBDATRO.SchoolMap.Services.Auth;
using Xamarin.Essentials;

namespace OBDATRO.SchoolMap.Host
{
  public class StandInAuth : IAuth
  {
    private static string AccountsFile => Path.Combine(FileSystem.AppDataDirectory, "accounts.txt");

    public bool IsSignIn => User != null;

    public AuthUser User { get; private set; }

    public void SignIn(string email, string password)
    {
      if (string.IsNullOrWhiteSpace(email) || string.IsNullOrEmpty(password))
      {
        throw new UnauthorizedAccessException("Enter your e-mail and password.");
      }
      var accounts = Accounts();
      if (!accounts.TryGetValue(email, out var stored) || stored != password)
      {
        throw new UnauthorizedAccessException("Wrong e-mail or password.");
      }
      // The service reports the account's e-mail as it is stored, whatever its letter case as typed.
      User = new AuthUser { Email = accounts.Keys.First(k => accounts.Comparer.Equals(k, email)) };
    }

    public void SignOut() => User = null;

    public void CreateOrChangePassword(string email, string password)
    {
      var accounts = Accounts();
      accounts[email] = password;
      File.WriteAllLines(AccountsFile, accounts.Select(a => $"{a.Key}\t{a.Value}"));
    }

    private static Dictionary<string, string> Accounts()
    {
      if (!File.Exists(AccountsFile))
      {
        File.Copy(Path.Combine(AppContext.BaseDirectory, "first-account.txt"), AccountsFile);
      }
      return File.ReadAllLines(AccountsFile).Select(l => l.Split('\t')).Where(a => a.Length == 2)
        .ToDictionary(a => a[0], a => a[1], StringComparer.OrdinalIgnoreCase);
    }
  }
}
