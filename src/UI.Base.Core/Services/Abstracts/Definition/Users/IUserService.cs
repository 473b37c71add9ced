/*
 * Declares asynchronous user operations: listing, single fetch, add, update and delete, plus
 * reading and granting permissions and querying footprint records.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.Users.User;
using UI.Base.Model.Dtos.Concretes.Definition.Users.UserPermission;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;

namespace UI.Base.Core.Services.Abstracts.Definition.Users
{
    public interface IUserService
    {
        Task<List<UserResultDto>> GetAll();
        Task<UserResultDto> Get(long usersId);
        /// <summary>
        /// Returns only the permission ids as longs, not full permission DTOs.
        /// </summary>
        Task<List<long>> GetUserPermissionIds(long usersId);
        Task<TResult> AddUserPermissions(UserPermissionAddInputDto input);
        Task<TResult> Add(UserAddInputDto input);
        Task<TResult> Update(UserUpdateInputDto input);
        Task<TResult> Delete(long usersId);
        /// <summary>
        /// Footprints are filtered by a UserFootPrintInputDto rather than a bare user id.
        /// </summary>
        Task<List<UserFootPrintResultDto>> GetFootPrints(UserFootPrintInputDto input);
    }
}
