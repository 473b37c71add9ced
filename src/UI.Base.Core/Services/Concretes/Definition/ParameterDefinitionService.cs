/*
 * Manages parameter definitions, the entries that global and business parameters refer to through
 * ParameterDefinitionsId, by forwarding each operation to the internal API client. Both read
 * methods call the same definitions endpoint and differ only in how much of each item they keep.
 * Client errors propagate uncaught, and the write methods return an empty TResult after the call
 * completes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.ParameterDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.ParameterDefinition;
using Utilities.Clients.IN;

namespace UI.Base.Core.Services.Concretes.Definition
{
    public class ParameterDefinitionService : IParameterDefinitionService
    {
        private readonly IINAPIClient _inApiClient;

        public ParameterDefinitionService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }


        /// <summary>
        /// The lookup variant keeps only the name and id of each definition; it fetches the full
        /// list on every call, with no caching.
        /// </summary>
        public async Task<List<ParameterDefinitionLookupDto>> GetAllForLookup()
        {
            var dataResult = await _inApiClient.ParameterDefinitionsAsync();
            var res = dataResult.Resource;

            var result = res.Select(x => new ParameterDefinitionLookupDto
            {
                ParameterName = x.ParameterName,
                ParameterDefinitionsId = x.ParameterDefinitionsId,
            }).ToList();
            return result;
        }
        public async Task<List<ParameterDefinitionResultDto>> GetAll()
        {
            var dataResult = await _inApiClient.ParameterDefinitionsAsync();
            var res = dataResult.Resource;

            // Keeps the description and record time as well as the name and id that the lookup
            // variant keeps.
            var result = res.Select(x => new ParameterDefinitionResultDto
            {
                ParameterDefinitionsId = x.ParameterDefinitionsId,
                ParameterName = x.ParameterName,
                Description = x.Description,
                RecTime = x.RecTime,
            }).ToList();
            return result;
        }

        public async Task<TResult> Add(ParameterDefinitionAddInputDto input)
        {
            await _inApiClient.ParameterDefinitionPostAsync(new DtoParameterDefinitionAdd
            {
                ParameterName = input.ParameterName,
                Description = input.Description,
            });

            return new TResult();
        }

        public async Task<TResult> Update(ParameterDefinitionUpdateInputDto input)
        {
            // Only the id and the description are sent; ParameterName is not passed, so this
            // method cannot change a definition's name.
            await _inApiClient.ParameterDefinitionPutAsync(new DtoParameterDefinitionUpdate
            {
                ParameterDefinitionsId = input.ParameterDefinitionsId,
                Description = input.Description,
            });

            return new TResult();
        }

        public async Task<TResult> Delete(long parameterDefinitionsId)
        {
            // Deletes by ParameterDefinitionsId, the same id that parameters refer to and that
            // Update sends.
            await _inApiClient.ParameterDefinitionDeleteAsync(parameterDefinitionsId);
            return new TResult();
        }
    }
}
