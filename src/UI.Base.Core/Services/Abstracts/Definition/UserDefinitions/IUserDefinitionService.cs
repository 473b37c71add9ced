/*
 * Declares the asynchronous contract for user definitions: validity checks, listings of current
 * and deleted entries, add, update and delete, and a listing of the users tied to one definition.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.UserDefinitions.UserDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.UserDefinitions.UserDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;

namespace UI.Base.Core.Services.Abstracts.Definition.UserDefinitions
{
    public interface IUserDefinitionService
    {
        Task<UserDefinitionValidResultDto> CheckIsValidUserDefinition(long userDefinitionsId);
        Task<List<UserDefinitionResultDto>> GetAll();
        /// <summary>
        /// Returns the same UserDefinitionResultDto shape as GetAll, so the two lists differ only
        /// by which call produced them.
        /// </summary>
        Task<List<UserDefinitionResultDto>> GetAllDeleted();
        Task<TResult> Add(UserDefinitionAddInputDto input);
        Task<TResult> Update(UserDefinitionUpdateInputDto input);
        Task<TResult> Delete(long userDefinitionsId);
        Task<List<UserResultDto>> GetUsers(long userDefinitionsId);
    }
}
