/*
 * End-to-end tests of sign-in, refresh, logout, the forgot-password check and the role-based menu,
 * going through the API to StubApp. They share one ApiFixture, so all of them run against the same
 * in-memory accounts and token tables. Tests that need tokens sign in themselves and never reuse
 * another test's tokens. The logout test uses the operator account and its own LoginId, so ending
 * that login leaves other sign-ins working.
 */
using System.Net;
using System.Net.Http.Json;
using Model.Auths;
using Model.Common.GlobalErrorHandling;
using UI.Base.Model.Dtos.Concretes;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes.Infra.Menu;
using Xunit;

namespace UI.Base.API.Tests;

[Collection("api")]
public class AuthAndMenuTests(ApiFixture api)
{
    [Fact]
    public async Task SignIn_gives_both_tokens_and_a_wrong_password_an_error_body_without_token()
    {
        var tokens = await api.SignIn();
        Assert.False(string.IsNullOrEmpty(tokens.AccessToken));
        Assert.False(string.IsNullOrEmpty(tokens.RefreshToken));

        var wrong = await api.GetToken("admin", "wrong");
        // StubApp answers a wrong password with 401 and code "10", but the test expects the API to
        // answer 400 with an error description and no Resource.
        Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
        var body = await wrong.Content.ReadFromJsonAsync<ClientResource<object>>();
        Assert.False(string.IsNullOrEmpty(body.ReturnDesc));
        Assert.Null(body.Resource);
    }

    [Fact]
    public async Task Refresh_with_a_live_refresh_token_gives_new_tokens()
    {
        var tokens = await api.SignIn();

        var result = await api.Factory.CreateClient().PostAsJsonAsync("api/auth/gettokenbyrefreshtoken",
            new RefreshTokenDto { AccessToken = tokens.AccessToken, RefreshToken = tokens.RefreshToken }).Read<RefreshTokenResult>();

        Assert.False(result.IsExpired);
        Assert.False(string.IsNullOrEmpty(result.AccessToken));
        // The StubApp refresh route removes the refresh token it accepts before issuing a new one,
        // so each refresh token works once and the returned one differs.
        Assert.NotEqual(tokens.RefreshToken, result.RefreshToken);
    }

    [Fact]
    public async Task Logout_ends_the_refresh_token_so_refresh_answers_expired_and_a_second_logout_goes_on()
    {
        var tokens = await api.SignIn("operator", "Operator.1234");
        var client = api.Factory.CreateClient();
        var logout = new LogoutDto { LoginId = ApiFixture.LoginId(tokens.AccessToken) };

        Assert.False((await client.PostAsJsonAsync("api/auth/logout", logout).Read<TResult>()).HasError);

        var refresh = await client.PostAsJsonAsync("api/auth/gettokenbyrefreshtoken",
            new RefreshTokenDto { AccessToken = tokens.AccessToken, RefreshToken = tokens.RefreshToken }).Read<RefreshTokenResult>();
        // Logout removed every refresh token of this login in StubApp, so refresh meets its "801"
        // answer, and the test expects the API to report IsExpired with a null access token.
        Assert.True(refresh.IsExpired);
        Assert.Null(refresh.AccessToken);

        // the EX API no longer knows the login ("99"): logout still answers
        await client.PostAsJsonAsync("api/auth/logout", logout).Ok();
    }

    [Fact]
    public async Task Forgot_password_check_answers_false()
    {
        var answer = await api.Factory.CreateClient().PostAsJsonAsync("api/auth/checkisvalidemailforforgotpassword",
            new ForgetPasswordDto { Email = "admin@example.com" }).Read<bool>();

        // Even an address-shaped input answers false.
        Assert.False(answer);
    }

    [Fact]
    public async Task Menu_shows_all_parts_to_an_admin_the_report_only_to_others_and_nothing_without_token()
    {
        var admin = await (await api.Client()).GetFromJsonAsync<List<MenuDto>>("api/menu/getAll");
        // Assert.Equal compares the sequences element by element, so the admin menu must list
        // these four names in this order.
        Assert.Equal(new[] { "Rapor", "Kullanıcı", "Parametre", "Durum" }, admin.Select(x => x.Name));

        var other = await (await api.Client("operator", "Operator.1234")).GetFromJsonAsync<List<MenuDto>>("api/menu/getAll");
        Assert.Equal("Rapor", Assert.Single(other).Name);

        var anonymous = await api.Factory.CreateClient().GetAsync("api/menu/getAll");
        // Without a bearer token, the menu route answers 401 instead of an empty list.
        Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);
    }
}
