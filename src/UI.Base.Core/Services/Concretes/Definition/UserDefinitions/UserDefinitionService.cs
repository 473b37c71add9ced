/*
 * Serves user-definition records to the UI through the injected API client. It lists active and
 * deleted definitions, creates, updates and deletes them, checks whether one exists, and lists the
 * users attached to one. Each read copies the Resource of the client response into UI result DTOs.
 * Each write builds a client request DTO from the input and returns a new TResult once the call
 * completes. CheckIsValidUserDefinition is the only method that catches client errors, turning
 * return code "99" into an invalid result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition.UserDefinitions;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.UserDefinitions.UserDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.UserDefinitions.UserDefinition;
using Utilities.Clients.IN;
using Utilities.Clients.Models.Common;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;
using Model.Common.GlobalErrorHandling;


namespace UI.Base.Core.Services.Concretes.Definition.UserDefinitions
{
    public class UserDefinitionService : IUserDefinitionService
    {
        private readonly IINAPIClient _inApiClient;

        public UserDefinitionService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }

        public async Task<UserDefinitionValidResultDto> CheckIsValidUserDefinition(long userDefinitionsId)
        {
            // These locals hold the fallback result: if the lookup ends with return code "99", the
            // method returns IsValid false with empty strings for the user name, first name and
            // last name.
            var isValid = false;
            var userName = "";
            var firstName = "";
            var lastName = "";
            try
            {
                var userDefinition = (await _inApiClient.UserdefinitionGetAsync(userDefinitionsId)).Resource;

                isValid = true;
                userName = userDefinition.UserName;
                firstName = userDefinition.FirstName;
                lastName = userDefinition.LastName;
            }
            catch (ApiException<ClientResource<object>> e)
            {
                // Any other return code is rethrown as a new ApiException that attaches the
                // original Result and uses the code, parsed as an integer, as its status.
                if (e.Result.ReturnCode != "99")
                    throw new ApiException<ClientResource<object>>("", Convert.ToInt32(e.Result.ReturnCode),
                        null, null, e.Result, null);
            }

            // Whenever this method returns, UserDefinitionsId echoes the requested id, even when
            // IsValid is false, so callers can tell which definition was checked.
            return new UserDefinitionValidResultDto
            {
                IsValid = isValid,
                UserName = userName,
                FirstName = firstName,
                LastName = lastName,
                UserDefinitionsId = userDefinitionsId
            };
        }


        public async Task<List<UserDefinitionResultDto>> GetAll()
        {
            var res = (await _inApiClient.UserdefinitionsAsync()).Resource;

            var rt = res.Select(x => new UserDefinitionResultDto
            {
                UserDefinitionsId = x.UserDefinitionsId,
                CompanyId = x.CompanyId,
                CompanyName = x.CompanyName,
                UserName = x.UserName,
                FirstName = x.FirstName,
                LastName = x.LastName,
                IsActive = x.IsActive,
                IsLocked = x.IsLocked,
                FailedLoginCount = x.FailedLoginCount,
                Description = x.Description,
                RecTime = x.RecTime
            }).ToList();
            return rt;
        }

        /// <summary>
        /// Uses the same mapping as GetAll but reads the deleted-definitions endpoint; CompanyName
        /// is not copied, so it keeps the DTO's default value.
        /// </summary>
        public async Task<List<UserDefinitionResultDto>> GetAllDeleted()
        {
            var res = (await _inApiClient.UserdefinitionsDeletedAsync()).Resource;

            var rt = res.Select(x => new UserDefinitionResultDto
            {
                UserDefinitionsId = x.UserDefinitionsId,
                UserName = x.UserName,
                FirstName = x.FirstName,
                CompanyId = x.CompanyId,
                LastName = x.LastName,
                IsActive = x.IsActive,
                IsLocked = x.IsLocked,
                FailedLoginCount = x.FailedLoginCount,
                Description = x.Description,
                RecTime = x.RecTime
            }).ToList();
            return rt;
        }

        public async Task<TResult> Add(UserDefinitionAddInputDto input)
        {
            // Only identity and descriptive fields are sent; lock state, failed login count and
            // active flag are not part of the add request.
            await _inApiClient.UserdefinitionPostAsync(new DtoUserDefinitionAdd()
            {
                CompanyId = input.CompanyId,
                UserName = input.UserName,
                FirstName = input.FirstName,
                LastName = input.LastName,
                Description = input.Description
            });

            return new TResult();
        }

        public async Task<TResult> Update(UserDefinitionUpdateInputDto input)
        {
            // Besides the identity fields, the update sends lock state, failed login count and
            // active flag taken straight from the input, so whatever values the input carries for
            // them go to the API.
            await _inApiClient.UserdefinitionPutAsync(new DtoUserDefinitionUpdate()
            {
                UserDefinitionsId = input.UserDefinitionsId,
                UserName = input.UserName,
                CompanyId = input.CompanyId,
                FirstName = input.FirstName,
                LastName = input.LastName,
                Description = input.Description,
                IsLocked = input.IsLocked,
                FailedLoginCount = input.FailedLoginCount,
                IsActive = input.IsActive
            });

            return new TResult();
        }

        public async Task<TResult> Delete(long userDefinitionsId)
        {
            await _inApiClient.UserdefinitionDeleteAsync(userDefinitionsId);

            return new TResult();
        }


        /// <summary>
        /// Returns the user records tied to one definition, mapped the same way as
        /// UserService.GetAll, with Password filled from the API's PasswordHash field.
        /// </summary>
        public async Task<List<UserResultDto>> GetUsers(long userDefinitionsId)
        {
            var res = (await _inApiClient.UserdefinitionUsersAsync(userDefinitionsId)).Resource;

            var rt = res.Select(x => new UserResultDto
            {
                UserDefinitionsId = x.UserDefinitionsId,
                RolesId = x.RolesId,
                UsersId = x.UsersId,
                Password = x.PasswordHash,
                State = x.State,
                Description = x.Description,
                IsActive = x.IsActive,
                RecTime = x.RecTime
            }).ToList();
            return rt;
        }
    }
}
