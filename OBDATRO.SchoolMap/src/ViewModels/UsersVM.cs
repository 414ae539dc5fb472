/*
 * Backs the users list. It loads all users from the repository when built and again after a role
 * edit is saved, and it filters them in memory by the search text. Tapping a user opens its roles
 * editor with Load as the save callback.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using OBDATRO.Common.WPF;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.MVVM;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.ViewModels
{
  /// <summary>The users list of RolesPage.</summary>
  public class UsersVM : BaseVM
  {
    private readonly IRepository _repository = DependencyService.Get<IRepository>();
    private List<User> _users;
    private string _searchString;

    public UsersVM()
    {
      Title = "Users";
      Load();
      ItemClickCmd = new SafeCommand(user => ViewManager.OpenAsync(new UserRolesVM(((User)user).Email, Load)));
    }

    public string SearchString
    {
      get => _searchString;
      set
      {
        SetProperty(ref _searchString, value);
        // Items has no backing field, so raising its change makes the view read it again and
        // re-filter on the new text.
        OnPropertyChanged(nameof(Items));
      }
    }

    /// <summary>The users whose name or e-mail holds the search text.</summary>
    public List<User> Items => string.IsNullOrEmpty(SearchString) ? _users :
      _users.Where(u => (u.Name ?? "").IndexOf(SearchString, System.StringComparison.OrdinalIgnoreCase) >= 0
                     || (u.Email ?? "").IndexOf(SearchString, System.StringComparison.OrdinalIgnoreCase) >= 0).ToList();

    public ICommand ItemClickCmd { get; }

    private void Load()
    {
      _users = _repository.GetUsers();
      OnPropertyChanged(nameof(Items));
    }
  }
}
