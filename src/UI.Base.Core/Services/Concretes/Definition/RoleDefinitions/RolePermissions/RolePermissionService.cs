/*
 * Lists, creates, updates and deletes role permissions by passing each call to the injected API
 * client. Reads copy each item of the response's Resource into a RolePermissionResultDto. Writes
 * copy the input DTO's fields into the matching client request DTO and return a new TResult after
 * the call completes, so errors surface as exceptions from the client.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RolePermissions;
using Utilities.Clients.IN;

namespace UI.Base.Core.Services.Concretes.Definition.RoleDefinitions.RolePermissions
{
    public class RolePermissionService : IRolePermissionService
    {
        private readonly IINAPIClient _inApiClient;

        public RolePermissionService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }


        public async Task<List<RolePermissionResultDto>> GetAll()
        {
            // Unlike RoleDefinitionService.GetPermissions, this reads the permissions of all roles
            // and catches nothing, so every client exception propagates, including one with return
            // code "99".
            var res = (await _inApiClient.RolepermissionsAsync()).Resource;
            var rt = res.Select(x => new RolePermissionResultDto()
            {
                RolePermissionsId = x.RolePermissionsId,
                PermissionName = x.PermissionName,
                Operation = x.Operation,
                Description = x.Description,
                IsActive = x.IsActive,
                RecTime = x.RecTime,
                RolesId = x.RolesId
            }).ToList();
            return rt;
        }

        public async Task<TResult> Add(RolePermissionAddInputDto input)
        {
            await _inApiClient.RolepermissionPostAsync(new DtoRolePermissionAdd()
            {
                RolesId = input.RolesId,
                Operation = input.Operation,
                PermissionName = input.PermissionName,
                Description = input.Description
            });

            return new TResult();
        }

        public async Task<TResult> Update(RolePermissionUpdateInputDto input)
        {
            // RolesId is sent only on Add; the update request identifies the permission by
            // RolePermissionsId and carries no role id.
            await _inApiClient.RolepermissionPutAsync(new DtoRolePermissionUpdate()
            {
                RolePermissionsId = input.RolePermissionsId,
                PermissionName = input.PermissionName,
                Operation = input.Operation,
                Description = input.Description,
                IsActive = input.IsActive
            });

            return new TResult();
        }

        public async Task<TResult> Delete(long rolePermissionsId)
        {
            await _inApiClient.RolepermissionDeleteAsync(rolePermissionsId);

            return new TResult();
        }
    }
}
