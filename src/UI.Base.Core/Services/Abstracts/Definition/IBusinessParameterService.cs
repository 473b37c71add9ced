/*
 * Declares the asynchronous contract for listing, adding, updating and deleting business
 * parameters; the listing returns BusinessParameterResultDto items and each write returns a
 * TResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.BusinessParameter;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.BusinessParameter;

namespace UI.Base.Core.Services.Abstracts.Definition
{
    public interface IBusinessParameterService
    {
        Task<List<BusinessParameterResultDto>> GetAll();

        /// <summary>
        /// NOT - Add_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Add(BusinessParameterAddInputDto input);

        /// <summary>
        /// NOT - Update_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Update(BusinessParameterUpdateInputDto input);

        /// <summary>
        /// Delete is keyed by the numeric parameter id alone, unlike Add and Update, which take
        /// whole input DTOs.
        /// </summary>
        Task<TResult> Delete(long parametersId);
    }
}
