/*
 * Parameter definition read model with id, name, description and record time; business and global
 * parameter results refer to it through ParameterDefinitionsId.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.ParameterDefinition;

public class ParameterDefinitionResultDto
{
    public long ParameterDefinitionsId { get; set; }

    public string ParameterName { get; set; }

    public string Description { get; set; }

    public DateTimeOffset RecTime { get; set; }
}
