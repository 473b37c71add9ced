/*
 * Input for adding a global parameter: the definition id it belongs to, a string value and a
 * description.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.GlobalParameter;

public class GlobalParameterAddInputDto
{
    public long ParameterDefinitionsId { get; set; }

    public string ParamValue { get; set; }

    public string Description { get; set; }
}
