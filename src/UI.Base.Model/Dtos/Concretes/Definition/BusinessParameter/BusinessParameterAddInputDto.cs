/*
 * Input for adding a business parameter: the parameter definition id it belongs to, the value as a
 * string, and a description.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.BusinessParameter;

public class BusinessParameterAddInputDto
{
    public long ParameterDefinitionsId { get; set; }

    public string ParamValue { get; set; }

    public string Description { get; set; }
}
