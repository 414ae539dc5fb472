/*
 * Drives the admin users screen on a simulated phone. StartWithUsers seeds three accounts with
 * passwords and roles. OpenUsers signs in and reaches the users list through the admin page, and
 * Tap opens a row's role editor. The tests cover search filtering, saving roles and a note
 * (checked in the list, the repository and the next sign-in's flyout), and which role boxes a
 * market role setter sees.
 */
using System.Linq;
using OBDATRO.SchoolMap.Database;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.Services.Auth;
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace OBDATRO.Tests
{
  public class UsersTests
  {
    private static Application StartWithUsers()
    {
      var app = Phone.Start();
      // Ann and Andrew both start with "An" for the search tests; Carl holds only the market view
      // and market role-setting flags.
      foreach (var (name, email, roles) in new[] { ("Ann Lee", "ann@obdatro.example", Roles.View_schools), ("Andrew Bell", "andrew@obdatro.example", Roles.View_schools),
                                                   ("Carl Moss", "carl@obdatro.example", Roles.View_markets | Roles.Set_roles_markets) })
      {
        // The password is registered with the auth service so OpenUsers can later sign in with
        // "Pass-2026".
        DependencyService.Get<IAuth>().CreateOrChangePassword(email, "Pass-2026");
        DependencyService.Get<IRepository>().SaveUser(new User { Name = name, Email = email, Roles = roles });
      }
      return app;
    }

    private static UsersVM OpenUsers(Application app, string email)
    {
      // Addresses starting with "admin" use the admin password; every seeded user shares
      // "Pass-2026".
      Phone.SignIn(app, email, email.StartsWith("admin") ? "Admin-2026" : "Pass-2026");
      Phone.Go(app, "//AdminPage");
      ((AdminViewModel)Phone.Screen(app)).UsersCommand.Execute(null);
      return (UsersVM)Phone.Screen(app);
    }

    private static void Tap(Application app, int row)
    {
      var list = Phone.Find<ListView>(Phone.Page(app)).Single();
      // Setting SelectedItem and then raising the row tap mimics a finger tap; the assertion
      // checks that the page clears the selection after handling it.
      list.SelectedItem = list.ItemsSource.Cast<object>().ElementAt(row);
      list.NotifyRowTapped(row, null);
      Assert.Null(list.SelectedItem);
    }

    [Fact]
    public void AdminChangesAUsersRolesAndNoteWhichTheListAndNextSignInShow()
    {
      var app = StartWithUsers();
      var users = OpenUsers(app, "admin@obdatro.example");
      users.SearchString = "Andr";
      // "Andr" matches Andrew but not Ann, so exactly one row remains.
      Assert.Equal("Andrew Bell", users.Items.Single().Name);
      Tap(app, 0);

      var user = (UserRolesVM)Phone.Screen(app);
      Assert.True(user.View_schools && user.CanSave);
      // An admin sees every role checkbox.
      Assert.True(Phone.Find<CheckBox>(Phone.Page(app)).All(box => ((View)box.Parent).IsVisible));
      user.View_schools = false;
      user.View_markets = true;
      user.User.Note = "Outreach in the north";
      user.SaveCmd.Execute(null);

      Assert.Same(users, Phone.Screen(app));
      // The list row shows the new roles straight after saving: View_markets alone reads "Can view
      // outreaches".
      Assert.Equal("Can view outreaches", users.Items.Single().RolesAsString);
      Assert.Equal("Outreach in the north", DependencyService.Get<IRepository>().GetUser("andrew@obdatro.example").Note);
      Phone.SignIn(app, "andrew@obdatro.example", "Pass-2026");
      // Andrew's next sign-in shows the outreach map in place of school pages.
      Assert.Equal(new[] { "About", "Outreach Map", "Resources" }, Phone.Flyout(app));
    }

    [Fact]
    public void SearchFiltersByNameOrEmailIgnoringCase()
    {
      var users = OpenUsers(StartWithUsers(), "admin@obdatro.example");
      // Four rows: the three seeded users plus the admin account.
      Assert.Equal(4, users.Items.Count);
      // The names are sorted before comparing, so the test does not depend on the list's order.
      users.SearchString = "an";
      Assert.Equal(new[] { "Andrew Bell", "Ann Lee" }, users.Items.Select(u => u.Name).OrderBy(n => n));
      // An upper-case piece of the email still matches, so email search ignores case.
      users.SearchString = "CARL@";
      Assert.Equal("Carl Moss", users.Items.Single().Name);
      users.SearchString = "";
      Assert.Equal(4, users.Items.Count);
    }

    [Fact]
    public void OutreachRoleSetterSeesOnlyTheOutreachBoxes()
    {
      var app = StartWithUsers();
      OpenUsers(app, "carl@obdatro.example").SearchString = "Ann";
      Tap(app, 0);
      var user = (UserRolesVM)Phone.Screen(app);
      // Carl is neither admin nor allowed school roles, yet he can still save outreach roles.
      Assert.False(user.IsSchoolRolesEnabled || user.IsCurrentUserAdmin);
      Assert.True(user.CanSave);
      Assert.Equal(new[] { "Can view outreaches", "Can add outreaches", "Can visit outreaches", "Can add users for outreaches", "Can set roles for outreaches" },
        Phone.Find<CheckBox>(Phone.Page(app)).Where(box => ((View)box.Parent).IsVisible).Select(box => Phone.Find<Label>(box.Parent).Single().Text));
    }
  }
}
