/*
 * Input for a new role: its name and description, with no id.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RoleDefinition;

public class RoleDefinitionAddInputDto
{
    public string RoleName { get; set; }

    public string Description { get; set; }
}
