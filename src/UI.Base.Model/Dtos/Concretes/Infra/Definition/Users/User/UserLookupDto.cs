namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;

/// <summary>
/// Id-and-user-name pair for a user.
/// </summary>
public class UserLookupDto
{
    public long UsersId { get; set; }

    public string UserName { get; set; }
}
