/*
 * Handles the login lifecycle through the external API client. GetToken exchanges credentials for
 * a token pair, GetTokenByRefreshToken renews that pair, and Logout ends a login by its id. Each
 * response is unwrapped from the client's Resource property. Client failures arrive as
 * ApiException carrying a ClientResource with a string ReturnCode. The refresh path and the logout
 * path each treat one return code as an expected outcome and rethrow every other code.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using System;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts;
using UI.Base.Model.Dtos.Concretes.Common;
using UI.Base.Model.Dtos.Concretes;
using Utilities.Clients.EX;
using Utilities.Clients.Models.Common;
using Utilities.Extensions;
using Model.Common.GlobalErrorHandling;
using RoleEnums = global::Model.Enums.User.Roles;

namespace UI.Base.Core.Services.Concretes
{
    public class AuthService : IAuthService
    {
        private readonly IEXAPIClient _client;
        private readonly IConfiguration _configuration;
        private readonly IEncryptionService _encryptionService;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public AuthService(IEXAPIClient client, IConfiguration configuration
            , IEncryptionService encryptionService
            , IHttpContextAccessor httpContextAccessor)
        {
            _client = client;
            _configuration = configuration;
            _encryptionService = encryptionService;
            _httpContextAccessor = httpContextAccessor;
        }

        public async Task<TokenResponse> GetToken(string username, string psw, string appOrigin)
        {
            // TimeStamp uses local server time, not UTC.
            var request = new LoginRequest
            {
                Username = username,
                Password = psw,
                TimeStamp = DateTime.Now
            };

            var dataResult = await _client.LoginAsync(request);
            // Returns the token response exactly as the client gave it, with no null check on
            // Resource; any failure from LoginAsync propagates to the caller.
            var resToken = dataResult.Resource;

            return resToken;
        }

        string GetRequestRoleNameByHttpOrigin(RoleEnums.UserRoleTypes userRoleType)
        {
            string roleName = "";
            switch (userRoleType)
            {
                case RoleEnums.UserRoleTypes.Admin:
                    roleName = RoleEnums.UserRoleTypes.Admin.GetDescriptionAttr<RoleEnums.UserRoleTypes>();
                    break;
                default:
                    break;
            }

            return roleName;
        }

        public async Task<RefreshTokenResult> GetTokenByRefreshToken(string accessToken, string refreshToken)
        {
            RefreshTokenResult refreshResult = new RefreshTokenResult();

            try
            {
                var tokenResp = await _client.RefreshAsync(new RefreshRequest
                {
                    AccessToken = accessToken,
                    RefreshToken = refreshToken,
                });

                var res = tokenResp.Resource;
                refreshResult.AccessToken = res.AccessToken;
                refreshResult.RefreshToken = res.RefreshToken;

            }
            catch (ApiException<ClientResource<object>> ex)
            {
                // Any code other than "801" is rethrown as a new ApiException with the same Result
                // and the code parsed to an int as its status. For "801" the code falls through,
                // marks the result as expired and leaves both token fields null.
                if (ex.Result.ReturnCode != "801")
                    throw new ApiException<ClientResource<object>>("", Convert.ToInt32(ex.Result.ReturnCode), null, null, ex.Result, null);

                //otomatik logout yapılacak ozel hata kodu ile servisten geldi
                refreshResult.IsExpired = true;
            }
            return refreshResult;
        }

        public async Task<TResult> Logout(long loginId)
        {
            try
            {
                await _client.LogoutAsync(new LogoutRequest
                {
                    LoginId = loginId,
                });
            }
            catch (ApiException<ClientResource<object>> ex)
            {
                // Return code "99" from the logout call is swallowed, so Logout completes
                // normally; other codes are rethrown the same way as in the refresh path.
                if (ex.Result.ReturnCode != "99")
                    throw new ApiException<ClientResource<object>>("", Convert.ToInt32(ex.Result.ReturnCode), null, null, ex.Result, null);
            }


            // An empty TResult is returned both when the call succeeds and when it ends with code
            // "99".
            return new TResult();
        }

    }
}
