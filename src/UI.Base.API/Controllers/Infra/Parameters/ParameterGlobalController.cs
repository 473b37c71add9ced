/*
 * Exposes list, add, update and delete endpoints for global parameters under api/parameter/global.
 * Each action passes its input to the injected service and returns the service's result in a 200
 * response. Callers must be authenticated, and the endpoints are hidden from generated API
 * descriptions.
 */
using Controllers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition;
using UI.Base.Model.Dtos.Concretes.Definition.GlobalParameter;

namespace UI.Base.API.Controllers.Infra.Parameters;

[Route("api/parameter/global")]
[ApiController]
[Authorize]
[ApiExplorerSettings(IgnoreApi = true)]
public class ParameterGlobalController : BaseController
{
    private readonly IGlobalParameterService _service;

    public ParameterGlobalController(IGlobalParameterService service)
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
    public async Task<IActionResult> Add([FromBody] GlobalParameterAddInputDto input)
    {
        var res = await _service.Add(input);
        return Ok(res);
    }

    [HttpPut("update")]
    public async Task<IActionResult> Update([FromBody] GlobalParameterUpdateInputDto input)
    {
        var res = await _service.Update(input);
        return Ok(res);
    }

    /// <summary>
    /// The id comes from the last path segment, as in DELETE api/parameter/global/delete/7; a value
    /// that does not parse as a long is answered with 400 before the service is called.
    /// </summary>
    [HttpDelete("delete/{parametersId}")]
    public async Task<IActionResult> Delete(long parametersId)
    {
        var res = await _service.Delete(parametersId);
        return Ok(res);
    }
}
