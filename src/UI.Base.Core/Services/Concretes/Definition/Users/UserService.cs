/*
 * Manages users for the UI through the injected API client. It reads one user or all users,
 * creates, updates and deletes them, reads and adds a user's role-permission ids, and queries a
 * user's footprint records for a date range. Reads copy the Resource of each response into UI
 * DTOs, and writes return a new TResult after the awaited call, so client failures reach callers
 * as exceptions. GetUserPermissionIds treats return code "99" as an empty result, and
 * GetFootPrints validates its two date texts before any request is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition.Users;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.Users.UserPermission;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;
using Utilities.Clients.IN;
using Utilities.Clients.Models.Common;
using UI.Base.Model.Dtos.Concretes.Definition.Users.User;
using Microsoft.Extensions.Primitives;
using Model.Common.GlobalErrorHandling;


namespace UI.Base.Core.Services.Concretes.Definition.Users
{
    public class UserService : IUserService
    {
        private readonly IINAPIClient _inApiClient;

        public UserService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }

        /// <summary>
        /// Returns only the RolePermissionsId of each permission. On return code "99" the initial
        /// empty list is returned; any other code is rethrown with the code parsed as the
        /// exception's status.
        /// </summary>
        public async Task<List<long>> GetUserPermissionIds(long usersId)
        {
            var rt = new List<long>();
            try
            {
                var res = (await _inApiClient.UserPermissionsAsync(usersId)).Resource;
                rt = res.Select(x => x.RolePermissionsId).ToList();
            }
            catch (ApiException<ClientResource<object>> e)
            {
                if (e.Result.ReturnCode != "99")
                    throw new ApiException<ClientResource<object>>("", Convert.ToInt32(e.Result.ReturnCode),
                        null, null, e.Result, null);
            }

            return rt;
        }

        public async Task<TResult> AddUserPermissions(UserPermissionAddInputDto input)
        {
            // The whole RolePermissionsIds collection from the input is sent for the given user in
            // one request.
            await _inApiClient.UserPermissionAsync(new DtoUserPermissionAdd()
            {
                UsersId = input.UsersId,
                RolePermissionsIds = input.RolePermissionsIds,
            });

            return new TResult();
        }

        public async Task<List<UserResultDto>> GetAll()
        {
            var res = (await _inApiClient.UsersAsync()).Resource;
            var rt = res.Select(x => new UserResultDto
            {
                UserDefinitionsId = x.UserDefinitionsId,
                RolesId = x.RolesId,
                UsersId = x.UsersId,
                Password = x.PasswordHash,
                State = x.State,
                Description = x.Description,
                IsActive = x.IsActive,
                RecTime = x.RecTime,
            }).ToList();
            return rt;
        }

        /// <summary>
        /// Unlike GetAll, this single-user read also fills FirstName, LastName and RoleName from
        /// the response.
        /// </summary>
        public async Task<UserResultDto> Get(long usersId)
        {
            var res = (await _inApiClient.UserGetAsync(usersId)).Resource;
            // Password is filled from the response's PasswordHash field, not from a plain-text
            // value.
            var rt = new UserResultDto
            {
                UserDefinitionsId = res.UserDefinitionsId,
                RolesId = res.RolesId,
                UsersId = res.UsersId,
                Password = res.PasswordHash,
                State = res.State,
                Description = res.Description,
                FirstName = res.FirstName,
                LastName = res.LastName,
                RoleName = res.RoleName,
                IsActive = res.IsActive,
                RecTime = res.RecTime,
            };
            return rt;
        }

        public async Task<TResult> Add(UserAddInputDto input)
        {
            await _inApiClient.UserPostAsync(new DtoUserAdd()
            {
                UserDefinitionsId = input.UserDefinitionsId,
                RolesId = input.RolesId,
                Password = input.Password,
                Description = input.Description
            });

            return new TResult();
        }

        public async Task<TResult> Update(UserUpdateInputDto input)
        {
            // The update request carries no RolesId or UserDefinitionsId, so only the password,
            // description and active flag are sent for the user.
            await _inApiClient.UserPutAsync(new DtoUserUpdate()
            {
                UsersId = input.UsersId,
                Password = input.Password,
                Description = input.Description,
                IsActive = input.IsActive
            });

            return new TResult();
        }

        public async Task<TResult> Delete(long usersId)
        {
            await _inApiClient.UserDeleteAsync(usersId);

            return new TResult();
        }

        public async Task<List<UserFootPrintResultDto>> GetFootPrints(UserFootPrintInputDto input)
        {
            DateTime startDate;
            // DateTime.TryParse reads the text using the current culture's formats. A start date
            // that fails to parse throws UserFriendlyException before the end date is checked or
            // the API is called.
            if (!DateTime.TryParse(input.StartDateText, out startDate))
            {
                throw new UserFriendlyException("Geçersiz Başlangıç Tarihi Formatı");
            }

            DateTime endDate;
            // A bad end date also throws UserFriendlyException, so the footprint request is sent
            // only when both texts parse.
            if (!DateTime.TryParse(input.EndDateText, out endDate))
            {
                throw new UserFriendlyException("Geçersiz Bitiş Tarihi Formatı");
            }
            // The parsed dates go directly into StartTime and EndTime along with the user id. Each
            // returned footprint is then copied field by field, including RawData and the approval
            // details, into a result DTO.
            var res = (await _inApiClient.UserFootprintsAsync(new DtoUserFootPrintsRequest()
            {
                UsersId =input.UsersId,
                StartTime = startDate,
                EndTime = endDate
            })).Resource;
            var rt = res.Select(x => new UserFootPrintResultDto
            {
                ApproveCode = x.ApproveCode,
                ApproverLoginId = x.ApproverLoginId,
                ApproveTime = x.ApproveTime,
                FootPrintId = x.FootPrintId,
                FootPrintRefId = x.FootPrintRefId,
                IsAutoProcess = x.IsAutoProcess,
                LoginId = x.LoginId,
                ManipulatedId = x.ManipulatedId,
                ManipulatedTable = x.ManipulatedTable,
                Operation = x.Operation,
                ParentId = x.ParentId,
                RawData = x.RawData,
                RecTime = x.RecTime,
            }).ToList();
            return rt;
        }
    }
}
