/*
 * Grants a list of role permission ids to one user; the list is null unless it is set.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.Users.UserPermission;

public class UserPermissionAddInputDto
{
    public long UsersId { get; set; }

    public List<long> RolePermissionsIds { get; set; }
}
