/*
 * Business parameter read model: its own ParameterId, plus the definition id and name it belongs
 * to, the string value, a description and the record time.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.BusinessParameter;

public class BusinessParameterResultDto
{
    public long ParameterId { get; set; }

    public long ParameterDefinitionsId { get; set; }

    public string ParameterName { get; set; }

    public string ParamValue { get; set; }

    public string Description { get; set; }

    public DateTimeOffset RecTime { get; set; }
}
