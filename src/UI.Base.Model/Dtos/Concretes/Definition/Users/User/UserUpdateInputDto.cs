namespace UI.Base.Model.Dtos.Concretes.Definition.Users.User;

/// <summary>
/// UserService.Update sends only these fields, so a user's role cannot change here.
/// </summary>
public class UserUpdateInputDto
{
    public long UsersId { get; set; }

    public string Password { get; set; }

    public string Description { get; set; }

    public bool IsActive { get; set; }
}
