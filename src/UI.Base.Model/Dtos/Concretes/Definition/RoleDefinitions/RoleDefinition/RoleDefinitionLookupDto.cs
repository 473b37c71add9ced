/*
 * Id-and-name pair for a role, without state or time fields.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RoleDefinition;

public class RoleDefinitionLookupDto
{
    public long RolesId { get; set; }

    public string RoleName { get; set; }
}
