/*
 * Serves report data to authenticated callers, including session lists filtered by a posted body
 * and image and video details keyed by request id. One endpoint also streams the video file. It
 * accepts anonymous callers and takes its tokens from the query string.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using UI.Base.Core.Services.Abstracts.Infra.Report;
using UI.Base.Model.Dtos.Concretes.Infra.Report;

namespace UI.Base.API.Controllers.Infra.Report;

[Route("api/report")]
[ApiController]
[Authorize]
public class ReportController : ControllerBase
{
    private readonly IReportService _service;

    public ReportController(IReportService service)
    {
        _service = service;
    }

    [HttpPost("sessions")]
    public async Task<IActionResult> GetSessions([FromBody] ReportSessionInputDto input)
    {
        var res = await _service.GetSessions(input);

        return Ok(res);
    }

    [HttpGet("service-images/{requestId}")]
    public async Task<IActionResult> GetServiceImages(string requestId)
    {
        var res = await _service.GetServiceImages(requestId);

        return Ok(res);
    }

    [HttpGet("service-video/{requestId}")]
    public async Task<IActionResult> GetServiceVideo(string requestId)
    {
        var res = await _service.GetServiceVideo(requestId);

        return Ok(res);
    }

    /// <summary>
    /// A video player cannot attach custom headers to a plain URL request, so this action is open
    /// to anonymous callers and takes its tokens as query parameters.
    /// </summary>
    [AllowAnonymous]
    [HttpGet("service-video-stream")]
    [DisableRequestSizeLimit]
    public async Task<IActionResult> GetServiceVideoStream(string requestId, string token, string refreshToken)
    {
        // TryAdd keeps any header already present, so the query values are used only when the
        // request lacks them. They are added before the service call, so code reading request
        // headers during that call sees them.
        Request.Headers.TryAdd("Authorization", token);
        Request.Headers.TryAdd("AuthorizationRefreshToken", refreshToken);
        var data = await _service.GetServiceVideo(requestId);

        // The final true turns on range processing, so a player can request byte ranges and seek
        // within the file rather than download it whole.
        return PhysicalFile(data.VideoPath, "application/octet-stream", true);
    }
}
