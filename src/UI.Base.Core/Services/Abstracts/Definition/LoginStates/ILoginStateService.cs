/*
 * Declares asynchronous listing, adding and deleting of login states; unlike the other definition
 * contracts, login states are keyed by a string id and Add takes plain strings rather than an
 * input DTO.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.LoginStates.LoginState;

namespace UI.Base.Core.Services.Abstracts.Definition.LoginStates
{
    public interface ILoginStateService
    {
        Task<List<LoginStateResultDto>> GetAll();

        /// <summary>
        /// NOT - Add_Controller
        /// </summary>
        Task<TResult> Add(string loginStatesId, string description);

        Task<TResult> Delete(string loginStatesId);
    }
}
