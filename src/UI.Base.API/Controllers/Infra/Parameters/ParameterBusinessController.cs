/*
 * Exposes list, add, update and delete endpoints for business parameters under
 * api/parameter/business. Each action hands its bound input straight to the injected service and
 * wraps whatever comes back in a 200 response, so any checks and errors come from model binding or
 * the service. Callers must be authenticated, and the controller is left out of generated API
 * descriptions.
 */
using Controllers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition;
using UI.Base.Model.Dtos.Concretes.Definition.BusinessParameter;

namespace UI.Base.API.Controllers.Infra.Parameters;

[Route("api/parameter/business")]
[ApiController]
[Authorize]
[ApiExplorerSettings(IgnoreApi = true)]
public class ParameterBusinessController : BaseController
{
    private readonly IBusinessParameterService _service;

    public ParameterBusinessController(IBusinessParameterService service)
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
    public async Task<IActionResult> Add([FromBody] BusinessParameterAddInputDto input)
    {
        var res = await _service.Add(input);
        return Ok(res);
    }

    [HttpPut("update")]
    public async Task<IActionResult> Update([FromBody] BusinessParameterUpdateInputDto input)
    {
        var res = await _service.Update(input);
        return Ok(res);
    }

    /// <summary>
    /// The id is bound from the path, so DELETE api/parameter/business/delete/42 passes 42; a
    /// non-numeric segment still matches the route but fails binding and gets an automatic 400
    /// before the service runs.
    /// </summary>
    [HttpDelete("delete/{parametersId}")]
    public async Task<IActionResult> Delete(long parametersId)
    {
        var res = await _service.Delete(parametersId);
        return Ok(res);
    }
}
