/*
 * Backs the admin screen. The current user's role flags, read once when the view model is built,
 * decide which of three commands may run: adding a user, editing roles, and the monthly routine,
 * which calls CompressVisits with the present time.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.DecapolisFinance.ViewModels;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.MVVM;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  public class AdminViewModel : BaseVM
  {
    private readonly IRepository _repository = DependencyService.Get<IRepository>();

    public AdminViewModel()
    {
      var roles = _repository.CurrentRoles;
      CanCompressData = roles.HasFlag(Roles.Admin);
      // Any one of the three flags is enough. For example, Add_users_markets alone gives 256 &
      // 1288 = 256, which is not zero, so CanAddUsers is true.
      CanAddUsers = (roles & (Roles.Admin | Roles.Add_users_schools | Roles.Add_users_markets)) != 0;
      CanSetRoles = (roles & (Roles.Admin | Roles.Set_roles_schools | Roles.Set_roles_markets)) != 0;
      AddNewUserCommand = new SafeCommand(() => ViewManager.OpenAsync(new AddUserVM()), () => CanAddUsers);
      UsersCommand = new SafeCommand(() => ViewManager.OpenAsync(new UsersVM()), () => CanSetRoles);
      StartMonthlyRutineCommand = new SafeCommand(() =>
      {
        _repository.CompressVisits(System.DateTime.Now);
        return Task.CompletedTask;
      }, () => CanCompressData);
    }

    public bool CanCompressData { get; }

    public bool CanAddUsers { get; }

    public bool CanSetRoles { get; }

    public ICommand AddNewUserCommand { get; }

    public ICommand UsersCommand { get; }

    public ICommand StartMonthlyRutineCommand { get; }
  }
}
