/*
 * Lists companies by fetching them from the IINAPIClient and mapping each one onto a
 * CompanyResultDto.
 */
using System;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using UI.Base.Core.Services.Abstracts.Infra.Company;
using UI.Base.Model.Dtos.Concretes.Infra.Company;
using Utilities.Clients.IN;
using System.Threading.Tasks;
using System.Linq;

namespace UI.Base.Core.Services.Concretes.Infra.Company;

public class CompanyService : ICompanyService
{
    public readonly IConfiguration _configuration;
    private readonly IINAPIClient _inApiClient;
    public CompanyService(IINAPIClient inApiClient, IConfiguration configuration)
    {
        _inApiClient = inApiClient;
        _configuration = configuration;
    }
    public async Task<List<CompanyResultDto>> GetAll()
    {
        // Unwraps Resource from the client response, then Select maps each company in order,
        // reducing RecTime to its DateTime property and copying Vkn into VKN; an empty collection
        // yields an empty list.
        var companies = (await _inApiClient.CompanyCompaniesAsync()).Resource;
        return companies.Select(x => new CompanyResultDto
        {
            CompaniesId = x.CompaniesId,
            Name = x.Name,
            RecTime = x.RecTime.DateTime,
            VKN = x.Vkn
        }).ToList();
    }

}
