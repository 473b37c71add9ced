/*
 * Exposes endpoints for parameter definitions under api/parameter/definition: a full list, a
 * lookup list, add, update and delete by id. Each action forwards its input to the injected
 * service and returns the result unchanged in a 200 response. Callers must be authenticated, but
 * unlike the business and global parameter controllers, this one stays visible in generated API
 * descriptions.
 */
using Controllers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition;
using UI.Base.Model.Dtos.Concretes.Definition.ParameterDefinition;

namespace UI.Base.API.Controllers.Infra.Parameters;

[Route("api/parameter/definition")]
[ApiController]
[Authorize]
public class ParameterDefinitionController : BaseController
{
    private readonly IParameterDefinitionService _service;

    public ParameterDefinitionController(IParameterDefinitionService service)
    {
        _service = service;
    }

    [HttpGet("getAll")]
    public async Task<IActionResult> GetAll()
    {
        var res = await _service.GetAll();

        return Ok(res);
    }

    [HttpGet("getAllForLookup")]
    public async Task<IActionResult> GetAllForLookup()
    {
        var res = await _service.GetAllForLookup();

        return Ok(res);
    }

    /// <summary>
    /// The DTO is read from the JSON body, and the ApiController attribute rejects an unreadable or
    /// invalid body with 400 before this method runs.
    /// </summary>
    [HttpPost("add")]
    public async Task<IActionResult> Add([FromBody] ParameterDefinitionAddInputDto input)
    {
        var res = await _service.Add(input);
        return Ok(res);
    }

    [HttpPut("update")]
    public async Task<IActionResult> Update([FromBody] ParameterDefinitionUpdateInputDto input)
    {
        var res = await _service.Update(input);
        return Ok(res);
    }

    [HttpDelete("delete/{parameterDefinitionsId}")]
    public async Task<IActionResult> Delete(long parameterDefinitionsId)
    {
        var res = await _service.Delete(parameterDefinitionsId);
        return Ok(res);
    }
}
