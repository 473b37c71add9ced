/*
 * Serves report data by calling the IINAPIClient and copying its responses into UI result DTOs.
 * GetSessions picks one of three report endpoints by the requested service type, sends the same
 * date range and company id to each, and flattens the rows into ReportSessionResultDto with the
 * score rescaled to a percentage. GetServiceImages and GetServiceVideo fetch the stored media for
 * one request id and map them field by field.
 */
using System;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using UI.Base.Core.Services.Abstracts.Infra.Report;
using UI.Base.Model.Dtos.Concretes.Infra.Report;
using Utilities.Clients.IN;
using UI.Base.Model.Enums.Common;
using System.Threading.Tasks;

namespace UI.Base.Core.Services.Concretes.Infra.Report;

public class ReportService : IReportService
{
    public readonly IConfiguration _configuration;
    private readonly IINAPIClient _inApiClient;
    public ReportService(IINAPIClient inApiClient, IConfiguration configuration)
    {
        _inApiClient = inApiClient;
        _configuration = configuration;
    }
    /// <summary>
    /// The list is created up front, so the method returns an empty list, never null, when nothing
    /// matches.
    /// </summary>
    public async Task<List<ReportSessionResultDto>> GetSessions(ReportSessionInputDto input)
    {
        List<ReportSessionResultDto> rt = new List<ReportSessionResultDto>();

        // Only Spoof, Verify and HeadPose are handled; any other ServiceType falls through every
        // branch and returns an empty list without calling the client.
        if (input.ServiceType == ServiceTypes.Spoof)
        {
            ICollection<DtoReportSpoofResponse> spoofs = (await _inApiClient.ReportSpoofsAsync(new DtoReportSpoofRequest() {
                StartDate = input.StartDate,
                EndDate = input.EndDate,
                CompaniesId=input.CompaniesId
            })).Resource;

            // Spoof rows are the only ones whose Out_Label, Out_Spoof and Out_Result are copied,
            // and a null Out_Result becomes false.
            foreach (var spoof in spoofs)
            {
                var dto = new ReportSessionResultDto()
                {
                    SessionId = spoof.SessionId,
                    RequestId = spoof.RequestId,
                    SessionGuid = spoof.SessionGuid,
                    CihazMarka = spoof.CihazMarka,
                    CihazModel = spoof.CihazModel,
                    CihazOS = spoof.CihazOS,
                    UserName = spoof.UserName,
                    IslemTuru = spoof.IslemTuru,
                    MobilClientVersiyon = spoof.MobilClientVersiyon,
                    Direction = spoof.Direction,
                    Threshold = spoof.Threshold,
                    Out_Label = spoof.Out_Label,
                    Out_Spoof = spoof.Out_Spoof,
                    RecTime = spoof.RecTime,
                    Out_Result = spoof.Out_Result ?? false
                };
                // The score is multiplied by 100 and rounded to two places before narrowing to
                // float, e.g. 0.87654 becomes 87.654 and rounds to 87.65; a missing score leaves
                // Out_Score unset.
                if (spoof.Out_Score.HasValue)
                {
                    dto.Out_Score = Convert.ToSingle(Math.Round(spoof.Out_Score.Value * 100, 2));
                }
                rt.Add(dto);
            }
        }

        else if (input.ServiceType == ServiceTypes.Verify)
        {
            // Verify uses its own request and response types, but receives the same date range and
            // company id.
            ICollection<DtoReportVerifyResponse> verifies = (await _inApiClient.ReportVerifiesAsync(new DtoReportVerifyRequest()
            {
                StartDate = input.StartDate,
                EndDate = input.EndDate,
                CompaniesId = input.CompaniesId
            })).Resource;

            foreach (var verify in verifies)
            {
                // Out_Label, Out_Spoof and Out_Result are not set here, so Verify rows keep the
                // DTO's defaults for them.
                var dto = new ReportSessionResultDto()
                {
                    SessionId = verify.SessionId,
                    RequestId = verify.RequestId,
                    SessionGuid = verify.SessionGuid,
                    CihazMarka = verify.CihazMarka,
                    CihazModel = verify.CihazModel,
                    CihazOS = verify.CihazOS,
                    UserName = verify.UserName,
                    IslemTuru = verify.IslemTuru,
                    MobilClientVersiyon = verify.MobilClientVersiyon,
                    Direction = verify.Direction,
                    Threshold = verify.Threshold,
                    RecTime = verify.RecTime
                };
                if (verify.Out_Score.HasValue)
                {
                    dto.Out_Score = Convert.ToSingle(Math.Round(verify.Out_Score.Value * 100, 2));
                }
                rt.Add(dto);
            }
        }

        else if (input.ServiceType == ServiceTypes.HeadPose)
        {
            // HeadPose calls its own endpoint with its own request type, but its rows come back as
            // DtoReportSpoofResponse, the type the spoof branch reads; only the shared fields and
            // the score are copied.
            ICollection<DtoReportSpoofResponse> headPoses = (await _inApiClient.ReportHeadPoseAsync(new DtoReportHeadPoseRequest()
            {
                StartDate = input.StartDate,
                EndDate = input.EndDate,
                CompaniesId = input.CompaniesId
            })).Resource;

            foreach (var headPose in headPoses)
            {
                var dto = new ReportSessionResultDto()
                {
                    SessionId = headPose.SessionId,
                    RequestId = headPose.RequestId,
                    SessionGuid = headPose.SessionGuid,
                    CihazMarka = headPose.CihazMarka,
                    CihazModel = headPose.CihazModel,
                    CihazOS = headPose.CihazOS,
                    UserName = headPose.UserName,
                    IslemTuru = headPose.IslemTuru,
                    MobilClientVersiyon = headPose.MobilClientVersiyon,
                    Direction = headPose.Direction,
                    Threshold = headPose.Threshold,
                    RecTime = headPose.RecTime
                };
                if (headPose.Out_Score.HasValue)
                {
                    dto.Out_Score = Convert.ToSingle(Math.Round(headPose.Out_Score.Value * 100, 2));
                }
                rt.Add(dto);
            }
        }

        // Rows keep the order the client returned them in, with no sorting or de-duplication.
        return rt;
    }

    public async Task<List<ServiceImageResultDto>> GetServiceImages(string requestId)
    {
        // Images are copied one by one in the client's order; an empty collection gives an empty
        // list.
        ICollection<DtoServiceImage> images = (await _inApiClient.ReportServiceImagesAsync(requestId)).Resource;
        List<ServiceImageResultDto> rt = new List<ServiceImageResultDto>();
        foreach (var image in images)
        {
            rt.Add(new ServiceImageResultDto() { 
                Image = image.Image, 
                Direction = image.Direction, 
                RequestId = image.RequestId, 
                ServiceImageId= image.ServiceImageId
            });
        }
        return rt;
    }

    public async Task<ServiceVideoResultDto> GetServiceVideo(string requestId)
    {
        // Builds a single ServiceVideoResultDto from the response's Resource; a null Resource
        // makes the property reads below throw.
        DtoServiceVideo video = (await _inApiClient.ReportServiceVideoAsync(requestId)).Resource;
        ServiceVideoResultDto rt = new ServiceVideoResultDto() { 
            RequestId = video.RequestId, 
            FileExtension = video.FileExtension, 
            VideoPath = video.VideoPath, 
            RecTime = video.RecTime, 
            ServiceVideoId = video.ServiceVideoId 
        };
        return rt;
    }
}
