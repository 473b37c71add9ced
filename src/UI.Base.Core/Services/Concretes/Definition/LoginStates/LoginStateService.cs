/*
 * Reads, creates and removes login-state records by forwarding each call to the injected API
 * client and mapping the returned resources into UI result DTOs. The service holds no state beyond
 * that client, so its calls may come in any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts.Definition.LoginStates;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.LoginStates.LoginState;
using Utilities.Clients.IN;

namespace UI.Base.Core.Services.Concretes.Definition.LoginStates
{
    public class LoginStateService : ILoginStateService
    {
        private readonly IINAPIClient _inApiClient;

        public LoginStateService(IINAPIClient inApiClient)
        {
            _inApiClient = inApiClient;
        }

        public async Task<List<LoginStateResultDto>> GetAll()
        {
            // The list comes from the Resource property of the client's response, and each item is
            // copied field by field into a LoginStateResultDto.
            var res = (await _inApiClient.LoginstatesAsync()).Resource;
            var rt = res.Select(x => new LoginStateResultDto
            {
                LoginStatesId = x.LoginStatesId,
                Description = x.Description,
                RecTime = x.RecTime,
            }).ToList();
            return rt;
        }

        public async Task<TResult> Add(string loginStatesId, string description)
        {
            await _inApiClient.LoginstatePostAsync(new DtoLoginStateAdd()
            {
                LoginStatesId = loginStatesId,
                Description = description
            });

            return new TResult();
        }

        public async Task<TResult> Delete(string loginStatesId)
        {
            await _inApiClient.LoginstateDeleteAsync(loginStatesId);

            return new TResult();
        }
    }
}
