/*
 * Exposes user definition endpoints under api/user/definition for authenticated callers. Besides
 * list, add, update and delete, it lists deleted entries, checks whether a definition is valid and
 * returns the users under a definition. Each action forwards its input to the injected service and
 * returns the result unchanged in a 200 response. The controller derives from BaseController and
 * is hidden from generated API descriptions.
 */
using Controllers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition.UserDefinitions;
using UI.Base.Model.Dtos.Concretes.Definition.UserDefinitions.UserDefinition;
// ReSharper disable StringLiteralTypo

namespace UI.Base.API.Controllers.Infra.Users;

[ApiExplorerSettings(IgnoreApi = true)]
[Route("api/user/definition")]
[ApiController]
[Authorize]
public class UserDefinitionController:BaseController
{
    private readonly IUserDefinitionService _service;

    public UserDefinitionController(IUserDefinitionService service)
    {
        _service = service;
    }

    [HttpGet("getAll")]
    public async Task<IActionResult> GetAll()
    {
        var res = await _service.GetAll();
        return Ok(res);
    }

    /// <summary>
    /// Deleted entries get their own route, separate from getAll, and the service decides which
    /// records count as deleted.
    /// </summary>
    [HttpGet("getAllDeleted")]
    public async Task<IActionResult> GetAllDeleted()
    {
        var res = await _service.GetAllDeleted();
        return Ok(res);
    }

    [HttpPost("add")]
    public async Task<IActionResult> Add([FromBody] UserDefinitionAddInputDto input)
    {
        var res = await _service.Add(input);
        return Ok(res);
    }

    [HttpPut("update")]
    public async Task<IActionResult> Update([FromBody] UserDefinitionUpdateInputDto input)
    {
        var res = await _service.Update(input);
        return Ok(res);
    }

    [HttpDelete("delete/{userDefinitionsId}")]
    public async Task<IActionResult> Delete(long userDefinitionsId)
    {
        var res = await _service.Delete(userDefinitionsId);
        return Ok(res);
    }

    /// <summary>
    /// The validity result always comes back in a 200 response, so clients must inspect the body to
    /// know whether the definition passed. A non-numeric id is rejected with 400 during binding.
    /// </summary>
    [HttpGet("checkIsValidUserDefinition/{userDefinitionsId}")]
    public async Task<IActionResult> CheckIsValidUserDefinition(long userDefinitionsId)
    {
        var res = await _service.CheckIsValidUserDefinition(userDefinitionsId);
        return Ok(res);
    }

    /// <summary>
    /// The definition id from the path picks which definition's users the service returns.
    /// </summary>
    [HttpGet("getUsers/{userDefinitionsId}")]
    public async Task<IActionResult> GetUsers(long userDefinitionsId)
    {
        var res = await _service.GetUsers(userDefinitionsId);
        return Ok(res);
    }
}
