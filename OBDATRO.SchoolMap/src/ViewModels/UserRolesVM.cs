/*
 * Edits one user's roles for the roles page. The user is loaded by e-mail, and each bool property
 * sets or clears one flag directly on that User object, so changes stay in memory until the save
 * command stores the user, calls the caller's callback and goes back. The signed-in user's own
 * roles decide which groups of boxes are enabled.
 */
using System;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.MVVM;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  /// <summary>A user's name, note and roles on UserNameRolesPage.</summary>
  public class UserRolesVM : BaseVM
  {
    private readonly IRepository _repository = DependencyService.Get<IRepository>();

    public UserRolesVM(string email, Action saved)
    {
      User = _repository.GetUser(email);
      Title = User.Name;
      var current = _repository.CurrentRoles;
      IsCurrentUserAdmin = current.HasFlag(Roles.Admin);
      // Admin enables both groups. Otherwise Set_roles_schools enables the school boxes and
      // Set_roles_markets the market boxes.
      IsSchoolRolesEnabled = IsCurrentUserAdmin || current.HasFlag(Roles.Set_roles_schools);
      IsMarketRolesEnabled = IsCurrentUserAdmin || current.HasFlag(Roles.Set_roles_markets);
      SaveCmd = new SafeCommand(async () =>
      {
        _repository.SaveUser(User);
        // The callback lets the list that opened this page reload before the page closes.
        saved();
        await ViewManager.GoBackAsync();
      });
    }

    public User User { get; }

    public bool IsSchoolRolesEnabled { get; }

    public bool IsMarketRolesEnabled { get; }

    public bool IsCurrentUserAdmin { get; }

    public bool CanSave => IsSchoolRolesEnabled || IsMarketRolesEnabled;

    public ICommand SaveCmd { get; }

    public bool View_schools { get => Has(Roles.View_schools); set => Set(Roles.View_schools, value); }
    public bool Add_schools { get => Has(Roles.Add_schools); set => Set(Roles.Add_schools, value); }
    public bool Visit_schools { get => Has(Roles.Visit_schools); set => Set(Roles.Visit_schools, value); }
    public bool Add_users_schools { get => Has(Roles.Add_users_schools); set => Set(Roles.Add_users_schools, value); }
    public bool IsSetRolesSchools { get => Has(Roles.Set_roles_schools); set => Set(Roles.Set_roles_schools, value); }
    public bool View_markets { get => Has(Roles.View_markets); set => Set(Roles.View_markets, value); }
    public bool Add_markets { get => Has(Roles.Add_markets); set => Set(Roles.Add_markets, value); }
    public bool Visit_markets { get => Has(Roles.Visit_markets); set => Set(Roles.Visit_markets, value); }
    public bool Add_users_markets { get => Has(Roles.Add_users_markets); set => Set(Roles.Add_users_markets, value); }
    public bool IsSetRolesMarkets { get => Has(Roles.Set_roles_markets); set => Set(Roles.Set_roles_markets, value); }
    public bool IsAdmin { get => Has(Roles.Admin); set => Set(Roles.Admin, value); }
    public bool IsTester { get => Has(Roles.Tester); set => Set(Roles.Tester, value); }

    private bool Has(Roles role) => User.Roles.HasFlag(role);

    /// <summary>
    /// ORs the bit in or masks it out. For example, roles 5 (View_schools|Visit_schools) with
    /// Add_schools turned on gives 7; turning Visit_schools off then gives 7 &amp; ~4 = 3.
    /// </summary>
    private void Set(Roles role, bool value) => User.Roles = value ? User.Roles | role : User.Roles & ~role;
  }
}
