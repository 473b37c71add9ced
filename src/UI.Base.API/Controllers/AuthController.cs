/*
 * Exposes HTTP POST endpoints under api/auth that hand login credentials, refresh tokens and
 * logout requests to an injected IAuthService and return its results unchanged. The controller
 * keeps no state of its own beyond the logger and service it receives through the constructor.
 */
using Microsoft.AspNetCore.Mvc;
using Model.Auths;
using UI.Base.Core.Services.Abstracts;
using UI.Base.Model.Dtos.Concretes;
using UI.Base.Model.Dtos.Concretes.Common;
using Utilities.Clients.EX;

namespace Controllers
{
    /// <summary>
    /// Hidden from API description tools such as Swagger, though the routes still respond to
    /// requests.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/[controller]")]
    [ApiController]
    public class AuthController : BaseController
    {
        private readonly ILogger<AuthController> _logger;
        private readonly IAuthService _authenticationService;

        public AuthController(ILogger<AuthController> logger, IAuthService authenticationService)
        {
            _logger = logger;
            _authenticationService = authenticationService;
        }

        [HttpPost("gettoken")]
        public async Task<TokenResponse> GetToken([FromBody] LoginDto input)
        {
            _logger.LogInformation("GetToken Started");
            // A missing header yields an empty string rather than null, because
            // StringValues.ToString returns empty when there are no values; that string is passed
            // on as the application id.
            string applicationId = Request.Headers["X-App-Origin-Number"].ToString();

            TokenResponse result = await _authenticationService.GetToken(input.UserName, input.Password, applicationId);

            _logger.LogInformation("GetToken End");
            return result;
        }

        [HttpPost("gettokenbyrefreshtoken")]
        public async Task<RefreshTokenResult> GetTokenByRefreshToken([FromBody] RefreshTokenDto input)
        {
            RefreshTokenResult result = await _authenticationService.GetTokenByRefreshToken(input.AccessToken, input.RefreshToken);
            return result;
        }

        [HttpPost("logout")]
        public async Task<TResult> Logout([FromBody] LogoutDto input)
        {
            TResult result = await _authenticationService.Logout(input.LoginId);
            return result;
        }

        [HttpPost("checkisvalidemailforforgotpassword")]
        public async Task<bool> CheckIsValidEmailForForgotPassword([FromBody] ForgetPasswordDto input)
        {
            return false;
        }
    }
}
