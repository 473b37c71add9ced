/*
 * Declares the asynchronous contract for listing, adding, updating and deleting global parameters,
 * with the same shape as the business parameter contract but over global parameter DTOs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.GlobalParameter;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.GlobalParameter;

namespace UI.Base.Core.Services.Abstracts.Definition
{
    public interface IGlobalParameterService
    {
        Task<List<GlobalParameterResultDto>> GetAll();

        /// <summary>
        /// NOT - Add_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Add(GlobalParameterAddInputDto input);

        /// <summary>
        /// NOT - Update_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Update(GlobalParameterUpdateInputDto input);

        /// <summary>
        /// Delete takes only the numeric parameter id, and its outcome comes back as a TResult.
        /// </summary>
        Task<TResult> Delete(long parametersId);
    }
}
