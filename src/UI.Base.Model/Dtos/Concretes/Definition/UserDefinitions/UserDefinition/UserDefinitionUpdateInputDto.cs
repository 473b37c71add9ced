namespace UI.Base.Model.Dtos.Concretes.Definition.UserDefinitions.UserDefinition;

/// <summary>
/// Sent whole on update, so IsLocked, FailedLoginCount and IsActive are always overwritten with
/// these values.
/// </summary>
public class UserDefinitionUpdateInputDto
{
    public long UserDefinitionsId { get; set; }

    public long CompanyId { get; set; }

    public string UserName { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string Description { get; set; }

    public bool IsLocked { get; set; }

    public int FailedLoginCount { get; set; }

    public bool IsActive { get; set; }
}
