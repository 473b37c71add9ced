/*
 * Declares the asynchronous contract for role definitions: lookup and full listings, add, update
 * and delete, plus per-role reads of permissions and of a validity result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RoleDefinition;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RoleDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RolePermissions;

namespace UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions
{
    public interface IRoleDefinitionService
    {
        Task<List<RoleDefinitionLookupDto>> GetRoleDefinitionsForLookup();
        Task<List<RoleDefinitionResultDto>> GetAll();
        Task<TResult> Add(RoleDefinitionAddInputDto input);
        Task<TResult> Update(RoleDefinitionUpdateInputDto input);
        Task<TResult> Delete(long roleDefinitionsId);
        /// <summary>
        /// Returns the permission rows for one role as RolePermissionResultDto, the same DTO the
        /// role permission service lists.
        /// </summary>
        Task<List<RolePermissionResultDto>> GetPermissions(long rolesId);
        /// <summary>
        /// Validity comes back as a RoleDefinitionValidResultDto rather than a TResult.
        /// </summary>
        Task<RoleDefinitionValidResultDto> CheckIsValid(long rolesId);
    }
}
