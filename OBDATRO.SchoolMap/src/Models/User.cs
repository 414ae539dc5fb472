/*
 * A user row stored in SQLite under its e-mail; the roles text is computed from the flags, not
 * stored.
 */
using OBDATRO.SchoolMap.Helpers;
using SQLite;

namespace OBDATRO.SchoolMap.Models
{
  public class User
  {
    [PrimaryKey]
    public string Email { get; set; }

    public string Name { get; set; }

    public string Note { get; set; }

    public Roles Roles { get; set; }

    [Ignore]
    public string RolesAsString => RoleToStringConverter.ToText(Roles);
  }
}
