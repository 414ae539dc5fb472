/*
 * Exercises user administration through the shell. An administrator opens the add-user screen from
 * the admin page, fills it in and saves, and each new user then signs in and sees only the flyout
 * items their roles unlock. A user who may only add users for schools reaches the admin page with
 * most actions disabled and can grant only school roles. A last test checks GrantableRoles
 * directly, with no app running.
 */
using System.Linq;
using OBDATRO.DecapolisFinance.ViewModels;
using OBDATRO.SchoolMap.Host;
using OBDATRO.SchoolMap.Models;
using OBDATRO.SchoolMap.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace OBDATRO.Tests
{
  public class AdminTests
  {
    /// <summary>
    /// Navigates to the admin page first, so the helper works from any screen before it opens the
    /// add-user screen.
    /// </summary>
    private static AddUserVM OpenAddUser(Xamarin.Forms.Application app)
    {
      Phone.Go(app, "//AdminPage");
      ((AdminViewModel)Phone.Screen(app)).AddNewUserCommand.Execute(null);
      return (AddUserVM)Phone.Screen(app);
    }

    [Fact]
    public void AdminAddsTwoUsersWhoSignInWithTheirRoles()
    {
      var app = Phone.Start();
      Phone.SignIn(app, "admin@obdatro.example", "Admin-2026");
      Phone.Go(app, "//AdminPage");
      var admin = (AdminViewModel)Phone.Screen(app);
      // The administrator holds every admin capability, so every button on the page is enabled.
      Assert.True(admin.CanCompressData && admin.CanAddUsers && admin.CanSetRoles);
      Assert.All(Phone.Find<Button>(Phone.Page(app)), b => Assert.True(b.IsEnabled));

      var ann = OpenAddUser(app);
      // The administrator is offered twelve roles; the school-only user further down is offered
      // five.
      Assert.Equal(12, ann.Roles.Count);
      ann.Name = "Ann";
      ann.Email = "ann@obdatro.example";
      ann.Roles.Single(r => r.Key == Roles.View_schools).Value = true;
      ann.GeneratePasswordCmd.Execute(null);
      // The generated password is ten characters long and is read back from Pwd for the later
      // sign-in.
      Assert.Equal(10, ann.Pwd.Length);
      ann.AddCmd.Execute(null);
      Assert.IsType<AdminViewModel>(Phone.Screen(app));

      var bob = OpenAddUser(app);
      bob.Pwd = "Bob-12345";
      bob.AddCmd.Execute(null);
      // With no email the save is refused with an alert, and the same view model stays on screen
      // so its fields can still be filled in.
      Assert.Equal("Error: Email and password are required.", StandInPlatform.Alerts[^1]);
      Assert.Same(bob, Phone.Screen(app));
      bob.Email = "bob@obdatro.example";
      bob.Roles.Single(r => r.Key == Roles.View_markets).Value = true;
      bob.Roles.Single(r => r.Key == Roles.Add_users_schools).Value = true;
      bob.AddCmd.Execute(null);

      Phone.SignIn(app, "ann@obdatro.example", ann.Pwd);
      // View_schools alone adds just the two school items to the flyout.
      Assert.Equal(new[] { "About", "School Map", "School Statistics", "Resources" }, Phone.Flyout(app));

      Phone.SignIn(app, "bob@obdatro.example", "Bob-12345");
      // View_markets adds the outreach map, and Add_users_schools adds Administration.
      Assert.Equal(new[] { "About", "School Map", "School Statistics", "Outreach Map", "Administration", "Resources" }, Phone.Flyout(app));
      Phone.Go(app, "//AdminPage");
      admin = (AdminViewModel)Phone.Screen(app);
      Assert.True(admin.CanAddUsers);
      Assert.False(admin.CanSetRoles || admin.CanCompressData);
      var buttons = Phone.Find<Button>(Phone.Page(app)).ToArray();
      // Only the middle of the three buttons is enabled. The third is clicked below through the
      // controller, bypassing IsEnabled, and the screen must not change.
      Assert.Equal(new[] { false, true, false }, buttons.Select(b => b.IsEnabled));
      ((IButtonController)buttons[2]).SendClicked();
      Assert.Same(admin, Phone.Screen(app));
      var change = OpenAddUser(app);
      // A user who can add users only for schools is offered just the five school roles, in this
      // order.
      Assert.Equal(new[] { "Can view schools", "Can add schools", "Can visit schools", "Can add users for schools", "Can set roles for schools" },
        change.Roles.Select(r => SchoolMap.Helpers.RoleToStringConverter.ToText(r.Key)));
      change.Email = "ann@obdatro.example";
      change.Pwd = "Ann-2026";
      // Saving an email that already exists with a new password changes that password. The sign-in
      // below succeeds and shows the same flyout, so the roles were kept.
      change.AddCmd.Execute(null);
      Phone.SignIn(app, "ann@obdatro.example", "Ann-2026");
      Assert.Equal(new[] { "About", "School Map", "School Statistics", "Resources" }, Phone.Flyout(app));
    }

    [Fact]
    public void GrantableRolesFollowWhatTheUserMayAdd()
    {
      // A set-roles role without an add-users role yields an empty list.
      Assert.Empty(AddUserVM.GrantableRoles(Roles.View_schools | Roles.Set_roles_markets));
      // Adding users for outreach grants exactly the five outreach roles.
      Assert.Equal(new[] { Roles.View_markets, Roles.Add_markets, Roles.Visit_markets, Roles.Add_users_markets, Roles.Set_roles_markets },
        AddUserVM.GrantableRoles(Roles.Add_users_markets));
      // Both add-users roles together grant ten, five for each area.
      Assert.Equal(10, AddUserVM.GrantableRoles(Roles.Add_users_schools | Roles.Add_users_markets).Count());
      // Admin can also grant Tester, which is in neither area's five roles.
      Assert.Contains(Roles.Tester, AddUserVM.GrantableRoles(Roles.Admin));
    }
  }
}
