namespace Model.Auths;

/// <summary>
/// Carries a user name and a password as plain strings.
/// </summary>
public class LoginDto
{
    public string UserName { get; set; }

    public string Password { get; set; }
}
