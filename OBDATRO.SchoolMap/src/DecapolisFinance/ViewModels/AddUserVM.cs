/*
 * Backs the add-user page. The checkable roles are fixed at construction from what the signed-in
 * user may grant. The add command checks the input, sets the password through the auth service,
 * stores a new user only if none has that email, and then navigates back. Its errors reach the
 * user through SafeCommand's alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Helpers;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.MVVM;
using OBDATRO.SchoolMap.Services.Auth;
using Xamarin.Forms;

namespace OBDATRO.DecapolisFinance.ViewModels
{
  /// <summary>
  /// One checkbox row: a role and whether it is ticked.
  /// </summary>
  public class RoleBoolean
  {
    public Roles Key { get; set; }

    public bool Value { get; set; }
  }

  public class AddUserVM : BaseVM
  {
    private static readonly Random Random = new Random();
    private readonly IRepository _repository = DependencyService.Get<IRepository>();
    private string _pwd;

    public AddUserVM()
    {
      // Inside this class Roles names the property, so the enum is written as
      // SchoolMap.Models.Roles. The list does not change if the signed-in user changes later.
      Roles = GrantableRoles(_repository.CurrentRoles).Select(r => new RoleBoolean { Key = r }).ToList();
      GeneratePasswordCmd = new SafeCommand(() =>
      {
        const string chars = "abcdefghijkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        // Ten characters drawn from a set that leaves out l, o, I, O, 0 and 1. Setting Pwd
        // notifies the bound entry.
        Pwd = new string(Enumerable.Range(0, 10).Select(_ => chars[Random.Next(chars.Length)]).ToArray());
        return Task.CompletedTask;
      });
      AddCmd = new SafeCommand(async () =>
      {
        if (string.IsNullOrWhiteSpace(Email) || string.IsNullOrWhiteSpace(Pwd))
        {
          // Throwing here ends the command before the auth call, and SafeCommand shows the
          // message.
          throw new ArgumentException("Email and password are required.");
        }
        DependencyService.Get<IAuth>().CreateOrChangePassword(Email, Pwd);
        // For an existing user only the password changes; its name, note and roles stay.
        if (_repository.GetUser(Email) == null)
        {
          // The ticked roles are OR-ed starting from None; for example, ticking View_schools and
          // Visit_schools gives View_schools | Visit_schools.
          _repository.SaveUser(new User { Name = Name, Email = Email, Note = Note, Roles = Roles.Where(r => r.Value).Aggregate(SchoolMap.Models.Roles.None, (all, r) => all | r.Key) });
        }
        await ViewManager.GoBackAsync();
      });
    }

    public string Name { get; set; }

    public string Email { get; set; }

    public string Note { get; set; }

    public string Pwd { get => _pwd; set => SetProperty(ref _pwd, value); }

    public List<RoleBoolean> Roles { get; }

    public ICommand GeneratePasswordCmd { get; }

    public ICommand AddCmd { get; }

    /// <summary>
    /// The roles a user may grant: school roles when it may add users for schools, outreach roles
    /// when it may add users for outreaches, all for an administrator.
    /// </summary>
    public static IEnumerable<Roles> GrantableRoles(Roles current)
    {
      // An admin starts from every bit set, so HasFlag is true for each role in All, Admin and
      // Tester included.
      var grantable = current.HasFlag(SchoolMap.Models.Roles.Admin) ? (Roles)~0 : SchoolMap.Models.Roles.None;
      if (current.HasFlag(SchoolMap.Models.Roles.Add_users_schools))
      {
        grantable |= SchoolMap.Models.Roles.SchoolRoles;
      }
      if (current.HasFlag(SchoolMap.Models.Roles.Add_users_markets))
      {
        grantable |= SchoolMap.Models.Roles.MarketRoles;
      }
      // The result keeps the order of All.
      return RoleToStringConverter.All.Where(r => grantable.HasFlag(r));
    }
  }
}
