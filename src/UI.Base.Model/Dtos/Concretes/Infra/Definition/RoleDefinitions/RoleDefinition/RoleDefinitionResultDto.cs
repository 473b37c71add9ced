namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RoleDefinition;

/// <summary>
/// Role read model that has both an IsActive flag and a separate integer State, plus a name, a
/// description and a record time.
/// </summary>
public class RoleDefinitionResultDto
{
    public long RolesId { get; set; }

    public string RoleName { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// State is a plain int, with no enum attached here.
    /// </summary>
    public int State { get; set; }

    public string Description { get; set; }

    public DateTimeOffset RecTime { get; set; }
}
