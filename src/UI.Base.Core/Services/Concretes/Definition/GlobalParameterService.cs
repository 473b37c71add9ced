/*
 * Handles global parameters the same way as the business parameter service. Each method forwards
 * to the matching global endpoint on the internal API client and maps between UI DTOs and the
 * shared DtoParameterAdd and DtoParameterUpdate types. Client errors are not caught here, and the
 * write methods return an empty TResult once the call finishes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.GlobalParameter;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.GlobalParameter;
using Utilities.Clients.IN;

namespace UI.Base.Core.Services.Concretes.Definition
{
    public class GlobalParameterService : IGlobalParameterService
    {
        private readonly IINAPIClient _inApiClient;

        public GlobalParameterService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }

        public async Task<List<GlobalParameterResultDto>> GetAll()
        {
            var dataResult = await _inApiClient.ParameterGlobalsAsync();
            var res = dataResult.Resource;

            // Projects each returned parameter into a GlobalParameterResultDto, keeping the ids,
            // name, value, description and record time; an empty response yields an empty list.
            var result = res.Select(x => new GlobalParameterResultDto
            {
                ParamValue = x.ParamValue,
                ParameterId = x.ParameterId,
                ParameterDefinitionsId = x.ParameterDefinitionsId,
                ParameterName = x.ParameterName,
                Description = x.Description,
                RecTime = x.RecTime,
            }).ToList();
            return result;
        }

        public async Task<TResult> Add(GlobalParameterAddInputDto input)
        {
            await _inApiClient.ParameterGlobalPostAsync(new DtoParameterAdd
            {
                ParameterDefinitionsId = input.ParameterDefinitionsId,
                ParamValue = input.ParamValue,
                Description = input.Description,
            });

            return new TResult();
        }

        public async Task<TResult> Update(GlobalParameterUpdateInputDto input)
        {
            // Only ParameterDefinitionsId, the value and the description are sent; the update
            // carries no ParameterId.
            await _inApiClient.ParameterGlobalPutAsync(new DtoParameterUpdate
            {
                ParameterDefinitionsId = input.ParameterDefinitionsId,
                ParamValue = input.ParamValue,
                Description = input.Description,
            });

            return new TResult();
        }

        public async Task<TResult> Delete(long parametersId)
        {
            // Delete takes the parameter's own id, unlike add and update, which send the
            // definition id.
            await _inApiClient.ParameterGlobalDeleteAsync(parametersId);
            return new TResult();
        }
    }
}
