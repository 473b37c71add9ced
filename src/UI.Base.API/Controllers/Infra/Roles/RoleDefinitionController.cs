/*
 * Exposes role definition endpoints under api/role/definition for authenticated callers. Besides
 * list, lookup list, add, update and delete, it returns a role's permissions and a validity check
 * for a role. Each action passes its input to the injected service and returns the result in a 200
 * response. The controller derives from BaseController and is hidden from generated API
 * descriptions.
 */
using Controllers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RoleDefinition;

namespace UI.Base.API.Controllers.Infra.Roles;

[Route("api/role/definition")]
[ApiController]
[Authorize]
[ApiExplorerSettings(IgnoreApi = true)]
public class RoleDefinitionController : BaseController
{
    private readonly IRoleDefinitionService _service;

    public RoleDefinitionController(IRoleDefinitionService service)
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
    public async Task<IActionResult> GetRoleDefinitionsForLookup()
    {
        var res = await _service.GetRoleDefinitionsForLookup();
        return Ok(res);
    }

    [HttpPost("add")]
    public async Task<IActionResult> Add([FromBody] RoleDefinitionAddInputDto input)
    {
        var res = await _service.Add(input);
        return Ok(res);
    }

    [HttpPut("update")]
    public async Task<IActionResult> Update([FromBody] RoleDefinitionUpdateInputDto input)
    {
        var res = await _service.Update(input);
        return Ok(res);
    }

    /// <summary>
    /// Delete, GetPermissions and CheckIsValid all take the role id from the path, so /delete/5,
    /// /getPermissions/5 and /checkIsValid/5 refer to the same role.
    /// </summary>
    [HttpDelete("delete/{rolesId}")]
    public async Task<IActionResult> Delete(long rolesId)
    {
        var res = await _service.Delete(rolesId);
        return Ok(res);
    }

    [HttpGet("getPermissions/{rolesId}")]
    public async Task<IActionResult> GetPermissions(long rolesId)
    {
        var res = await _service.GetPermissions(rolesId);
        return Ok(res);
    }

    /// <summary>
    /// The result is wrapped in Ok whatever it says, so a caller must read the response body, not
    /// the status code, to learn whether the role is valid.
    /// </summary>
    [HttpGet("checkIsValid/{rolesId}")]
    public async Task<IActionResult> CheckIsValid(long rolesId)
    {
        var res = await _service.CheckIsValid(rolesId);
        return Ok(res);
    }
}
