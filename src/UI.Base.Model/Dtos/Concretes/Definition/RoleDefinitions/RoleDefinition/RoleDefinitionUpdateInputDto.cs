namespace UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RoleDefinition;

/// <summary>
/// RolesId selects the role. The other fields carry the new values.
/// </summary>
public class RoleDefinitionUpdateInputDto
{
    public long RolesId { get; set; }

    public string RoleName { get; set; }

    public string Description { get; set; }

    public bool IsActive { get; set; }
}
