/*
 * Exposes list, add, update and delete endpoints for role permissions under api/role/permission,
 * each forwarding its input to the injected service and returning the result in a 200 response.
 * Unlike the role definition controller, it derives directly from ControllerBase. Callers must be
 * authenticated, and the endpoints are hidden from generated API descriptions.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;

namespace UI.Base.API.Controllers.Infra.Roles;

[Route("api/role/permission")]
[ApiController]
[Authorize]
[ApiExplorerSettings(IgnoreApi = true)]
public class RolePermissionController : ControllerBase
{
    private readonly IRolePermissionService _service;

    public RolePermissionController(IRolePermissionService service)
    {
        _service = service;
    }

    /// <summary>
    /// The list takes no role id, so it returns the service's whole permission list rather than one
    /// role's permissions.
    /// </summary>
    [HttpGet("getAll")]
    public async Task<IActionResult> GetAll()
    {
        var res = await _service.GetAll();
        return Ok(res);
    }


    [HttpPost("add")]
    public async Task<IActionResult> Add([FromBody] RolePermissionAddInputDto input)
    {
        var res = await _service.Add(input);
        return Ok(res);
    }

    [HttpPut("update")]
    public async Task<IActionResult> Update([FromBody] RolePermissionUpdateInputDto input)
    {
        var res = await _service.Update(input);
        return Ok(res);
    }

    /// <summary>
    /// The permission id is taken from the path, for example DELETE api/role/permission/delete/12.
    /// </summary>
    [HttpDelete("delete/{rolePermissionsId}")]
    public async Task<IActionResult> Delete(long rolePermissionsId)
    {
        var res = await _service.Delete(rolePermissionsId);
        return Ok(res);
    }
}
