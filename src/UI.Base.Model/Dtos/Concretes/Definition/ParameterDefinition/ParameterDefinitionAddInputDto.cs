/*
 * Input for a new parameter definition; it sends only a name and a description, with no id.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.ParameterDefinition;

public class ParameterDefinitionAddInputDto
{
    public string ParameterName { get; set; }

    public string Description { get; set; }
}
