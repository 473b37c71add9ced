/*
 * Declares one asynchronous call that lists companies as CompanyResultDto items; CompanyService
 * fills it from the IINAPIClient.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Infra.Company;

namespace UI.Base.Core.Services.Abstracts.Infra.Company
{
    public interface ICompanyService
    {
        Task<List<CompanyResultDto>> GetAll();
    }
}
