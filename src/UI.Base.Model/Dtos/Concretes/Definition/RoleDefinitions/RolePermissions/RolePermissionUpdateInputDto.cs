/*
 * Update input for one role permission, keyed by its own id rather than by the role id; it also
 * sets the active flag, so an omitted IsActive binds as false.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;

public class RolePermissionUpdateInputDto
{
    public long RolePermissionsId { get; set; }

    public string PermissionName { get; set; }

    public string Description { get; set; }

    public string Operation { get; set; }

    public bool IsActive { get; set; }
}
