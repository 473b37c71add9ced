/*
 * Wraps the API client's role and role-permission endpoints for the UI. Reads map the client's
 * Resource payloads into result DTOs, and writes build client request DTOs from the UI input DTOs.
 * Add, Update and Delete return a new TResult once the awaited call completes, so a failure
 * reaches the caller only as an exception from the client. GetPermissions and CheckIsValid catch
 * the client's ApiException and treat return code "99" as a normal outcome that gives back their
 * default result; any other code is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RoleDefinition;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RoleDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RolePermissions;
using Utilities.Clients.IN;
using Utilities.Clients.Models.Common;
using Model.Common.GlobalErrorHandling;


namespace UI.Base.Core.Services.Concretes.Definition.RoleDefinitions
{
    public class RoleDefinitionService : IRoleDefinitionService
    {
        private readonly IINAPIClient _inApiClient;

        public RoleDefinitionService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }

        /// <summary>
        /// Calls the same roles endpoint as GetAll but keeps only the id and the name, for lookup
        /// lists.
        /// </summary>
        public async Task<List<RoleDefinitionLookupDto>> GetRoleDefinitionsForLookup()
        {
            var res = (await _inApiClient.RolesAsync()).Resource;

            var rt = res.Select(x => new RoleDefinitionLookupDto()
            {
                RolesId = x.RolesId,
                RoleName = x.RoleName
            }).ToList();

            return rt;
        }

        public async Task<List<RoleDefinitionResultDto>> GetAll()
        {
            var res = (await _inApiClient.RolesAsync()).Resource;

            var rt = res.Select(x => new RoleDefinitionResultDto()
            {
                RolesId = x.RolesId,
                RoleName = x.RoleName,
                State = x.State,
                Description = x.Description,
                RecTime = x.RecTime,
                IsActive = x.IsActive
            }).ToList();

            return rt;
        }

        public async Task<TResult> Add(RoleDefinitionAddInputDto input)
        {
            // Only the name and description are sent; the role id is not part of this request.
            await _inApiClient.RolePostAsync(new DtoRoleAdd()
            {
                RoleName = input.RoleName,
                Description = input.Description
            });

            return new TResult();
        }

        public async Task<TResult> Update(RoleDefinitionUpdateInputDto input)
        {
            await _inApiClient.RolePutAsync(new DtoRoleUpdate()
            {
                RolesId = input.RolesId,
                RoleName = input.RoleName,
                Description = input.Description,
                IsActive = input.IsActive
            });

            return new TResult();
        }

        public async Task<TResult> Delete(long roleDefinitionsId)
        {
            await _inApiClient.RoleDeleteAsync(roleDefinitionsId);

            return new TResult();
        }

        /// <summary>
        /// Starts with an empty list so that, when the call fails with return code "99", the caller
        /// gets an empty list instead of an exception.
        /// </summary>
        public async Task<List<RolePermissionResultDto>> GetPermissions(long rolesId)
        {
            var rt = new List<RolePermissionResultDto>();
            try
            {
                var res = (await _inApiClient.RolePermissionsAsync(rolesId)).Resource;
                rt = res.Select(x => new RolePermissionResultDto()
                {
                    RolePermissionsId = x.RolePermissionsId,
                    PermissionName = x.PermissionName,
                    Operation = x.Operation,
                    Description = x.Description,
                    IsActive = x.IsActive,
                    RecTime = x.RecTime,
                    RolesId = x.RolesId
                }).ToList();
            }
            catch (ApiException<ClientResource<object>> e)
            {
                // Any other code is rethrown as a new ApiException that carries the original
                // Result and uses the return code, parsed with Convert.ToInt32, as its status
                // code. For example, a return code of "12" becomes status 12.
                if (e.Result.ReturnCode != "99")
                    throw new ApiException<ClientResource<object>>("", Convert.ToInt32(e.Result.ReturnCode), null,
                        null, e.Result, null);
            }

            return rt;
        }

        public async Task<RoleDefinitionValidResultDto> CheckIsValid(long rolesId)
        {
            // IsValid stays false, and RolesId and Name keep their defaults, unless the role
            // lookup succeeds.
            var rt = new RoleDefinitionValidResultDto();
            try
            {
                var res = (await _inApiClient.RoleGetAsync(rolesId)).Resource;
                rt.IsValid = true;
                rt.RolesId = res.RolesId;
                rt.Name = res.RoleName;
            }
            catch (ApiException<ClientResource<object>> e)
            {
                // Return code "99" leaves rt in its invalid state; other codes are rethrown the
                // same way as in GetPermissions.
                if (e.Result.ReturnCode != "99")
                    throw new ApiException<ClientResource<object>>("", Convert.ToInt32(e.Result.ReturnCode), null,
                        null, e.Result, null);
            }

            return rt;
        }
    }
}
