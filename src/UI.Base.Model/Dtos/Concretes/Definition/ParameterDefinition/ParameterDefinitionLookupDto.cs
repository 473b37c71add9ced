/*
 * Minimal id-and-name pair for a parameter definition, without description or record time.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.ParameterDefinition;

public class ParameterDefinitionLookupDto
{
    public long ParameterDefinitionsId { get; set; }

    public string ParameterName { get; set; }
}
