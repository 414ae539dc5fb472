/*
 * Turns roles into the wording the roles page shows. A single table maps each single role to its
 * words, and it also supplies the list of roles that other code enumerates. The conversion is
 * one-way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OBDATRO.SchoolMap.Models;
using Xamarin.Forms;

namespace OBDATRO.SchoolMap.Helpers
{
  /// <summary>Shows a role in the words of UserNameRolesPage.</summary>
  public class RoleToStringConverter : IValueConverter
  {
    private static readonly Dictionary<Roles, string> Words = new Dictionary<Roles, string>
    {
      [Roles.View_schools] = "Can view schools",
      [Roles.Add_schools] = "Can add schools",
      [Roles.Visit_schools] = "Can visit schools",
      [Roles.Add_users_schools] = "Can add users for schools",
      [Roles.Set_roles_schools] = "Can set roles for schools",
      [Roles.View_markets] = "Can view outreaches",
      [Roles.Add_markets] = "Can add outreaches",
      [Roles.Visit_markets] = "Can visit outreaches",
      [Roles.Add_users_markets] = "Can add users for outreaches",
      [Roles.Set_roles_markets] = "Can set roles for outreaches",
      [Roles.Admin] = "Is admin",
      [Roles.Tester] = "Is tester",
    };

    /// <summary>The single roles, in the page's order.</summary>
    public static IEnumerable<Roles> All => Words.Keys;

    /// <summary>The words of each role held, separated by commas.</summary>
    public static string ToText(Roles roles) => string.Join(", ", All.Where(r => roles.HasFlag(r)).Select(r => Words[r]));

    /// <summary>
    /// The bound value must be a Roles, or the cast throws.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => ToText((Roles)value);

    /// <summary>
    /// Only one-way bindings are supported.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
  }
}
