/*
 * Declares report reads: session lists filtered by a ReportSessionInputDto, and the images and
 * video stored for one request, both looked up by a string request id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Infra.Report;

namespace UI.Base.Core.Services.Abstracts.Infra.Report
{
    public interface IReportService
    {
        Task<List<ReportSessionResultDto>> GetSessions(ReportSessionInputDto input);
        Task<List<ServiceImageResultDto>> GetServiceImages(string requestId);
        Task<ServiceVideoResultDto> GetServiceVideo(string requestId);
    }
}
