/*
 * Declares the asynchronous contract for managing parameter definitions: a full listing, a
 * separate lookup listing, and add, update and delete calls whose outcomes come back as TResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.ParameterDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.ParameterDefinition;

namespace UI.Base.Core.Services.Abstracts.Definition
{
    public interface IParameterDefinitionService
    {
        Task<List<ParameterDefinitionResultDto>> GetAll();

        /// <summary>
        /// Returns ParameterDefinitionLookupDto items rather than the full result DTOs, a separate
        /// shape meant for lookups.
        /// </summary>
        Task<List<ParameterDefinitionLookupDto>> GetAllForLookup();

        /// <summary>
        /// NOT - Add_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Add(ParameterDefinitionAddInputDto input);

        /// <summary>
        /// NOT - Update_Controller
        /// </summary>
        /// <param name="input">Girdi</param>
        Task<TResult> Update(ParameterDefinitionUpdateInputDto input);

        Task<TResult> Delete(long parameterDefinitionsId);
    }
}
