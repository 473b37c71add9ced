namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.UserDefinitions.UserDefinition;

/// <summary>
/// Outcome of a validity check on one user definition, with its names.
/// </summary>
public class UserDefinitionValidResultDto
{
    public long UserDefinitionsId { get; set; }

    public bool IsValid { get; set; }

    public string UserName { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }
}
