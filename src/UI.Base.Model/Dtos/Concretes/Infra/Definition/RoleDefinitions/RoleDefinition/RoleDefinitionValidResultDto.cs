namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RoleDefinition;

/// <summary>
/// Role id with a validity flag and a name; the field is called Name here, not RoleName.
/// </summary>
public class RoleDefinitionValidResultDto
{
    public long RolesId { get; set; }

    public bool IsValid { get; set; }

    public string Name { get; set; }
}
