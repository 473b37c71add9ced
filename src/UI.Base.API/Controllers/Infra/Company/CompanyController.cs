/*
 * Serves GET api/Company/companies, where [controller] becomes the class name without its
 * Controller suffix, returning the company service's whole result in a 200 response.
 */
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Infra.Company;

namespace UI.Base.API.Controllers.Infra.Company;

[Route("api/[controller]")]
[ApiController]
public class CompanyController: ControllerBase
{
    private readonly ICompanyService _service;

    public CompanyController(ICompanyService service)
    {
        _service = service;
    }
    
    [HttpGet("companies")]
    public async Task<IActionResult> GetAll()
    {
        var res = await _service.GetAll();
        return Ok(res);
    }
}
