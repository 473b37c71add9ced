using Controllers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Infra.Menu;

namespace UI.Base.API.Controllers.Infra.Menu;

[ApiExplorerSettings(IgnoreApi = true)]
[Route("api/menu")]
[ApiController]
[Authorize]
public class MenuController : BaseController
{
    private readonly IMenuService _service;

    public MenuController(IMenuService service)
    {
        _service = service;
    }

    [HttpGet("getAll")]
    public async Task<IActionResult> GetAll()
    {
        var res = await _service.GetAll();
        return Ok(res);
    }
}
