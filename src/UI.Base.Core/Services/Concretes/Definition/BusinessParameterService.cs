/*
 * Lists, adds, updates and deletes business parameters by forwarding each call to the internal API
 * client and translating between the UI DTOs and the client's request and response types. No
 * exceptions are caught here, so any client failure reaches the caller. The write methods return
 * an empty TResult once the client call completes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Definition.BusinessParameter;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.BusinessParameter;
using Utilities.Clients.IN;

namespace UI.Base.Core.Services.Concretes.Definition
{
    public class BusinessParameterService : IBusinessParameterService
    {
        private readonly IINAPIClient _inApiClient;

        public BusinessParameterService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }

        public async Task<List<BusinessParameterResultDto>> GetAll()
        {
            var dataResult = await _inApiClient.ParameterBusinessesAsync();
            var res = dataResult.Resource;

            // Copies each returned item field by field into a BusinessParameterResultDto; an empty
            // response gives an empty list.
            var result = res.Select(x => new BusinessParameterResultDto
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

        public async Task<TResult> Add(BusinessParameterAddInputDto input)
        {
            await _inApiClient.ParameterBusinessPostAsync(new DtoParameterAdd
            {
                ParameterDefinitionsId = input.ParameterDefinitionsId,
                ParamValue = input.ParamValue,
                Description = input.Description,
            });

            return new TResult();
        }

        public async Task<TResult> Update(BusinessParameterUpdateInputDto input)
        {
            // The update payload carries ParameterDefinitionsId, the value and the description; no
            // ParameterId is sent.
            await _inApiClient.ParameterBusinessPutAsync(new DtoParameterUpdate
            {
                ParameterDefinitionsId = input.ParameterDefinitionsId,
                ParamValue = input.ParamValue,
                Description = input.Description,
            });

            return new TResult();
        }

        public async Task<TResult> Delete(long parametersId)
        {
            // Deletion uses the parameter's own id, not the definition id that add and update
            // send.
            await _inApiClient.ParameterBusinessDeleteAsync(parametersId);
            return new TResult();
        }
    }
}
