/*
 * Update input for a parameter definition; only the description is sent, not the name.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.ParameterDefinition;

public class ParameterDefinitionUpdateInputDto
{
    public long ParameterDefinitionsId { get; set; }

    public string Description { get; set; }
}
