/*
 * Checks report queries against fixed session, image and video data. Sessions are posted per
 * service type with a date window and an optional company, and media are fetched by request id.
 * The video stream is read with a plain client that carries both tokens only in its query string.
 */
using System.Net.Http.Json;
using UI.Base.Model.Dtos.Concretes.Infra.Report;
using UI.Base.Model.Enums.Common;
using Xunit;

namespace UI.Base.API.Tests;

[Collection("api")]
public class ReportTests(ApiFixture api)
{
    /// <summary>
    /// Every call uses the same one-month window; a null companiesId leaves the company unfiltered,
    /// as the two Spoof sessions versus the one for company 1 show.
    /// </summary>
    private static async Task<List<ReportSessionResultDto>> Sessions(HttpClient client, ServiceTypes serviceType, long? companiesId = null) =>
        await client.PostAsJsonAsync("api/report/sessions", new ReportSessionInputDto
        {
            ServiceType = serviceType, StartDate = new DateTime(2026, 11, 1), EndDate = new DateTime(2026, 11, 30), CompaniesId = companiesId
        }).Read<List<ReportSessionResultDto>>();

    [Fact]
    public async Task Each_service_type_reads_its_own_sessions_within_the_dates_and_company_with_the_score_as_a_percentage()
    {
        var client = await api.Client();

        var verifies = await Sessions(client, ServiceTypes.Verify);
        Assert.Equal(93.12f, Assert.Single(verifies).Out_Score);
        Assert.Equal(new long[] { 101, 102 }, (await Sessions(client, ServiceTypes.Spoof)).Select(x => x.SessionId));
        var spoof = Assert.Single(await Sessions(client, ServiceTypes.Spoof, companiesId: 1));
        Assert.Equal((101L, 98.76f, true), (spoof.SessionId, spoof.Out_Score, spoof.Out_Result));
        Assert.Equal(301, Assert.Single(await Sessions(client, ServiceTypes.HeadPose)).SessionId);
    }

    [Fact]
    public async Task Service_images_and_video_of_a_request_and_the_video_stream_with_only_the_token_in_its_query()
    {
        var tokens = await api.SignIn();
        var client = await api.Client();

        var images = await client.GetFromJsonAsync<List<ServiceImageResultDto>>("api/report/service-images/REQ-1001");
        Assert.Equal(new long[] { 1, 2 }, images.Select(x => x.ServiceImageId));
        var video = await client.GetFromJsonAsync<ServiceVideoResultDto>("api/report/service-video/REQ-1001");
        Assert.Equal(".mp4", video.FileExtension);

        // The access token keeps its Bearer prefix, and both tokens are URL-escaped so the space
        // and any reserved characters survive the query string.
        var stream = await api.Factory.CreateClient().GetAsync(
            $"api/report/service-video-stream?requestId=REQ-1001&token={Uri.EscapeDataString("Bearer " + tokens.AccessToken)}&refreshToken={Uri.EscapeDataString(tokens.RefreshToken)}").Ok();
        // The streamed bytes must equal the file at the VideoPath the video endpoint reported.
        Assert.Equal(await File.ReadAllBytesAsync(video.VideoPath), await stream.Content.ReadAsByteArrayAsync());
    }
}
