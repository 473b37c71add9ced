namespace UI.Base.Model.Dtos.Concretes.Definition.UserDefinitions.UserDefinition;

/// <summary>
/// Has no id; UserDefinitionService.Add copies these fields into DtoUserDefinitionAdd.
/// </summary>
public class UserDefinitionAddInputDto
{
    public long CompanyId { get; set; }

    public string UserName { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string Description { get; set; }
}
