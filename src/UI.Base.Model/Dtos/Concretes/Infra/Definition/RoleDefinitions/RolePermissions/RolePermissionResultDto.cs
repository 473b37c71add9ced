namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RolePermissions;

/// <summary>
/// RecTime is a DateTimeOffset, so it keeps its UTC offset.
/// </summary>
public class RolePermissionResultDto
{
    public long RolePermissionsId { get; set; }

    public long RolesId { get; set; }

    public string PermissionName { get; set; }

    public string Operation { get; set; }

    public string Description { get; set; }

    public bool IsActive { get; set; }

    public DateTimeOffset RecTime { get; set; }
}
