namespace OBDATRO.SchoolMap.Services.Auth
{
  /// <summary>The sign-in service; the platform start registers it.</summary>
  public interface IAuth
  {
    bool IsSignIn { get; }

    AuthUser User { get; }

    /// <summary>Throws with a message for the user when the e-mail or password is refused.</summary>
    void SignIn(string email, string password);

    void SignOut();

    /// <summary>Creates the account, or changes its password when the e-mail already has one.</summary>
    void CreateOrChangePassword(string email, string password);
  }

  public class AuthUser
  {
    public string Email { get; set; }
  }
}
