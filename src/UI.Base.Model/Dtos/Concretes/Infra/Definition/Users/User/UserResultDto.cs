namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;

/// <summary>
/// One user row, with names and role name carried beside the ids they belong to.
/// </summary>
public class UserResultDto
{
    public long UsersId { get; set; }

    public long UserDefinitionsId { get; set; }

    public long RolesId { get; set; }

    public string Password { get; set; }

    public int State { get; set; }

    public string Description { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string RoleName { get; set; }

    public bool IsActive { get; set; }

    public DateTimeOffset RecTime { get; set; }
}
