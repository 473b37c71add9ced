/*
 * Input for adding a permission to a role: the role id, the permission name, an operation string
 * and a description.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;

public class RolePermissionAddInputDto
{
    public long RolesId { get; set; }

    public string PermissionName { get; set; }

    public string Operation { get; set; }

    public string Description { get; set; }
}
