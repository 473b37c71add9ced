/*
 * Declares asynchronous listing, adding, updating and deleting of role permission entries, with
 * each write returning a TResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RolePermissions;

namespace UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions.RolePermissions
{
    public interface IRolePermissionService
    {
  
        /// <summary>
        /// Takes no role filter; per-role permissions are read through GetPermissions on the role
        /// definition contract.
        /// </summary>
        Task<List<RolePermissionResultDto>> GetAll();

        /// <summary>
        /// NOT - Add_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Add(RolePermissionAddInputDto input);

        /// <summary>
        /// NOT - Update_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Update(RolePermissionUpdateInputDto input);

        Task<TResult> Delete(long rolePermissionsId);
    }
}
