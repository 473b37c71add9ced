/*
 * Lets authenticated callers list, add and delete login states under api/state/login, with the
 * endpoints hidden from generated API descriptions. The injected service receives plain values
 * rather than the request DTOs.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition.LoginStates;
using UI.Base.Model.Dtos.Concretes.Definition.LoginStates.LoginState;
// ReSharper disable StringLiteralTypo

namespace UI.Base.API.Controllers.Infra.States;

[ApiExplorerSettings(IgnoreApi = true)]
[Route("api/state/login")]
[ApiController]
[Authorize]
public class StateLoginController : ControllerBase
{
    private readonly ILoginStateService _service;

    public StateLoginController(ILoginStateService service)
    {
        _service = service;
    }

    [HttpGet("getAll")]
    public async Task<IActionResult> GetAll()
    {
        var res = await _service.GetAll();
        return Ok(res);
    }

    [HttpPost("add")]
    public async Task<IActionResult> Add([FromBody] LoginStateAddInputDto input)
    {
        // Only LoginStatesId and Description are read from the DTO and passed as separate
        // arguments. Any other field it carries is ignored.
        var res = await _service.Add(input.LoginStatesId, input.Description);
        return Ok(res);
    }

    /// <summary>
    /// Deletion is a POST with the id in the JSON body, not a DELETE with a path segment as in the
    /// other definition controllers.
    /// </summary>
    [HttpPost("delete")]
    public async Task<IActionResult> Delete([FromBody] LoginStateDeleteInputDto input)
    {
        var res = await _service.Delete(input.LoginStatesId);
        return Ok(res);
    }
}
