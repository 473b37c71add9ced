/*
 * Input for creating a user from a user definition id and a role id, with a password and a
 * description.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.Users.User;

public class UserAddInputDto
{
    public long UserDefinitionsId { get; set; }

    public long RolesId { get; set; }

    public string Password { get; set; }

    public string Description { get; set; }
}
