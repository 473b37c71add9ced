using Controllers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Definition.Users;
using UI.Base.Model.Dtos.Concretes.Definition.Users.User;
using UI.Base.Model.Dtos.Concretes.Definition.Users.UserPermission;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;
// ReSharper disable StringLiteralTypo

namespace UI.Base.API.Controllers.Infra.Users;

[ApiExplorerSettings(IgnoreApi = true)]
[Route("api/user")]
[ApiController]
[Authorize]
public class UserController : BaseController
{
    private readonly IUserService _service;

    public UserController(IUserService service)
    {
        _service = service;
    }

    [HttpGet("getAll")]
    public async Task<IActionResult> GetAll()
    {
        var res = await _service.GetAll();
        return Ok(res);
    }

    [HttpGet("get/{usersId}")]
    public async Task<IActionResult> Get(long usersId)
    {
        var res = await _service.Get(usersId);
        return Ok(res);
    }

    [HttpGet("getPermissionIds/{usersId}")]
    public async Task<IActionResult> GetPermissionIds(long usersId)
    {
        var res = await _service.GetUserPermissionIds(usersId);
        return Ok(res);
    }

    [HttpPost("addPermissions")]
    public async Task<IActionResult> AddPermissions([FromBody] UserPermissionAddInputDto input)
    {
        var res = await _service.AddUserPermissions(input);
        return Ok(res);
    }

    [HttpPost("add")]
    public async Task<IActionResult> Add([FromBody] UserAddInputDto input)
    {
        var res = await _service.Add(input);
        return Ok(res);
    }

    [HttpPut("update")]
    public async Task<IActionResult> Update([FromBody] UserUpdateInputDto input)
    {
        var res = await _service.Update(input);
        return Ok(res);
    }

    [HttpDelete("delete/{usersId}")]
    public async Task<IActionResult> Delete(long usersId)
    {
        var res = await _service.Delete(usersId);
        return Ok(res);
    }

    [HttpPost("getFootPrints")]
    public async Task<IActionResult> GetFootPrints([FromBody] UserFootPrintInputDto input)
    {
        var res = await _service.GetFootPrints(input);
        return Ok(res);
    }
}
