/*
 * Starts StubApp on port 0, so the OS picks a free port, then builds the API factory against the
 * bound address. The xUnit collection fixture shares one instance across the api collection, and
 * InitializeAsync must finish before Factory is used. Helpers sign in through api/auth/gettoken,
 * attach the bearer token, and read LoginId back out of an access token.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Model.Auths;
using Utilities.Clients.EX;
using Xunit;

namespace UI.Base.API.Tests;

/// <summary>
/// The stand-in of stubs/ on a free loopback port, and UI.Base.API as its Program joins it, pointed at the stand-in.
/// </summary>
public class ApiFixture : IAsyncLifetime
{
    private WebApplication _stub;

    public WebApplicationFactory<Program> Factory { get; private set; }

    public async Task InitializeAsync()
    {
        _stub = StubApp.Build(new[] { "--urls", "http://127.0.0.1:0" });
        await _stub.StartAsync();
        // Urls is read after StartAsync, when it holds the actual bound port rather than 0.
        var stubAddress = _stub.Urls.First() + "/";
        Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("ApiClients:IN", stubAddress).UseSetting("ApiClients:EX", stubAddress));
    }

    public async Task DisposeAsync()
    {
        // Disposes the API host before the server it points at.
        await Factory.DisposeAsync();
        await _stub.DisposeAsync();
    }

    public async Task<HttpResponseMessage> GetToken(string userName, string password) =>
        await Factory.CreateClient().PostAsJsonAsync("api/auth/gettoken", new LoginDto { UserName = userName, Password = password });

    /// <summary>
    /// EnsureSuccessStatusCode throws on a failed sign-in, so a test stops there instead of reading
    /// a null token.
    /// </summary>
    public async Task<TokenResponse> SignIn(string userName = "admin", string password = "Admin.1234") =>
        await (await GetToken(userName, password)).EnsureSuccessStatusCode().Content.ReadFromJsonAsync<TokenResponse>();

    /// <summary>A client of the API carrying the bearer token of a sign-in.</summary>
    public async Task<HttpClient> Client(string userName = "admin", string password = "Admin.1234")
    {
        var client = Factory.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (await SignIn(userName, password)).AccessToken);
        return client;
    }

    /// <summary>
    /// Finds the claim whose type ends in /userdata, parses its JSON value and reads LoginId. First
    /// throws if the claim is absent, and GetProperty throws if LoginId is absent.
    /// </summary>
    public static long LoginId(string accessToken) => JsonDocument.Parse(new JwtSecurityTokenHandler().ReadJwtToken(accessToken)
        .Claims.First(c => c.Type.EndsWith("/userdata")).Value).RootElement.GetProperty("LoginId").GetInt64();

    /// <summary>
    /// For example, Unique("role") gives "role" plus the first 8 of the Guid's 32 hex digits, for
    /// 12 characters in all.
    /// </summary>
    public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];
}

[CollectionDefinition("api")]
public class ApiCollection : ICollectionFixture<ApiFixture>
{
}

public static class HttpAssert
{
    /// <summary>Awaits a call and fails unless it succeeded.</summary>
    public static async Task<HttpResponseMessage> Ok(this Task<HttpResponseMessage> call) => (await call).EnsureSuccessStatusCode();

    /// <summary>
    /// Fails first on a non-success status, then parses the JSON body as T.
    /// </summary>
    public static async Task<T> Read<T>(this Task<HttpResponseMessage> call) => await (await call.Ok()).Content.ReadFromJsonAsync<T>();
}
