/*
 * Permission bit flags: each role has its own bit, so roles combine with |. SchoolRoles and
 * MarketRoles each join the five roles of one area, without Admin or Tester.
 */
using System;

namespace OBDATRO.SchoolMap.Models
{
  /// <summary>A user's roles; the names follow the check boxes of UserNameRolesPage.</summary>
  [Flags]
  public enum Roles
  {
    None = 0,
    View_schools = 1,
    Add_schools = 2,
    Visit_schools = 4,
    Add_users_schools = 8,
    Set_roles_schools = 16,
    View_markets = 32,
    Add_markets = 64,
    Visit_markets = 128,
    Add_users_markets = 256,
    Set_roles_markets = 512,
    Admin = 1024,
    Tester = 2048,

    SchoolRoles = View_schools | Add_schools | Visit_schools | Add_users_schools | Set_roles_schools,
    MarketRoles = View_markets | Add_markets | Visit_markets | Add_users_markets | Set_roles_markets,
  }
}
